/*
 * Runs the first boot state. It initialises the early singletons and update tips and creates the
 * UpdateUI prefab under MainGame/UIRoot with an UpdateUI component attached. It then starts the
 * resource check. On leaving, it posts an "update_message" notification carrying the
 * loading-assets tip.
 */
using UnityEngine;
using MelreBex.Common.Utility;
using MelreBex.Common.Resource;

/// <summary>
/// 游戏起始状态
/// </summary>
public class UpdateState : GameState
{
    private UpdateUI ui;

    public UpdateState()
    {
    }

    /// <summary>
    /// 由状态栈激活该状态时调用
    /// </summary>
    /// <param name='preState'>
    /// Previous state.
    /// </param>
    public override void EnterState(GameState preState, object param)
    {
        SingletonManager.InitFirst();
        MonoBehaviourSingleton<ResourcesManager>.Instance.InitUpdateTips();

        var go = (GameObject)GameObject.Instantiate(Resources.Load("Update/UpdateUI"), GameObject.Find("MainGame/UIRoot").transform);
        // This name matters: SDKLoginState.LeaveState finds and destroys this object by the path
        // "MainGame/UIRoot/UpdateUI".
        go.name = "UpdateUI";
        ui = go.AddComponent<UpdateUI>();

		//开始资源更新
        MonoBehaviourSingleton<ResourcesManager>.Instance.StartCheck();
    }

    /// <summary>
    /// 离开状态时调用
    /// </summary>
    public override void LeaveState(GameState nextState)
    {
        //如果加载界面还在使用,仍需要发送消息
        Singleton<MessageController>.Instance.SendNotification(
            "update_message", 
            this, 
            MonoBehaviourSingleton<ResourcesManager>.Instance.GetUpdateTips(ResourceStringDefine.LOADING_ASSETS));
    }

    /// <summary>
    /// 更新时调用
    /// </summary>
    /// <param name='deltaTime'>
    /// Delta time.
    /// </param>
    public override void OnUpdate(float deltaTime)
    {
    }
}
