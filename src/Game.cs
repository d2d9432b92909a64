using UnityEngine;

/// <summary>
/// The component the host puts on the scene root: it starts the game in its first state and
/// runs the singletons (network, states, log file ...) every frame.
/// </summary>
public class Game : MonoBehaviour
{
    public static Game Instance;

    public EnumLanguageType languageType = EnumLanguageType.CN;

    public PlatformTools PlatformTools { get; private set; }

    public SDKHelper SDKHelper { get; private set; }

    private void Awake()
    {
        Instance = this;
        PlatformTools = new PlatformTools();
        SDKHelper = new SDKHelper();
        DontDestroyOnLoad(gameObject);
    }

    private void Start()
    {
        GameLog.LogCtrl.Info("Game start, language " + languageType);
        Singleton<GameStateManager>.Instance.SetActiveState(GameStateType.Update);
    }

    private void Update()
    {
        SingletonManager.On_Update(Time.deltaTime);
    }

    private void LateUpdate()
    {
        SingletonManager.On_LateUpdate(Time.deltaTime);
    }

    private void OnApplicationQuit()
    {
        GameLog.LogCtrl.Info("Game quit after " + Time.frameCount + " frames");
    }
}

/// <summary>
/// The order matches LocalizationConfig's localised bundle names.
/// </summary>
public enum EnumLanguageType
{
    CN,
    HK,
    EN,
}
