using UnityEngine;

/// <summary>
/// Makes the character instances (models) the entities show.
/// </summary>
public class ActorManager : Singleton<ActorManager>
{
    /// <summary>
    /// A new instance for the model at path, owned by entity.
    /// </summary>
    public CharacterInstance GetCharacterInstance(string path, CharacterEntity entity, int type)
    {
        return new CharacterInstance(path, entity);
    }
}

/// <summary>
/// The model of an entity: an object named after the model with its bones (CharacterBoneInfo);
/// the art is a blank placeholder. Create makes it and calls back on the next frame.
/// </summary>
public class CharacterInstance
{
    public string path { get; private set; }
    public CharacterEntity entity { get; private set; }
    public GameObject gameObject { get; private set; }

    public CharacterInstance(string path, CharacterEntity entity)
    {
        this.path = path;
        this.entity = entity;
    }

    public Transform transform
    {
        get { return gameObject == null ? null : gameObject.transform; }
    }

    public Transform tran
    {
        get { return transform; }
    }

    public bool Create(string modelPath, InstanceLoadedCallBack callBack, bool isAsync, int lodSize)
    {
        path = modelPath;
        gameObject = new GameObject(modelPath);
        gameObject.AddComponent<CharacterBoneInfo>();
        CharacterInstanceLoaded loaded = gameObject.AddComponent<CharacterInstanceLoaded>();
        loaded.callBack = callBack;
        return true;
    }

    /// <summary>
    /// The bone's transform, or the model's root when it has no such bone.
    /// </summary>
    public Transform GetBone(EStickBone bone)
    {
        Transform t = gameObject.GetComponent<CharacterBoneInfo>().GetBone(bone);
        return t == null ? transform : t;
    }

    /// <summary>
    /// The animation the model plays now.
    /// </summary>
    public string CurrentAnimation { get; private set; }

    public void PlayAnimation(string name, float speed, bool force)
    {
        CurrentAnimation = name;
    }

    /// <summary>
    /// Puts the weapon in the model's hand; the placeholder art holds none.
    /// </summary>
    public void TakeUpWeapon()
    {
    }

    /// <summary>
    /// A copy of the model (with its bones), outside the entity's control.
    /// </summary>
    public GameObject GetModelClone()
    {
        if (gameObject == null)
        {
            return null;
        }
        GameObject clone = (GameObject)Object.Instantiate(gameObject);
        foreach (CharacterInstanceLoaded loaded in clone.GetComponents<CharacterInstanceLoaded>())
        {
            Object.DestroyImmediate(loaded);
        }
        return clone;
    }

    public void SetRotation(Vector3 eulerAngles)
    {
        transform.eulerAngles = eulerAngles;
    }

    /// <summary>
    /// The collision capsule of the model; the placeholder art has none.
    /// </summary>
    public void SetControllerBound(Vector3 center, float radius, float height)
    {
    }

    public void SetRoleObjLayer(int layer)
    {
        gameObject.layer = layer;
    }

    public void Release()
    {
        if (gameObject != null)
        {
            Object.Destroy(gameObject);
            gameObject = null;
        }
    }
}

/// <summary>
/// Calls the loaded callback of a model on its first frame.
/// </summary>
public class CharacterInstanceLoaded : MonoBehaviour
{
    public InstanceLoadedCallBack callBack;

    private void Start()
    {
        if (callBack != null)
        {
            callBack();
        }
        Destroy(this);
    }
}
