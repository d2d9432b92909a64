/// <summary>
/// One shared instance of T for the scene-editing tools, made on first use. Unlike Singleton, it
/// is not registered with SingletonManager, so it is neither updated nor destroyed with the game.
/// </summary>
public abstract class EditorSingleton<T> where T : class, new()
{
    private static T s_Instance;

    public static T Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new T();
            }
            return s_Instance;
        }
    }
}
