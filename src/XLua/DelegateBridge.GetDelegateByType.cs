/*
 * Lets C# code call the Lua function that this DelegateBridge holds through luaReference in
 * luaEnv. GetDelegateByType turns a requested delegate type into a new C# delegate bound to one of
 * this class's invoke methods. One such method is __Gen_Delegate_Imp2025, which locks
 * luaEnv.luaEnvLock, pushes the error handler and the function, runs lua_pcall and converts the
 * result through the translator. Calls with no fixed signature use a session instead.
 * InvokeSessionStart takes the lock and records the stack top, InParam or InParams push arguments,
 * and Invoke runs the call. OutParam, InvokeSessionEndWithResult or InvokeSessionEnd then read
 * results, restore the stack and release the lock. The recorded top, _oldTop, is shared by all
 * session methods and is saved on _stack so sessions can nest on the thread holding the lock.
 */
namespace XLua
{
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;

    public partial class DelegateBridge : DelegateBridgeBase
    {

        /// <summary>
        /// Calls the referenced Lua function with no arguments and converts its single return value
        /// to vp_Timer_UnScaleTime.Stats. On success the stack is trimmed back to the height it had
        /// on entry.
        /// </summary>
        public vp_Timer_UnScaleTime.Stats __Gen_Delegate_Imp2025()
        {
            // The lock serializes use of the shared Lua state. InvokeSessionStart takes the same
            // lock object, so this call cannot run while another thread holds a session open.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc is used as the stack index of the pushed error handler: errFunc - 1 is
                // the top before this call and errFunc + 1 is where the function goes next.
                // Example: with an empty stack the handler sits at 1, the function at 2, and after
                // the call its one result replaces it at 2.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator_ = luaEnv.translator;
                // Pushes the referenced function just above the handler, where lua_pcall expects
                // the callee to sit below its zero arguments.
                LuaAPI.lua_getref(L, luaReference);
                // Zero arguments and exactly one result are requested, so Lua pads a missing
                // return with nil or drops extra returns, keeping the result slot at errFunc + 1.
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                vp_Timer_UnScaleTime.Stats __gen_ret;
                // The translator decides how the Lua value at errFunc + 1 maps to the Stats type.
                translator_.Get<vp_Timer_UnScaleTime.Stats>(L, errFunc + 1, out __gen_ret);
                // Pops the result and the error handler together, leaving the caller's part of the
                // stack as it was on entry.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;

            }
        }

