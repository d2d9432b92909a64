/*
 * Network side of item pickup. SendMsgPickupItem packs all ids into one CGPickDevice message and
 * sends it. The registered GCPickDevice handler removes each id in the reply from
 * DropItemManager's send set, so that id is not requested again.
 */
using System.Collections.Generic;
using System;
using com.mile.common.message;
using MelreBex.Net;

public class DropItemModule : BaseObject, IServerMessage
{
    public void RegisterMessageHandler()
    {
        
       Singleton<NetManager>.Instance.Register<GCPickDevice>(MessageID.GCPickDevice, HandleGCPickDevice);
    }
    
	private void HandleGCPickDevice(int msgId, GCPickDevice data)
	{
        // Ids that are not in the send set are simply skipped by RemoveMapSend.
        for(int i = 0; i < data.objIdsList.Count; i++)
        {
            Singleton<DropItemManager>.Instance.RemoveMapSend(data.objIdsList[i]);
        }
        GameLog.LogCtrl.Debug(" Pick Item Succeed  : " + data.objIdsCount);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

	public static void SendMsgPickupItem(List<long> ids)
	{
		// A null or empty list produces no message.
		if (ids == null || ids.Count == 0)
		{
			return;
		}
       
        CGPickDevice msg = PacketDistributed.CreatePacket(MessageID.CGPickDevice) as CGPickDevice;

	    for (int i = 0; i < ids.Count; i++)
	    {
	        msg.AddObjIds(ids[i]);
            GameLog.LogCtrl.Debug(" SendMsgPickupItem  ID : " + ids[i]);

	    }

        Singleton<NetManager>.Instance.Send(msg);
	    GameLog.LogCtrl.Debug(" SendMsgPickupItem  : " + ids.Count);
    
	}

}
