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

    /// <summary>
    /// Shows or hides the bone with what hangs on it; a model without that bone is left as it is.
    /// </summary>
    public void SetBoneActive(EStickBone bone, bool active)
    {
        Transform t = GetBone(bone);
        if (t != null)
        {
            t.gameObject.SetActive(active);
        }
    }
}
