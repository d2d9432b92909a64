// Part of the game server stand-in: orders and currency exchange. An order is opened for any
// Charge row asked; the stand-in takes no payments, so every order's state is unpaid (0) — a
// delivery is only ever pushed by a test. An exchange is answered as done.
using System.Collections.Generic;
using com.mile.common.message;

public class ShopService
{
    private int m_NextOrder = 1;

    public ShopService(GameServer server)
    {
        server.Answer(MessageID.CGCreateOrder, CreateOrder);
        server.Answer(MessageID.CGGetOrderState, OrderState);
        server.Answer(MessageID.CGCurrencyExchange, Exchange);
    }

    private IEnumerable<PacketDistributed> CreateOrder(PacketDistributed message)
    {
        CGCreateOrder request = (CGCreateOrder)message;
        GCCreateOrderBack back = new GCCreateOrderBack();
        back.Result = 1;
        back.OrderId = "order" + m_NextOrder++;
        back.ChargeId = request.ChargeId;
        yield return back;
    }

    private IEnumerable<PacketDistributed> OrderState(PacketDistributed message)
    {
        CGGetOrderState request = (CGGetOrderState)message;
        GCOrderStateBack back = new GCOrderStateBack();
        back.OrderId = request.OrderId;
        back.State = 0;
        yield return back;
    }

    private IEnumerable<PacketDistributed> Exchange(PacketDistributed message)
    {
        GCCurrencyExchange back = new GCCurrencyExchange();
        back.Result = 1;
        yield return back;
    }
}
