using UnityEngine;

/// <summary>
/// One top-up pack on the top-up screen: name, price, the yuanbao it gives, and the first-purchase
/// extra while the pack was never bought.
/// </summary>
public class ShopChargeItem : MonoBehaviour
{
    private ChargePrototype m_Charge;

    public void Init(ChargePrototype charge)
    {
        m_Charge = charge;
        ObjectCommon.GetChildUILabel(gameObject, "name").text = charge.Name;
        ObjectCommon.GetChildUILabel(gameObject, "price").text = LangStringDefine.GetString(LangStringDefine.ChargePrice, charge.price);
        ObjectCommon.GetChildUILabel(gameObject, "yuanbao").text = charge.yuanbao.ToString();
        RefreshUI();
    }

    public void RefreshUI()
    {
        if (m_Charge == null)
        {
            return;
        }
        bool first = m_Charge.firstExtra > 0 && !ModuleManager.Instance.GetModule<ShopModule>().IsBought(m_Charge.PrototypeId);
        GameObject mark = ObjectCommon.GetChild(gameObject, "first");
        mark.SetActive(first);
        ObjectCommon.GetChildUILabel(gameObject, "first/num").text = LangStringDefine.GetString(LangStringDefine.ChargeFirstExtra, m_Charge.firstExtra);
    }
}
