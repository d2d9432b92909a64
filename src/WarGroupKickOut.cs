/*
 * Button that sends a request to kick the given member out of the war group. It shows only when
 * the user holds the kick privilege, the target is not the chairman and IsBiggerThanPlayer holds
 * for the target.
 */
using UnityEngine;

public class WarGroupKickOut : ButtonFunctionBase
{
	protected override bool CanClickButton()
	{
		return true;
	}
	
	protected override bool CanShowButton()
	{
		if(!Singleton<WarGroupManager>.Instance.HasPower(Singleton<EntityManager>.Instance.UserId,EWarGroupMemberPrivilege.Privilege_KickOutMember)) 
		{
			return false;
		}

		if (null != buttonFunctionParams && buttonFunctionParams.Length != 0) 
		{
			long playerId = (long)buttonFunctionParams[0];

			// The chairman is excluded before the rank comparison, so no holder of the privilege
			// is ever offered a kick of the chairman.
			if(playerId == Singleton<WarGroupManager>.Instance.chairmanId)
			{
				return false;
			}
			return Singleton<WarGroupManager>.Instance.IsBiggerThanPlayer(playerId);
		}
		return false;
	}

	protected override void OnDoFunction()
	{
		base.OnDoFunction();
		if (null != buttonFunctionParams && buttonFunctionParams.Length != 0) 
		{
			long playerId = (long)buttonFunctionParams[0];
			//踢出军团
			WarGroupModule.SendWarGroupKickOutRequest(playerId);
		}
	}
}
