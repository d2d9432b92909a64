using System.Collections.Generic;

/// <summary>
/// Named notices inside the client: handlers subscribe to a name and every SendNotification of
/// that name reaches them with a Notification.
/// </summary>
public class MessageController : Singleton<MessageController>
{
    private readonly Dictionary<string, ControllerHandler> m_Handlers = new Dictionary<string, ControllerHandler>();

    public void AddNotification(string name, ControllerHandler handler)
    {
        ControllerHandler handlers;
        m_Handlers.TryGetValue(name, out handlers);
        m_Handlers[name] = handlers + handler;
    }

    public void RemoveNotification(string name, ControllerHandler handler)
    {
        ControllerHandler handlers;
        if (m_Handlers.TryGetValue(name, out handlers))
        {
            handlers -= handler;
            if (handlers == null)
            {
                m_Handlers.Remove(name);
            }
            else
            {
                m_Handlers[name] = handlers;
            }
        }
    }

    public void SendNotification(string name, object sender = null, object content = null, params object[] args)
    {
        ControllerHandler handlers;
        if (m_Handlers.TryGetValue(name, out handlers))
        {
            handlers(new Notification(name, sender, content, args));
        }
    }
}

/// <summary>
/// What a notice carries: its name, who sent it, its content and any further arguments.
/// </summary>
public class Notification
{
    public Notification(string name, object sender, object content, object[] args)
    {
        Name = name;
        Sender = sender;
        Content = content;
        Args = args;
    }

    public string Name { get; private set; }

    public object Sender { get; private set; }

    public object Content { get; private set; }

    public object[] Args { get; private set; }
}
