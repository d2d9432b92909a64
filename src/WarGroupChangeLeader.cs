/*
 * Button for handing war-group leadership to the member given as the first parameter. It shows
 * only when the local user is the group's chairman. A click opens a confirm dialog naming the
 * group and the member, and confirming sends a position-change request that sets the member to the
 * leader position.
 */
using UnityEngine;
using com.mile.common.message;

public  class WarGroupChangeLeader : ButtonFunctionBase
{
	protected override bool CanClickButton()
	{
		return true;
	}
	
	protected override bool CanShowButton()
	{
		if (null != buttonFunctionParams && buttonFunctionParams.Length > 0) 
		{
			long playerId = (long)buttonFunctionParams[0];
			// Only the user's chairmanship is checked, so the chairman sees the button on any
			// entry, their own included.
			if(Singleton<EntityManager>.Instance.UserId == Singleton<WarGroupManager>.Instance.chairmanId)
			{
				return true;
			}
		}
		return false;
	}
	
	protected override void OnDoFunction()
	{
		// Without a parameter it returns before base.OnDoFunction runs.
		if (null == buttonFunctionParams || buttonFunctionParams.Length <= 0)
		{ 
			return;
		}

		base.OnDoFunction();

		long playerId = (long)buttonFunctionParams[0];		
		MemberData memberData = Singleton<WarGroupManager>.Instance.GetMemberData(playerId);
		// Base has already run here, so an unknown member gets no dialog but the base handling
		// still happened.
		if(null == memberData)
		{
			return;
		}

		string str = LangStringDefine.GetString(LangStringDefine.WARGROUP_CHANGELEADER_CONFIRM, 
			Singleton<WarGroupManager>.Instance.warGroupname, memberData.Name);

		UIControlCenter.UIPanelManager.OpenDoubleMessageBox(str,delegate(ButtonScript obj, object args, object param1, object param2){
			WarGroupModule.SendWarGroupChangePosRequest(playerId, WarGroupPowerPrototype.leaderId);
		}, null);
	}
}
