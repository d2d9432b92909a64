/*
 * Base for objects that build a scene instance from a root path and report completion through an
 * InstanceLoadedCallBack. Subclasses store the path and callback in Create, assign mEntityObj when
 * the asset arrives, set isDone and call OnResouceComplete. EntityCreatorMgr polls isDone to drop
 * finished creators.
 */
using UnityEngine;
using MelreBex.Common.Load;

public class EntityCreator
{
    /// <summary>
    /// Kind of instance a creator builds; named by the Lua bridge
    /// (XLua/DelegateBridge.Imp1445To1477.cs).
    /// </summary>
    public enum EInstanceType
    {
        Player,
        NPC,
        ObjectsWithBones,
        ObjectsWithoutBones,
    }

    protected string _rootPath = string.Empty;
    protected GameObject mEntityObj;

    protected InstanceLoadedCallBack _funInstanceLoadedCallBack;
    protected object callBackObject;

    /// <summary>
    /// Set only by subclasses; EntityCreatorMgr removes a creator from its list once this reads
    /// true.
    /// </summary>
    public bool isDone
    {
        get;
        protected set;
    }

    public GameObject GetEntityObj()
    {
        return mEntityObj;
    }

    public virtual void Clear()
    {
        mEntityObj = null;
    }

    /// <summary>
    /// The base overloads load nothing and return true; subclasses override the one they support.
    /// </summary>
    public virtual bool Create(string rootPath, InstanceLoadedCallBack fun, object callBackObject, bool isAsync = true)
    {
        return true;
    }
    public virtual bool Create(string rootPath, string[] elementPaths, InstanceLoadedCallBack fun, object callBackObject, bool isAsync = true)
    {
        return true;
    }

    /// <summary>
    /// Invokes the stored callback only when one was given and returns true either way; an
    /// exception from the callback propagates to the caller.
    /// </summary>
    protected bool OnResouceComplete()
    {
        if (_funInstanceLoadedCallBack != null)
        {
            _funInstanceLoadedCallBack();
        }

        return true;
    }
}
