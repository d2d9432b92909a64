// Stand-in for the platform's sign-in SDK, which is not rebuilt: it signs the player in with a
// local account (the machine user's name, its id derived from the name) and answers on the next
// frame, as the SDK's callback comes asynchronously.
using System;

public class SignInSdk
{
    public string Language { get; private set; }

    public void Login(string param, Action<bool, long, string> callback)
    {
        string name = Environment.UserName;
        long id = 0;
        foreach (char c in name)
        {
            id = (id * 31 + c) % 1000000007L;
        }
        UnityEngine.EngineLoop.After(0f, () => callback(true, id, name));
    }

    public void SetLanguage(string language)
    {
        Language = language;
    }
}
