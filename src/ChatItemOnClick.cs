using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A link in a chat line (item, pet, team, war group, translation, screen): what clicking it
/// does. A team link asks to join the team of the line's sender.
/// </summary>
public class ChatItemOnClick : MonoBehaviour
{
    private EnumChatData m_DataType;
    private string m_Data;
    private List<string> m_DataList;
    private long m_From;

    public void InitData(string data, EnumChatData dataType, long from)
    {
        m_Data = data;
        m_DataType = dataType;
        m_From = from;
    }

    public void InitData(List<string> dataList, EnumChatData dataType, long from)
    {
        m_DataList = dataList;
        m_DataType = dataType;
        m_From = from;
    }

    private void OnClick()
    {
        if (m_DataType == EnumChatData.Team)
        {
            long teamId;
            long.TryParse(m_Data, out teamId);
            ModuleManager.Instance.GetModule<TeamModule>().SendApply(teamId, m_From);
            return;
        }
        GameLog.LogCtrl.Debug("chat link " + m_DataType + " has no action here");
    }
}
