/*
 * Shows a scrollable list of charge entries built from the charge prototype table and sends a
 * create-order request when one is clicked. Awake caches the child widgets and loads the row
 * prefab once. OnEnable subscribes to "shop_charge_success" and starts a coroutine that fills the
 * grid, while OnDisable unsubscribes, stops the effect and destroys the rows, so each enable
 * rebuilds the list from scratch. A success notification plays a particle effect, refreshes every
 * row and repositions the grid.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using MelreBex.Common.Utility;

public class ShopChargeUI : MonoBehaviour
{
    UIScrollView sv;
    UIGrid gd;
    UILabel lblContent;
    GameObject goEffect;
    UIButton btnContent;
    GameObject objCell;
    List<ShopChargeItem> chargeList;

    void Awake()
    {
        UIControlCenter.UIManager.Set2Top(gameObject);

        sv = ObjectCommon.GetChildUIScrollView(gameObject, "sv");
        gd = ObjectCommon.GetChildUIGrid(gameObject, "sv/gd");
        lblContent = ObjectCommon.GetChildUILabel(gameObject, "content");
        goEffect = ObjectCommon.GetChild(gameObject, "goEffect", false);
        btnContent = ObjectCommon.GetChildUIButton(gameObject, "tanhao");
        // Row template, cloned once per kept prototype in loadChargeList.
        objCell = MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadUIControl("ShopChargeItem") as GameObject;
        lblContent.text = LangStringDefine.GetString(7502);

        UIExtraManager.SetButtonEventHandler(btnContent.gameObject, EnumButtonEvent.OnClick, btnContent_Click, null, null);
    }

    void OnEnable()
    {
        Singleton<MessageController>.Instance.AddNotification("shop_charge_success", handleChargeResult);

        // Rows destroyed in OnDisable are rebuilt here on every enable.
        StartCoroutine(loadChargeList());
    }

    void OnDisable()
    {
        Singleton<MessageController>.Instance.RemoveNotification("shop_charge_success", handleChargeResult);

        // AddMissingComponent gives Stop a controller to call even if no success effect was ever
        // played.
        UIParticleController pc = NGUITools.AddMissingComponent<UIParticleController>(goEffect);
        pc.Stop();

        // chargeList still holds the destroyed rows until loadChargeList clears it on the next
        // enable.
        NGUITools.DestroyChildren(gd.transform);
    }

    void OnDestroy()
    {
        Singleton<MessageController>.Instance.RemoveNotification("shop_charge_success", handleChargeResult);
    }

    void handleChargeResult(Notification notify)
    {
        // The effect prototype id comes from system parameter 725, and the effect plays only when
        // that prototype exists, but the rows are refreshed either way.
        ParticelPrototype particelP = Singleton<PrototypeManager>.Instance.GetPrototype<ParticelPrototype>(SystemPrototype.GetIntParam(725));
        if (particelP != null)
        {
            UIParticleController pc = NGUITools.AddMissingComponent<UIParticleController>(goEffect);
            pc.m_PlayMode = UIParticleController.EPlayMode.Play;
            pc.TargetPanel = sv.GetComponent<UIPanel>();
            pc.Play(particelP);
        }

        foreach (ShopChargeItem s in chargeList)
        {
            s.RefreshUI();
        }
        gd.Reposition();
    }

    IEnumerator loadChargeList()
    {
        if (chargeList == null)
        {
            chargeList = new List<ShopChargeItem>();
        }

        chargeList.Clear();
        List<ChargePrototype> lst = Singleton<PrototypeManager>.Instance.GetTableList<ChargePrototype>();
        for (int i = 0; i < lst.Count; i++)
        {
            // Only ChargeType 3 or 4 is kept, so a type 1 or 5 row is skipped.
            if (lst[i].ChargeType != 3 && lst[i].ChargeType != 4)
            {
                continue;
            }

            // On the iPhone player only Channel 1 rows are shown, and other platforms ignore
            // Channel.
            if (Application.platform == RuntimePlatform.IPhonePlayer
                && lst[i].Channel != 1)
            {
                continue;
            }

            GameObject go = NGUITools.AddChild(gd.gameObject, objCell);
            ShopChargeItem s = go.GetComponent<ShopChargeItem>();
            s.Init(lst[i]);
            chargeList.Add(s);
            // The prototype id rides along as param1 and is unboxed by chargeItem_Click.
            UIExtraManager.SetButtonEventHandler(s.gameObject, EnumButtonEvent.OnClick, chargeItem_Click, lst[i].PrototypeId, null);
        }

        // Waiting until the end of the frame lets the rows added above settle before the grid lays
        // them out and the scroll view resets.
        yield return new WaitForEndOfFrame();

        gd.Reposition();
        sv.ResetPosition();
    }

    void chargeItem_Click(ButtonScript obj, object args, object param1, object param2)
    {
        // The cast relies on param1 being the boxed int prototype id registered in loadChargeList.
        int chargeId = (int)param1;

        ModuleManager.Instance.GetModule<ShopModule>().SendCreateOrder(chargeId);
    }

    void btnContent_Click(ButtonScript obj, object args, object param1, object param2)
    {
        UIControlCenter.UIManager.OpenMutexUI(false, EnumUIType.Panel_Helpnote, false, LangStringDefine.GetString(7503), LangStringDefine.GetString(7501));
    }
}
