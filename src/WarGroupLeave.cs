/*
 * Button to leave the war group that is hidden for the chairman; a click runs the base handler and
 * then sends the exit request with no confirmation.
 */
using UnityEngine;

public  class WarGroupLeave :ButtonFunctionBase
{
	protected override bool CanClickButton()
	{
		return true;
	}
	
	protected override bool CanShowButton()
	{
		//军团长不能退出
		if(Singleton<EntityManager>.Instance.UserId == Singleton<WarGroupManager>.Instance.chairmanId)
		{
			return false;
		}
		return true;
	}
	
	protected override void OnDoFunction()
	{
		base.OnDoFunction();
		//退出军团
		WarGroupModule.SendWarGroupExitRequest();
	}
}
