using System.Collections.Generic;

/// <summary>
/// What an entity in view is to the user's missions: the mission that leads to it and where that
/// mission stands.
/// </summary>
public class MissionEntityStateData
{
    public MissionInfo MissionData;
    public MissionStatusType MissionType;
}

/// <summary>
/// The mission state of the entities in view, worked out when one comes into view and again for
/// all of them when the missions change; each entity is told to show it (head icon).
/// </summary>
public class MissionEntityState
{
    private readonly Dictionary<long, BaseEntity> m_InView = new Dictionary<long, BaseEntity>();
    private readonly Dictionary<long, MissionEntityStateData> m_Data = new Dictionary<long, MissionEntityStateData>();

    public void EntityEnterView(BaseEntity entity)
    {
        if (entity == null)
        {
            return;
        }
        m_InView[entity.entityId] = entity;
        Refresh(entity);
    }

    public void EntityLeaveView(BaseEntity entity)
    {
        if (entity == null)
        {
            return;
        }
        m_InView.Remove(entity.entityId);
        m_Data.Remove(entity.entityId);
    }

    public MissionStatusType GetType(long entityId)
    {
        MissionEntityStateData data = GetData(entityId);
        return data == null ? MissionStatusType.None : data.MissionType;
    }

    public MissionEntityStateData GetData(long entityId)
    {
        MissionEntityStateData data;
        return m_Data.TryGetValue(entityId, out data) ? data : null;
    }

    public void RefreshAllEntityHeadInfo()
    {
        foreach (BaseEntity entity in new List<BaseEntity>(m_InView.Values))
        {
            Refresh(entity);
        }
    }

    private void Refresh(BaseEntity entity)
    {
        MissionInfo info = Singleton<MissionManager>.Instance.GetTargetMissionInfo(entity);
        if (info == null)
        {
            m_Data.Remove(entity.entityId);
        }
        else
        {
            MissionEntityStateData data = new MissionEntityStateData();
            data.MissionData = info;
            data.MissionType = info.GetMissionStatus();
            m_Data[entity.entityId] = data;
        }
        CharacterEntity character = entity as CharacterEntity;
        if (character != null)
        {
            character.RefreshMissionState();
        }
    }
}
