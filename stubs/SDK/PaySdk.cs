// Stand-in for the platform's payment SDK, which is not rebuilt: no money is ever taken, so every
// payment answers unpaid on the next frame (the SDK's callback comes asynchronously). Only a
// test's own call to AnswerNextPaymentPaid makes the next payment, and that one only, answer paid.
using System;

public class PaySdk
{
    private static bool s_NextPaid;

    /// <summary>
    /// For tests only: the next Pay answers paid.
    /// </summary>
    public static void AnswerNextPaymentPaid()
    {
        s_NextPaid = true;
    }

    public void Pay(string orderId, int price, string productName, Action<bool> callback)
    {
        bool paid = s_NextPaid;
        s_NextPaid = false;
        UnityEngine.EngineLoop.After(0f, () => callback(paid));
    }
}
