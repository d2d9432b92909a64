/*
 * At Awake, outside CN, swaps the UITexture's texture for the bundle texture of the same name and,
 * when isSnap is set, resizes it pixel-perfect.
 */
using UnityEngine;
using MelreBex.Common.Utility;

[ExecuteInEditMode]
[RequireComponent(typeof(UITexture))]
public class UITextureText : MonoBehaviour
{
    public bool isSnap = false;

    public long createIndex = -1;

    void Awake()
    {
        if (Game.Instance.languageType == EnumLanguageType.CN)
            return;

        UITexture texture = this.GetComponent<UITexture>();

        // Requires an assigned mainTexture, whose name is the lookup key.
        texture.mainTexture = MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUITexture(texture.mainTexture.name);

        if (isSnap)
        {
            texture.MakePixelPerfect();
        }
    }
}
