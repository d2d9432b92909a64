/// <summary>
/// The user's current target and the one kept in reserve (the last that hit the user).
/// </summary>
public class TargetManager : Singleton<TargetManager>
{
    public delegate bool DelegateSelectTargetFilter(BaseEntity p0);
    public BaseEntity curTarget { get; private set; }
    public BaseEntity cacheTarget { get; private set; }

    public long curTargetId
    {
        get { return curTarget == null ? 0 : curTarget.entityId; }
    }

    public void SelectTarget(BaseEntity entity)
    {
        curTarget = entity;
    }

    public void SetCacheTarget(BaseEntity entity)
    {
        cacheTarget = entity;
    }

    /// <summary>
    /// Drops the targets that are the entity with that id.
    /// </summary>
    public void ClearTarget(long id)
    {
        if (curTarget != null && curTarget.entityId == id)
        {
            curTarget = null;
        }
        if (cacheTarget != null && cacheTarget.entityId == id)
        {
            cacheTarget = null;
        }
    }

    public void Clear()
    {
        curTarget = null;
        cacheTarget = null;
    }
}
