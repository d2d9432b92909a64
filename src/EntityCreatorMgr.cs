/*
 * Hands out entity creators by instance type and keeps each one in a list until it reports isDone
 * or is removed explicitly. Only ObjectsWithoutBones yields a creator; Player, NPC and
 * ObjectsWithBones log an error and return null. A 0.05 s countdown in On_Update throttles the
 * cleanup pass.
 */
using UnityEngine;
using System.Collections.Generic;
using MelreBex.Framework.Avatar;
using MelreBex.CoreLoader;
using EInstanceType = EntityCreator.EInstanceType;

public class EntityCreatorMgr : Singleton<EntityCreatorMgr>
{
    List<EntityCreator> _instanceResourceList = new List<EntityCreator>();
    /// <summary>
    /// Seconds left until the next cleanup pass; reset to 0.05 after each pass.
    /// </summary>
    float time = 0.05f;
    public EntityCreatorMgr()
    {

    }

    public override void On_Update(float deltaTime)
    {
        // Counts down by Time.deltaTime; at 60 fps, with frames of about 0.0167 s, a pass runs
        // roughly every third frame.
        time -= Time.deltaTime;
        if (time > 0)
        {
            return;
        }
        time = 0.05f;
        // Walks backwards and returns after the first finished creator it removes, so at most one
        // is dropped per pass; three finished creators take three passes.
        for(int i = _instanceResourceList.Count - 1; i >= 0; i--)
        {
            if(_instanceResourceList[i].isDone)
            {
                _instanceResourceList.Remove(_instanceResourceList[i]);
                return;
            }
        }
    }

    public EntityCreator GetEntityCreator(EInstanceType instanceType)
    {
        EntityCreator creator = null;

        switch(instanceType)
        {
            case EInstanceType.Player:
            case EInstanceType.NPC:
            case EInstanceType.ObjectsWithBones:
                GameLog.LogCtrl.Error("看到了这个请联系李明....");
                break;
            case EInstanceType.ObjectsWithoutBones:
                creator = new EntityWithoutBoneCreator();
                break;
        }

        if (creator != null)
        {
            if (instanceType == EInstanceType.Player)
            {
                _instanceResourceList.Insert(0, creator);
            }
            else
            {
                _instanceResourceList.Add(creator);
            }

        }

        return creator;
    }

    /// <summary>
    /// Drops the creator from the tracking list, with no effect if it is not there, then clears its
    /// entity reference; returns false only for null.
    /// </summary>
    public bool RemoveActorCreator(EntityCreator creator)
    {
        if (creator == null)
            return false;

        _instanceResourceList.Remove(creator);
        creator.Clear();

        return true;
    }
}
