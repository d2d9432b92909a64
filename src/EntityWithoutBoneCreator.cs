/*
 * Creator for boneless objects: Create records the path, callback and owner, and
 * OnRootLoadComplete stores the loaded GameObject and fires the callback, setting isDone on every
 * path so the manager drops it.
 */
using UnityEngine;
using GameLog;

class EntityWithoutBoneCreator : EntityCreator
{
    public override bool Create(string rootPath, InstanceLoadedCallBack fun, object callBackObject, bool isAsync = true)
    {
        _rootPath = rootPath;
        _funInstanceLoadedCallBack = fun;
        this.callBackObject = callBackObject;

        return true;
    }

    void OnRootLoadComplete(string path, UnityEngine.Object obj)
    {
        // Equals(null) also catches a destroyed UnityEngine.Object owner, which Unity's equality
        // reports as null.
        if (callBackObject == null || callBackObject.Equals(null))
        {
            isDone = true;
            return;
        }

        mEntityObj = obj as GameObject;
        if (mEntityObj == null)
        {
            isDone = true;
            return;
        }

        LogCtrl.Debug("OnRootLoadComplete {0} ", obj.name);

        isDone = true;
        try
        {
            OnResouceComplete();
        }
        catch (System.Exception)
        {
            isDone = true;
        }
    }



}
