using UnityEngine;

/// <summary>
/// Draws the 3D model under it in the UI between the panel's widgets: Initial sets the render
/// queue of every material below to renderQueue.
/// </summary>
public class RenderQueueModifier : MonoBehaviour
{
    public int renderQueue = 3000;

    public void Initial()
    {
        foreach (Renderer renderer in GetComponentsInChildren<Renderer>(true))
        {
            foreach (Material material in renderer.materials)
            {
                material.renderQueue = renderQueue;
            }
        }
    }
}
