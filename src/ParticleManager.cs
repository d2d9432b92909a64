using System.Collections.Generic;

/// <summary>
/// Makes effect instances and keeps the ones given back, per Particel row, to hand them out
/// again instead of loading a new copy.
/// </summary>
public class ParticleManager : Singleton<ParticleManager>
{
    /// <summary>
    /// Instances given back, hidden, by row id.
    /// </summary>
    private readonly Dictionary<int, List<ParticleInstance>> m_Cache = new Dictionary<int, List<ParticleInstance>>();

    /// <summary>
    /// An instance of the row's effect in the layer: one from the cache when there is one, else a
    /// new one (see ParticleInstance). The type only matters to the engine's drawing, which is not
    /// here. Null for a null row.
    /// </summary>
    public ParticleInstance GetParticleInstance(ParticelPrototype config, EParticleType type, int layer)
    {
        if (config == null)
        {
            return null;
        }
        ParticleInstance instance = null;
        List<ParticleInstance> list;
        if (m_Cache.TryGetValue(config.PrototypeId, out list) && list.Count > 0)
        {
            instance = list[list.Count - 1];
            list.RemoveAt(list.Count - 1);
            instance.SetDuration(config.loop, config.durationTime / 1000f);
            instance.gameObject.SetActive(true);
        }
        else
        {
            instance = new ParticleInstance(config);
        }
        instance.layer = layer;
        return instance;
    }

    /// <summary>
    /// Takes an instance back: it is stopped, hidden, taken off its parent and kept for the next
    /// GetParticleInstance of its row.
    /// </summary>
    public void AddCache(ParticleInstance instance)
    {
        if (instance == null || instance.gameObject == null)
        {
            return;
        }
        List<ParticleInstance> list;
        if (!m_Cache.TryGetValue(instance.config.PrototypeId, out list))
        {
            list = new List<ParticleInstance>();
            m_Cache.Add(instance.config.PrototypeId, list);
        }
        if (list.Contains(instance))
        {
            return;
        }
        instance.Stop();
        instance.gameObject.SetActive(false);
        instance.transform.parent = null;
        list.Add(instance);
    }

    /// <summary>
    /// Destroys the kept instances.
    /// </summary>
    public override void On_Destroy()
    {
        foreach (List<ParticleInstance> list in m_Cache.Values)
        {
            for (int i = 0; i < list.Count; i++)
            {
                UnityEngine.Object.Destroy(list[i].gameObject);
            }
        }
        m_Cache.Clear();
        base.On_Destroy();
    }
}
