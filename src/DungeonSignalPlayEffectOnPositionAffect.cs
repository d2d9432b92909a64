/*
 * Spawns an effect at a fixed world point with a fixed orientation. Parameter 4 is the effect id.
 * Parameters 5 and 6 are comma-separated "x,y,z" strings for position and orientation. The step
 * completes straight after the effect is started.
 */
using System.Globalization;
using UnityEngine;

public class DungeonSignalPlayEffectOnPositionAffect : DungeonSignalAffectHandle
{
    private int effectId;
    private Vector3 position = Vector3.zero;
    private Vector3 orientation = Vector3.zero;
    public override void SetParams(params object[] signalParams)
    {
        base.SetParams(signalParams);
        if (ParseParam() == false)
        {
            isFree = true;
            return;
        }
        m_Action = PlayEffect;
    }

    public override bool ParseParam()
    {
        if (base.ParseParam() == false)
        {
            return false;
        }

        int.TryParse(GetParam<string>(4), out effectId);

        string[] strs = null;
        // The string is split on commas and its first three parts parsed with the invariant
        // culture, so a dot is always the decimal mark. For example, "1.5,0,-3" gives (1.5, 0,
        // -3). float.Parse throws on a malformed part, unlike the TryParse used for the id.
        XmlUtil.ParseString<string>((string)signalParams[5], new char[] { ',' }, ref strs);
        position.x = float.Parse(strs[0], CultureInfo.InvariantCulture);
        position.y = float.Parse(strs[1], CultureInfo.InvariantCulture);
        position.z = float.Parse(strs[2], CultureInfo.InvariantCulture);

        string[] strs2 = null;
        // Parameter 6 is parsed the same way into orientation.
        XmlUtil.ParseString<string>((string)signalParams[6], new char[] { ',' }, ref strs2);
        orientation.x = float.Parse(strs2[0], CultureInfo.InvariantCulture);
        orientation.y = float.Parse(strs2[1], CultureInfo.InvariantCulture);
        orientation.z = float.Parse(strs2[2], CultureInfo.InvariantCulture);
        return true;
    }

    public void PlayEffect()
    {
        GameLog.LogCtrl.Debug("DungeonSignal Action:播放特效! effectId= " + effectId + " position = " + position + " orientation = " + orientation);
        // The entity id is 0L here, and the world position and orientation are passed as separate
        // floats.
        ParticelAttachManager.Instance.AddAttachFxByEffectID(effectId, 0L, null, 0, 0, position.x, position.y, position.z, 
            orientation.x, orientation.y, orientation.z, false);
        SetComplete();
    }
}
