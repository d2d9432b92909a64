using UnityEngine;

/// <summary>
/// The UI place of an effect played by UIParticleController on the same object: its size in
/// the layout and the effect under it, whose draw order it keeps above the panel's widgets.
/// </summary>
public class UIParticleWidget : MonoBehaviour
{
    public string effectName;

    public int width;

    public int height;

    /// <summary>
    /// The particle systems of the effect, found by initParticleSystem; empty before.
    /// </summary>
    public ParticleSystem[] particleSystems = new ParticleSystem[0];

    /// <summary>
    /// Finds the particle systems of the effect just loaded under this object.
    /// </summary>
    public void initParticleSystem()
    {
        particleSystems = GetComponentsInChildren<ParticleSystem>(true);
    }

    /// <summary>
    /// Applies the panel's render queue again to the effects under this object, even when the
    /// panel's queue has not changed.
    /// </summary>
    public void updataRenderQueue()
    {
        UISortModelAndParticle[] sorters = GetComponentsInChildren<UISortModelAndParticle>(true);
        for (int i = 0; i < sorters.Length; i++)
        {
            sorters[i].ResetOldRQ(int.MinValue);
            sorters[i].AdjustPanelOrder();
        }
    }
}