        /// <summary>
        /// Maps an exact delegate Type to a new delegate of that type bound to this bridge, so
        /// invoking it runs the referenced Lua function. Matching is by Type equality, so a derived
        /// or differently constructed type does not match, and any unlisted type yields null.
        /// Several types share one implementation method, which C# allows whenever the method's
        /// signature is compatible with each delegate. For example, System.Action and every other
        /// type bound to __Gen_Delegate_Imp0 must be parameterless and return void.
        /// </summary>
        public override Delegate GetDelegateByType(Type type)
        {
			// Each check returns at once on a match, so the first equal Type wins. A new type
			// needs its own branch bound to a method whose signature is compatible with it.
			if (type == typeof(System.Action))
			{
				return new System.Action(__Gen_Delegate_Imp0);
			}

			if (type == typeof(UnityEngine.Events.UnityAction))
			{
				return new UnityEngine.Events.UnityAction(__Gen_Delegate_Imp0);
			}

			if (type == typeof(AStarController.FindWaySuccess))
			{
				return new AStarController.FindWaySuccess(__Gen_Delegate_Imp0);
			}

			if (type == typeof(TrajectoryManager.VoidDelegate))
			{
				return new TrajectoryManager.VoidDelegate(__Gen_Delegate_Imp0);
			}

			if (type == typeof(PathManager.FindFailed))
			{
				return new PathManager.FindFailed(__Gen_Delegate_Imp0);
			}

			if (type == typeof(OnMovieTexturePlayComplete))
			{
				return new OnMovieTexturePlayComplete(__Gen_Delegate_Imp0);
			}

			if (type == typeof(CustomManager.MoveStartHandler))
			{
				return new CustomManager.MoveStartHandler(__Gen_Delegate_Imp0);
			}

			if (type == typeof(CustomManager.MoveEndHandler))
			{
				return new CustomManager.MoveEndHandler(__Gen_Delegate_Imp0);
			}

			if (type == typeof(MelreBex.Common.MouseInput.MouseButtonUp))
			{
				return new MelreBex.Common.MouseInput.MouseButtonUp(__Gen_Delegate_Imp0);
			}

			if (type == typeof(InstanceLoadedCallBack))
			{
				return new InstanceLoadedCallBack(__Gen_Delegate_Imp0);
			}

			if (type == typeof(PlayFrameAnimation.Finished))
			{
				return new PlayFrameAnimation.Finished(__Gen_Delegate_Imp0);
			}

			if (type == typeof(MyAction))
			{
				return new MyAction(__Gen_Delegate_Imp0);
			}

			if (type == typeof(MyThreadEventDelegate))
			{
				return new MyThreadEventDelegate(__Gen_Delegate_Imp0);
			}

			if (type == typeof(iTween.CompleteMethod))
			{
				return new iTween.CompleteMethod(__Gen_Delegate_Imp0);
			}

			if (type == typeof(iTween.UpdateMethod))
			{
				return new iTween.UpdateMethod(__Gen_Delegate_Imp0);
			}

			if (type == typeof(EasyTouch.EasyTouchIsReadyHandler))
			{
				return new EasyTouch.EasyTouchIsReadyHandler(__Gen_Delegate_Imp0);
			}

			if (type == typeof(VirtualScreen.On_ScreenResizeHandler))
			{
				return new VirtualScreen.On_ScreenResizeHandler(__Gen_Delegate_Imp0);
			}

			if (type == typeof(UIGrid.OnReposition))
			{
				return new UIGrid.OnReposition(__Gen_Delegate_Imp0);
			}

			if (type == typeof(UIProgressBar.OnDragFinished))
			{
				return new UIProgressBar.OnDragFinished(__Gen_Delegate_Imp0);
			}

			if (type == typeof(UIScrollView.OnDragNotification))
			{
				return new UIScrollView.OnDragNotification(__Gen_Delegate_Imp0);
			}

			if (type == typeof(UITable.OnReposition))
			{
				return new UITable.OnReposition(__Gen_Delegate_Imp0);
			}

			if (type == typeof(EventDelegate.Callback))
			{
				return new EventDelegate.Callback(__Gen_Delegate_Imp0);
			}

			if (type == typeof(Localization.OnLocalizeNotification))
			{
				return new Localization.OnLocalizeNotification(__Gen_Delegate_Imp0);
			}

			if (type == typeof(SpringPanel.OnFinished))
			{
				return new SpringPanel.OnFinished(__Gen_Delegate_Imp0);
			}

			if (type == typeof(UIWidget.OnDimensionsChanged))
			{
				return new UIWidget.OnDimensionsChanged(__Gen_Delegate_Imp0);
			}

			if (type == typeof(SpringPosition.OnFinished))
			{
				return new SpringPosition.OnFinished(__Gen_Delegate_Imp0);
			}

			if (type == typeof(UICamera.OnScreenResize))
			{
				return new UICamera.OnScreenResize(__Gen_Delegate_Imp0);
			}

			if (type == typeof(UICamera.OnCustomInput))
			{
				return new UICamera.OnCustomInput(__Gen_Delegate_Imp0);
			}

			if (type == typeof(UICamera.OnSchemeChange))
			{
				return new UICamera.OnSchemeChange(__Gen_Delegate_Imp0);
			}

			if (type == typeof(UIPanel.OnGeometryUpdated))
			{
				return new UIPanel.OnGeometryUpdated(__Gen_Delegate_Imp0);
			}

			if (type == typeof(vp_Timer.FinalCallback))
			{
				return new vp_Timer.FinalCallback(__Gen_Delegate_Imp0);
			}

			if (type == typeof(vp_Timer_UnScaleTime.Callback))
			{
				return new vp_Timer_UnScaleTime.Callback(__Gen_Delegate_Imp0);
			}

			// Func<double, double, double> is the only type bound to __Gen_Delegate_Imp1, so that
			// method takes two doubles and returns a double.
			if (type == typeof(Func<double, double, double>))
			{
				return new Func<double, double, double>(__Gen_Delegate_Imp1);
			}

			// The types from here through UIPopupList.LegacyEvent share __Gen_Delegate_Imp2 with
			// Action<string>, so each of them must be signature-compatible with that same method.
			if (type == typeof(Action<string>))
			{
				return new Action<string>(__Gen_Delegate_Imp2);
			}

			if (type == typeof(EasyButton.ButtonUpHandler))
			{
				return new EasyButton.ButtonUpHandler(__Gen_Delegate_Imp2);
			}

			if (type == typeof(EasyButton.ButtonPressHandler))
			{
				return new EasyButton.ButtonPressHandler(__Gen_Delegate_Imp2);
			}

			if (type == typeof(EasyButton.ButtonDownHandler))
			{
				return new EasyButton.ButtonDownHandler(__Gen_Delegate_Imp2);
			}

			if (type == typeof(UIPopupList.LegacyEvent))
			{
				return new UIPopupList.LegacyEvent(__Gen_Delegate_Imp2);
			}

			// Action<double> alone uses __Gen_Delegate_Imp3.
			if (type == typeof(Action<double>))
			{
				return new Action<double>(__Gen_Delegate_Imp3);
			}

			if (type == typeof(AStarController.MoveArrived))
			{
				return new AStarController.MoveArrived(__Gen_Delegate_Imp4);
			}

			if (type == typeof(CostMoneyHelper.CloseMoneyReplaceConfirmHandler))
			{
				return new CostMoneyHelper.CloseMoneyReplaceConfirmHandler(__Gen_Delegate_Imp5);
			}

			if (type == typeof(MoneyExchageConfirmHandler))
			{
				return new MoneyExchageConfirmHandler(__Gen_Delegate_Imp6);
			}

			if (type == typeof(LogicStateManager.LogicStatePlayAnimationHandler))
			{
				return new LogicStateManager.LogicStatePlayAnimationHandler(__Gen_Delegate_Imp7);
			}

			if (type == typeof(BuglyAgent.LogCallbackDelegate))
			{
				return new BuglyAgent.LogCallbackDelegate(__Gen_Delegate_Imp8);
			}

			if (type == typeof(UQtCellChanged))
			{
				return new UQtCellChanged(__Gen_Delegate_Imp9);
			}

			// UQtCellSwapIn, UQtCellSwapOut and UQtForeachLeaf all bind to __Gen_Delegate_Imp10,
			// while UQtCellChanged and UQtCreateNode each have their own method.
			if (type == typeof(UQtCellSwapIn))
			{
				return new UQtCellSwapIn(__Gen_Delegate_Imp10);
			}

			if (type == typeof(UQtCellSwapOut))
			{
				return new UQtCellSwapOut(__Gen_Delegate_Imp10);
			}

			if (type == typeof(UQtForeachLeaf))
			{
				return new UQtForeachLeaf(__Gen_Delegate_Imp10);
			}

			if (type == typeof(UQtCreateNode))
			{
				return new UQtCreateNode(__Gen_Delegate_Imp11);
			}

			if (type == typeof(MelreBex.Common.Resource.SceneDelegate))
			{
				return new MelreBex.Common.Resource.SceneDelegate(__Gen_Delegate_Imp12);
			}

			if (type == typeof(TargetFilterHandler))
			{
				return new TargetFilterHandler(__Gen_Delegate_Imp13);
			}

			if (type == typeof(TargetManager.DelegateSelectTargetFilter))
			{
				return new TargetManager.DelegateSelectTargetFilter(__Gen_Delegate_Imp13);
			}

			if (type == typeof(PathManager.FindTheWay))
			{
				return new PathManager.FindTheWay(__Gen_Delegate_Imp14);
			}

			if (type == typeof(NavigationAgentComponent.FindPathSuccessed))
			{
				return new NavigationAgentComponent.FindPathSuccessed(__Gen_Delegate_Imp15);
			}

			if (type == typeof(TPCamera.CameraExtraMovementDelegate))
			{
				return new TPCamera.CameraExtraMovementDelegate(__Gen_Delegate_Imp16);
			}

			// The three CustomManager handlers from here share __Gen_Delegate_Imp17.
			// CustomManager.SpeedModiferHandle instead shares __Gen_Delegate_Imp18 with
			// vp_Timer.Callback.
			if (type == typeof(CustomManager.MoveHandler))
			{
				return new CustomManager.MoveHandler(__Gen_Delegate_Imp17);
			}

			if (type == typeof(CustomManager.MoveToPosHandle))
			{
				return new CustomManager.MoveToPosHandle(__Gen_Delegate_Imp17);
			}

			if (type == typeof(CustomManager.UserPositionToUIHandle))
			{
				return new CustomManager.UserPositionToUIHandle(__Gen_Delegate_Imp17);
			}

			if (type == typeof(CustomManager.SpeedModiferHandle))
			{
				return new CustomManager.SpeedModiferHandle(__Gen_Delegate_Imp18);
			}

			if (type == typeof(vp_Timer.Callback))
			{
				return new vp_Timer.Callback(__Gen_Delegate_Imp18);
			}

			if (type == typeof(MelreBex.Common.CustomEvent.CustomEventHandle))
			{
				return new MelreBex.Common.CustomEvent.CustomEventHandle(__Gen_Delegate_Imp19);
			}

			if (type == typeof(StateChangedHandler))
			{
				return new StateChangedHandler(__Gen_Delegate_Imp20);
			}

			if (type == typeof(LoaderComplete))
			{
				return new LoaderComplete(__Gen_Delegate_Imp21);
			}

			if (type == typeof(ObjectLoadComplete))
			{
				return new ObjectLoadComplete(__Gen_Delegate_Imp22);
			}

			if (type == typeof(BatchComplete))
			{
				return new BatchComplete(__Gen_Delegate_Imp23);
			}

			if (type == typeof(OnTouchButtonHandler))
			{
				return new OnTouchButtonHandler(__Gen_Delegate_Imp24);
			}

			if (type == typeof(UIListView.ItemSizeDelegate))
			{
				return new UIListView.ItemSizeDelegate(__Gen_Delegate_Imp25);
			}

			if (type == typeof(UIListView.SelectIndexDelegate))
			{
				return new UIListView.SelectIndexDelegate(__Gen_Delegate_Imp26);
			}

			if (type == typeof(UITabGroup.TabDelegate))
			{
				return new UITabGroup.TabDelegate(__Gen_Delegate_Imp26);
			}

			if (type == typeof(UICamera.RemoveTouchDelegate))
			{
				return new UICamera.RemoveTouchDelegate(__Gen_Delegate_Imp26);
			}

			if (type == typeof(UITab.GetFuncOpenState))
			{
				return new UITab.GetFuncOpenState(__Gen_Delegate_Imp27);
			}

			if (type == typeof(UICamera.GetAnyKeyFunc))
			{
				return new UICamera.GetAnyKeyFunc(__Gen_Delegate_Imp27);
			}

			if (type == typeof(GridView.NumOfRows))
			{
				return new GridView.NumOfRows(__Gen_Delegate_Imp28);
			}

			if (type == typeof(GridView.GetItem))
			{
				return new GridView.GetItem(__Gen_Delegate_Imp29);
			}

			if (type == typeof(ControllerHandler))
			{
				return new ControllerHandler(__Gen_Delegate_Imp30);
			}

			if (type == typeof(MelreBex.Net.NetSendDelegate))
			{
				return new MelreBex.Net.NetSendDelegate(__Gen_Delegate_Imp31);
			}

			if (type == typeof(DataProcess))
			{
				return new DataProcess(__Gen_Delegate_Imp32);
			}

			if (type == typeof(NetManager.HandleReturnCodeDelegate))
			{
				return new NetManager.HandleReturnCodeDelegate(__Gen_Delegate_Imp33);
			}

			if (type == typeof(MessageDataFactory.DoMsgCallbackDelegate))
			{
				return new MessageDataFactory.DoMsgCallbackDelegate(__Gen_Delegate_Imp34);
			}

			if (type == typeof(ParticleInstance.ParticleLoadedComplete))
			{
				return new ParticleInstance.ParticleLoadedComplete(__Gen_Delegate_Imp35);
			}

			// __Gen_Delegate_Imp36 serves four types from iTween, vp_Timer and
			// vp_Timer_UnScaleTime, so all four must be compatible with its signature.
			if (type == typeof(iTween.CompleteObjMethod))
			{
				return new iTween.CompleteObjMethod(__Gen_Delegate_Imp36);
			}

			if (type == typeof(iTween.UpdateObjMethod))
			{
				return new iTween.UpdateObjMethod(__Gen_Delegate_Imp36);
			}

			if (type == typeof(vp_Timer.ArgCallback))
			{
				return new vp_Timer.ArgCallback(__Gen_Delegate_Imp36);
			}

			if (type == typeof(vp_Timer_UnScaleTime.ArgCallback))
			{
				return new vp_Timer_UnScaleTime.ArgCallback(__Gen_Delegate_Imp36);
			}

			// The seven EasyJoystick handlers that follow all bind to __Gen_Delegate_Imp37.
			if (type == typeof(EasyJoystick.JoystickMoveStartHandler))
			{
				return new EasyJoystick.JoystickMoveStartHandler(__Gen_Delegate_Imp37);
			}

			if (type == typeof(EasyJoystick.JoystickMoveHandler))
			{
				return new EasyJoystick.JoystickMoveHandler(__Gen_Delegate_Imp37);
			}

			if (type == typeof(EasyJoystick.JoystickMoveEndHandler))
			{
				return new EasyJoystick.JoystickMoveEndHandler(__Gen_Delegate_Imp37);
			}

			if (type == typeof(EasyJoystick.JoystickTouchStartHandler))
			{
				return new EasyJoystick.JoystickTouchStartHandler(__Gen_Delegate_Imp37);
			}

			if (type == typeof(EasyJoystick.JoystickTapHandler))
			{
				return new EasyJoystick.JoystickTapHandler(__Gen_Delegate_Imp37);
			}

			if (type == typeof(EasyJoystick.JoystickDoubleTapHandler))
			{
				return new EasyJoystick.JoystickDoubleTapHandler(__Gen_Delegate_Imp37);
			}

			if (type == typeof(EasyJoystick.JoystickTouchUpHandler))
			{
				return new EasyJoystick.JoystickTouchUpHandler(__Gen_Delegate_Imp37);
			}

			// Every EasyTouch type from here through SwipeEnd2FingersHandler binds to
			// __Gen_Delegate_Imp38. EasyTouch.EasyTouchIsReadyHandler, checked earlier, is bound
			// to __Gen_Delegate_Imp0 instead.
			if (type == typeof(EasyTouch.TouchCancelHandler))
			{
				return new EasyTouch.TouchCancelHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.Cancel2FingersHandler))
			{
				return new EasyTouch.Cancel2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.TouchStartHandler))
			{
				return new EasyTouch.TouchStartHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.TouchDownHandler))
			{
				return new EasyTouch.TouchDownHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.TouchUpHandler))
			{
				return new EasyTouch.TouchUpHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.SimpleTapHandler))
			{
				return new EasyTouch.SimpleTapHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.DoubleTapHandler))
			{
				return new EasyTouch.DoubleTapHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.LongTapStartHandler))
			{
				return new EasyTouch.LongTapStartHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.LongTapHandler))
			{
				return new EasyTouch.LongTapHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.LongTapEndHandler))
			{
				return new EasyTouch.LongTapEndHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.DragStartHandler))
			{
				return new EasyTouch.DragStartHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.DragHandler))
			{
				return new EasyTouch.DragHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.DragEndHandler))
			{
				return new EasyTouch.DragEndHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.SwipeStartHandler))
			{
				return new EasyTouch.SwipeStartHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.SwipeHandler))
			{
				return new EasyTouch.SwipeHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.SwipeEndHandler))
			{
				return new EasyTouch.SwipeEndHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.TouchStart2FingersHandler))
			{
				return new EasyTouch.TouchStart2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.TouchDown2FingersHandler))
			{
				return new EasyTouch.TouchDown2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.TouchUp2FingersHandler))
			{
				return new EasyTouch.TouchUp2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.SimpleTap2FingersHandler))
			{
				return new EasyTouch.SimpleTap2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.DoubleTap2FingersHandler))
			{
				return new EasyTouch.DoubleTap2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.LongTapStart2FingersHandler))
			{
				return new EasyTouch.LongTapStart2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.LongTap2FingersHandler))
			{
				return new EasyTouch.LongTap2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.LongTapEnd2FingersHandler))
			{
				return new EasyTouch.LongTapEnd2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.TwistHandler))
			{
				return new EasyTouch.TwistHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.TwistEndHandler))
			{
				return new EasyTouch.TwistEndHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.PinchInHandler))
			{
				return new EasyTouch.PinchInHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.PinchOutHandler))
			{
				return new EasyTouch.PinchOutHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.PinchEndHandler))
			{
				return new EasyTouch.PinchEndHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.DragStart2FingersHandler))
			{
				return new EasyTouch.DragStart2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.Drag2FingersHandler))
			{
				return new EasyTouch.Drag2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.DragEnd2FingersHandler))
			{
				return new EasyTouch.DragEnd2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.SwipeStart2FingersHandler))
			{
				return new EasyTouch.SwipeStart2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.Swipe2FingersHandler))
			{
				return new EasyTouch.Swipe2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(EasyTouch.SwipeEnd2FingersHandler))
			{
				return new EasyTouch.SwipeEnd2FingersHandler(__Gen_Delegate_Imp38);
			}

			if (type == typeof(UICenterOnChild.OnCenterCallback))
			{
				return new UICenterOnChild.OnCenterCallback(__Gen_Delegate_Imp39);
			}

			// UIEventListener and UICamera delegates with the same short name are paired in the
			// branches below: VoidDelegate, BoolDelegate, FloatDelegate, VectorDelegate,
			// ObjectDelegate and KeyCodeDelegate. Each pair shares one implementation method.
			if (type == typeof(UIEventListener.VoidDelegate))
			{
				return new UIEventListener.VoidDelegate(__Gen_Delegate_Imp39);
			}

			if (type == typeof(UICamera.VoidDelegate))
			{
				return new UICamera.VoidDelegate(__Gen_Delegate_Imp39);
			}

			if (type == typeof(UIToggle.Validate))
			{
				return new UIToggle.Validate(__Gen_Delegate_Imp40);
			}

			if (type == typeof(UIWrapContent.OnInitializeItem))
			{
				return new UIWrapContent.OnInitializeItem(__Gen_Delegate_Imp41);
			}

			if (type == typeof(Localization.LoadFunction))
			{
				return new Localization.LoadFunction(__Gen_Delegate_Imp42);
			}

			if (type == typeof(UIDrawCall.OnRenderCallback))
			{
				return new UIDrawCall.OnRenderCallback(__Gen_Delegate_Imp43);
			}

			if (type == typeof(UIDrawCall.OnCreateDrawCall))
			{
				return new UIDrawCall.OnCreateDrawCall(__Gen_Delegate_Imp44);
			}

			if (type == typeof(UIEventListener.BoolDelegate))
			{
				return new UIEventListener.BoolDelegate(__Gen_Delegate_Imp45);
			}

			if (type == typeof(UICamera.BoolDelegate))
			{
				return new UICamera.BoolDelegate(__Gen_Delegate_Imp45);
			}

			if (type == typeof(UIEventListener.FloatDelegate))
			{
				return new UIEventListener.FloatDelegate(__Gen_Delegate_Imp46);
			}

			if (type == typeof(UICamera.FloatDelegate))
			{
				return new UICamera.FloatDelegate(__Gen_Delegate_Imp46);
			}

			if (type == typeof(UIEventListener.VectorDelegate))
			{
				return new UIEventListener.VectorDelegate(__Gen_Delegate_Imp47);
			}

			if (type == typeof(UICamera.VectorDelegate))
			{
				return new UICamera.VectorDelegate(__Gen_Delegate_Imp47);
			}

			if (type == typeof(UIEventListener.ObjectDelegate))
			{
				return new UIEventListener.ObjectDelegate(__Gen_Delegate_Imp48);
			}

			if (type == typeof(UICamera.ObjectDelegate))
			{
				return new UICamera.ObjectDelegate(__Gen_Delegate_Imp48);
			}

			if (type == typeof(UIEventListener.KeyCodeDelegate))
			{
				return new UIEventListener.KeyCodeDelegate(__Gen_Delegate_Imp49);
			}

			if (type == typeof(UICamera.KeyCodeDelegate))
			{
				return new UICamera.KeyCodeDelegate(__Gen_Delegate_Imp49);
			}

			if (type == typeof(UIGeometry.OnCustomWrite))
			{
				return new UIGeometry.OnCustomWrite(__Gen_Delegate_Imp50);
			}

			if (type == typeof(UIWidget.OnPostFillCallback))
			{
				return new UIWidget.OnPostFillCallback(__Gen_Delegate_Imp51);
			}

			if (type == typeof(UIWidget.HitCheck))
			{
				return new UIWidget.HitCheck(__Gen_Delegate_Imp52);
			}

			// The UICamera input hooks from here through GetTouchCallback each get a distinct
			// method, __Gen_Delegate_Imp53 through __Gen_Delegate_Imp59.
			if (type == typeof(UICamera.GetKeyStateFunc))
			{
				return new UICamera.GetKeyStateFunc(__Gen_Delegate_Imp53);
			}

			if (type == typeof(UICamera.GetAxisFunc))
			{
				return new UICamera.GetAxisFunc(__Gen_Delegate_Imp54);
			}

			if (type == typeof(UICamera.GetMouseDelegate))
			{
				return new UICamera.GetMouseDelegate(__Gen_Delegate_Imp55);
			}

			if (type == typeof(UICamera.GetTouchDelegate))
			{
				return new UICamera.GetTouchDelegate(__Gen_Delegate_Imp56);
			}

			if (type == typeof(UICamera.MoveDelegate))
			{
				return new UICamera.MoveDelegate(__Gen_Delegate_Imp57);
			}

			if (type == typeof(UICamera.GetTouchCountCallback))
			{
				return new UICamera.GetTouchCountCallback(__Gen_Delegate_Imp58);
			}

			if (type == typeof(UICamera.GetTouchCallback))
			{
				return new UICamera.GetTouchCallback(__Gen_Delegate_Imp59);
			}

			if (type == typeof(UIInput.OnValidate))
			{
				return new UIInput.OnValidate(__Gen_Delegate_Imp60);
			}

			if (type == typeof(UILabel.ModifierFunc))
			{
				return new UILabel.ModifierFunc(__Gen_Delegate_Imp61);
			}

			if (type == typeof(UIPanel.OnClippingMoved))
			{
				return new UIPanel.OnClippingMoved(__Gen_Delegate_Imp62);
			}

			if (type == typeof(UIPanel.OnCreateMaterial))
			{
				return new UIPanel.OnCreateMaterial(__Gen_Delegate_Imp63);
			}

            // Reached only when no branch matched, so an unsupported delegate type gives the
            // caller null rather than an exception.
            return null;
        }

        /// <summary>
        /// Opens a session for a call whose arguments are pushed one by one. It takes the lock,
        /// saves the previous _oldTop and records the current top. It then pushes the error handler
        /// at _oldTop + 1 and the function at _oldTop + 2. The lock stays held until
        /// InvokeSessionEnd, so every start must be matched by exactly one end on the same thread.
        /// </summary>
        public void InvokeSessionStart()
        {
            // Monitor.Enter is used instead of a lock block because the lock must outlive this
            // method and is released in InvokeSessionEnd. Monitor is reentrant, so a nested
            // session on the same thread does not deadlock.
            System.Threading.Monitor.Enter(luaEnv.luaEnvLock);

            IntPtr L = luaEnv.L;

            // Saving the old value first lets a nested session restore the outer session's _oldTop
            // when it ends.
            _stack.Push(_oldTop);

            _oldTop = LuaAPI.lua_gettop(L);

            LuaAPI.load_error_func(L, luaEnv.errorFuncRef);
            LuaAPI.lua_getref(L, luaReference);
        }
        /// <summary>
        /// Runs the pending call with every value pushed after the function as its arguments and
        /// asks Lua for nRet results. Example: with _oldTop 5, the handler is at 6 and the function
        /// at 7. Three InParam calls bring the top to 10, so 10 - 5 - 2 = 3 arguments, and the
        /// results then start at index 7.
        /// </summary>
        public void Invoke(int nRet)
        {
            int error = LuaAPI.lua_pcall(luaEnv.L, LuaAPI.lua_gettop(luaEnv.L) - _oldTop - 2, nRet, _oldTop + 1);
            if (error != 0)
            {
                // Copied before InvokeSessionEnd, because that call pops _stack into _oldTop and
                // the value would then belong to the outer session.
                int errFunc = _oldTop;
                // Ending the session first restores the stack and releases the lock, so the thrown
                // exception leaves no lock held.
                InvokeSessionEnd();
                luaEnv.ThrowExceptionFromError(errFunc);
            }
        }
        /// <summary>
        /// Closes a session: it drops everything above the recorded top (handler, function or
        /// results), restores the outer _oldTop, then releases the lock. The stack is trimmed while
        /// the lock is still held, and _oldTop is used before it is replaced.
        /// </summary>
        public void InvokeSessionEnd()
        {
            LuaAPI.lua_settop(luaEnv.L, _oldTop);

            _oldTop = _stack.Pop();

            System.Threading.Monitor.Exit(luaEnv.luaEnvLock);
        }

        /// <summary>
        /// Reads the first result at _oldTop + 2 and closes the session in every case, so the
        /// caller must not call InvokeSessionEnd afterwards. If the top is below _oldTop + 2, there
        /// is no value above the handler, and the session is closed before
        /// InvalidOperationException is thrown.
        /// </summary>
        public TResult InvokeSessionEndWithResult<TResult>()
        {
            if (LuaAPI.lua_gettop(luaEnv.L) < _oldTop + 2) // no returned value
            {
                InvokeSessionEnd();
                throw new InvalidOperationException("no result!");
            }
            try
            {
                TResult ret;
                // If conversion throws, the finally block still closes the session before the
                // exception propagates.
                luaEnv.translator.Get<TResult>(luaEnv.L, _oldTop + 2, out ret);
                return ret;
            }
            finally
            { 
                InvokeSessionEnd();
            }
        }

        /// <summary>
        /// Pushes one argument between InvokeSessionStart and Invoke, raising by one the argument
        /// count that Invoke derives from the stack top. A push failure closes the session before
        /// rethrowing, so the lock is not left held.
        /// </summary>
        public void InParam<T>(T p)
        {
            try
            {
                luaEnv.translator.PushByType<T>(luaEnv.L, p);
            }
            catch (Exception e)
            {
                InvokeSessionEnd();
                throw e;
            }
        }
        /// <summary>
        /// Pushes the elements of ps in index order, so ps[0] becomes the first of these arguments
        /// in Lua. An empty array pushes nothing. A null array throws inside the try and so also
        /// ends the session. A failure partway also discards the elements already pushed, because
        /// the session end trims the stack.
        /// </summary>
        public void InParams<T>(T[] ps)
        {
            try
            {
                for (int i = 0; i < ps.Length; i++)
                {
                    luaEnv.translator.PushByType<T>(luaEnv.L, ps[i]);
                }
            }
            catch (Exception e)
            {
                InvokeSessionEnd();
                throw e;
            }
        }

        /// <summary>
        /// Reads result number pos, counted from 0, at index _oldTop + 2 + pos, without ending the
        /// session on success. The caller reads any further results and then calls InvokeSessionEnd
        /// or InvokeSessionEndWithResult. Example with _oldTop 5 and two results at 7 and 8: pos 1
        /// reads index 8, while pos 2 finds top 8 below 9 and throws after closing the session.
        /// </summary>
        public void OutParam<TResult>(int pos, out TResult ret)
        {
            if (LuaAPI.lua_gettop(luaEnv.L) < _oldTop + 2 + pos) // no returned value
            {
                InvokeSessionEnd();
                throw new InvalidOperationException("no result in " + pos);
            }

            try
            {
                // A conversion failure ends the session here, so a caller that catches the
                // exception must not end the session again.
                luaEnv.translator.Get<TResult>(luaEnv.L, _oldTop + 2 + pos, out ret);
            } 
            catch(Exception e)
            {
                InvokeSessionEnd();
                throw e;
            }
        }
    }
}
