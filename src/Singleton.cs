/// <summary>
/// One shared instance of T, made on first use and registered with SingletonManager, which
/// updates it every frame and ends it on Destroy.
/// </summary>
public abstract class Singleton<T> : ISingleton where T : class, new()
{
    private static T s_Instance;
    private static readonly object s_Lock = new object();

    public static T Instance
    {
        get
        {
            if (s_Instance == null)
            {
                lock (s_Lock)
                {
                    if (s_Instance == null)
                    {
                        T instance = new T();
                        s_Instance = instance;
                        SingletonManager.Add((ISingleton)instance, () => s_Instance = null);
                        ((ISingleton)instance).On_Init();
                    }
                }
            }
            return s_Instance;
        }
    }

    public static T GetInstance()
    {
        return Instance;
    }

    public virtual void On_Init()
    {
    }

    public virtual void On_Update(float ElapsedSeconds)
    {
    }

    public virtual void On_LateUpdate(float ElapsedSeconds)
    {
    }

    /// <summary>
    /// Ends this instance; the next use of Instance makes a new one.
    /// </summary>
    public virtual void On_Destroy()
    {
        SingletonManager.Remove(this);
    }
}

public interface ISingleton
{
    void On_Init();
    void On_Update(float ElapsedSeconds);
    void On_LateUpdate(float ElapsedSeconds);
    void On_Destroy();
}
