using UnityEngine;

/// <summary>
/// The hang points of a model, found as its children named after the bones.
/// </summary>
public class CharacterBoneInfo : MonoBehaviour
{
    public Transform GetBone(EStickBone bone)
    {
        return transform.Find(bone.ToString());
    }
}
