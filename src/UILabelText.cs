/*
 * At Awake, in edit mode as well, replaces a UILabel's text with the localized string whose
 * prototype id is stored in id, unless the language is CN.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(UILabel))]
public class UILabelText : MonoBehaviour
{
    public string id = string.Empty;

    public long createIndex = -1;

    public string value 
    {
        set
        {
            if (!string.IsNullOrEmpty(value))
            {
                UILabel label = this.GetComponent<UILabel>();
                if (label != null)
                {
                    label.text = value;
                }
            }
        }
    }

    void Awake()
    {
        if (Game.Instance.languageType == EnumLanguageType.CN)
            return;

        OnLocalize();
    }

    void OnLocalize()
    {
        if (!string.IsNullOrEmpty(id))
        {
            // int.Parse throws FormatException on a non-numeric id; a missing prototype is logged
            // and the label keeps its text, as it also does when the prototype's Text is empty.
            UILabelLanguagePrototype prototype = Singleton<PrototypeManager>.Instance.GetPrototype<UILabelLanguagePrototype>(int.Parse(id));
            if (prototype == null)
            {
                GameLog.LogCtrl.Debug("uiLabelLanguagePrototype 不存在 " + id);
                return;
            }
            value = prototype.Text;
        }
    }
}
