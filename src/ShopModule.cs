using System.Collections.Generic;
using com.mile.common.message;

/// <summary>
/// Top-up orders: SendCreateOrder asks the server for an order of a Charge row, the order goes to
/// the platform's payment, and only a paid order is asked after; the server's word that it is
/// delivered ("shop_charge_success") marks the pack bought.
/// </summary>
public class ShopModule : BaseObject, IServerMessage
{
    /// <summary>
    /// Charge rows bought at least once (their first-purchase extra is spent).
    /// </summary>
    private readonly HashSet<int> m_Bought = new HashSet<int>();

    public void RegisterMessageHandler()
    {
        Singleton<NetManager>.Instance.Register<GCCreateOrderBack>(MessageID.GCCreateOrderBack, HandleCreateOrderBack);
        Singleton<NetManager>.Instance.Register<GCOrderStateBack>(MessageID.GCOrderStateBack, HandleOrderStateBack);
        Singleton<NetManager>.Instance.Register<GCLoginPushOrderInfo>(MessageID.GCLoginPushOrderInfo, HandleLoginPushOrderInfo);
    }

    protected override void OnRelease()
    {
        m_Bought.Clear();
    }

    public bool IsBought(int chargeId)
    {
        return m_Bought.Contains(chargeId);
    }

    public void SendCreateOrder(int chargeId)
    {
        CGCreateOrder msg = PacketDistributed.CreatePacket(MessageID.CGCreateOrder) as CGCreateOrder;
        msg.ChargeId = chargeId;
        Singleton<NetManager>.Instance.Send(msg);
    }

    private void HandleCreateOrderBack(int id, GCCreateOrderBack msg)
    {
        if (!NetManager.ResultSuccess(msg.Result))
        {
            GameLog.LogCtrl.Error("create order failed: charge " + msg.ChargeId + " result " + msg.Result);
            return;
        }
        ChargePrototype charge = Singleton<PrototypeManager>.Instance.GetPrototype<ChargePrototype>(msg.ChargeId);
        if (charge == null)
        {
            return;
        }
        string orderId = msg.OrderId;
        Game.Instance.PlatformTools.Pay(orderId, charge.price, charge.Name, paid =>
        {
            if (!paid)
            {
                GameLog.LogCtrl.Info("order " + orderId + " not paid");
                return;
            }
            CGGetOrderState ask = PacketDistributed.CreatePacket(MessageID.CGGetOrderState) as CGGetOrderState;
            ask.OrderId = orderId;
            Singleton<NetManager>.Instance.Send(ask);
        });
    }

    private void HandleOrderStateBack(int id, GCOrderStateBack msg)
    {
        if (msg.State != 1)
        {
            GameLog.LogCtrl.Info("order " + msg.OrderId + " state " + msg.State);
            return;
        }
        m_Bought.Add(msg.ChargeId);
        Singleton<MessageController>.Instance.SendNotification("shop_charge_success", null, msg.ChargeId);
    }

    private void HandleLoginPushOrderInfo(int id, GCLoginPushOrderInfo msg)
    {
        foreach (int chargeId in msg.buyListList)
        {
            m_Bought.Add(chargeId);
        }
    }
}
