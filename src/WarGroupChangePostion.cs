/*
 * Button that opens the position-setting panel for the war-group member given as the first
 * parameter and passes that ID to the panel. It shows only when the local user holds the
 * set-position privilege and IsBiggerThanPlayer holds for the target.
 */
using UnityEngine;

public  class WarGroupChangePostion :ButtonFunctionBase
{
	protected override bool CanClickButton()
	{
		return true;
	}
	
	protected override bool CanShowButton()
	{
		if(!Singleton<WarGroupManager>.Instance.HasPower(Singleton<EntityManager>.Instance.UserId,EWarGroupMemberPrivilege.Privilege_SetPosition)) 
		{
			return false;
		}

		if (null != buttonFunctionParams && buttonFunctionParams.Length != 0) 
		{
			long playerId = (long)buttonFunctionParams[0];
			return Singleton<WarGroupManager>.Instance.IsBiggerThanPlayer(playerId);
		}
		return false;
	}
	
	protected override void OnDoFunction()
	{
		// The base handler runs first, even when no parameter is given.
		base.OnDoFunction();
		if (null != buttonFunctionParams && buttonFunctionParams.Length != 0) 
		{
			long playerId = (long)buttonFunctionParams[0];
			UIControlCenter.UIManager.OpenMutexUI (false, EnumUIType.WarGroupPosSettingPanel, false, new object[]{playerId});
		}
	}
}
