using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The item cell view (pkg_ui_control ItemNormal and copies of it): an icon with its quality
/// frame, texts and marks, each a child named like its EItemInfoType member ("Icon", "Num",
/// "Lock" ...). The icons are UITextures, the frame and marks UISprites, the texts UILabels; a
/// child the view lacks is skipped. It also keeps what the cell shows (kind, ids), for the tip
/// opened from it.
/// </summary>
public class UIItemNormalScr : MonoBehaviour
{
    public class UIItemMemberInfo { }
    /// <summary>
    /// The parts of a cell; each member names the child that shows it.
    /// </summary>
    public enum EItemInfoType
    {
        /// <summary>
        /// Main icon (UITexture), tinted by the icon colour.
        /// </summary>
        Icon,
        /// <summary>
        /// Second icon (UITexture), e.g. the identity of a team member.
        /// </summary>
        Icon2,
        /// <summary>
        /// Quality frame (UISprite), the value being the sprite name.
        /// </summary>
        Quality,
        /// <summary>
        /// Count text (UILabel).
        /// </summary>
        Num,
        /// <summary>
        /// Name text (UILabel).
        /// </summary>
        Name,
        /// <summary>
        /// Description text (UILabel).
        /// </summary>
        Desc,
        /// <summary>
        /// Level text (UILabel).
        /// </summary>
        Lv,
        /// <summary>
        /// Fight value text (UILabel).
        /// </summary>
        Fight,
        /// <summary>
        /// Tag text (UILabel), e.g. the friend mark or a teacher value.
        /// </summary>
        Tag,
        /// <summary>
        /// Bound mark (UISprite).
        /// </summary>
        Bind,
        /// <summary>
        /// Lock mark (UISprite).
        /// </summary>
        Lock,
        /// <summary>
        /// Mark for equipment the user cannot wear (UISprite).
        /// </summary>
        UnUseable,
        /// <summary>
        /// Arrow: better than what is worn (UISprite).
        /// </summary>
        EquipUp,
        /// <summary>
        /// Arrow: worse than what is worn (UISprite).
        /// </summary>
        EquipDown,
        /// <summary>
        /// Dark cover over a cost the player cannot pay (UISprite).
        /// </summary>
        Black,
    }

    /// <summary>
    /// The children found so far, by part.
    /// </summary>
    private readonly Dictionary<EItemInfoType, GameObject> m_Members = new Dictionary<EItemInfoType, GameObject>();

    /// <summary>
    /// Kind of the thing shown (an EnumBID value); 0 when the cell shows nothing.
    /// </summary>
    public int Bid { get; private set; }

    /// <summary>
    /// Row id of the thing shown, set with the kind.
    /// </summary>
    public int Sid { get; private set; }

    /// <summary>
    /// Row id of what the cell shows (item, equipment, skill ...).
    /// </summary>
    public int PrototypeId { get; private set; }

    /// <summary>
    /// Id of the one piece shown, when the cell stands for an instance (equipment).
    /// </summary>
    public int InstanceId { get; private set; }

    /// <summary>
    /// Empties the cell: every part hidden, texts and icons cleared, ids back to 0.
    /// </summary>
    public void Reset()
    {
        Bid = 0;
        Sid = 0;
        PrototypeId = 0;
        InstanceId = 0;
        foreach (EItemInfoType type in Enum.GetValues(typeof(EItemInfoType)))
        {
            GameObject member = GetMember(type);
            if (member == null)
            {
                continue;
            }
            member.SetActive(false);
            UILabel label = member.GetComponent<UILabel>();
            if (label != null)
            {
                label.text = string.Empty;
            }
            UITexture texture = member.GetComponent<UITexture>();
            if (texture != null)
            {
                texture.mainTexture = null;
            }
        }
    }

    /// <summary>
    /// Keeps the kind (EnumBID) and row id of the thing shown.
    /// </summary>
    public void SetBID(int bid, int sid)
    {
        Bid = bid;
        Sid = sid;
    }

    public void SetInstanceId(int instanceId)
    {
        InstanceId = instanceId;
    }

    public void SetPrototypeID(int prototypeId)
    {
        PrototypeId = prototypeId;
    }

    /// <summary>
    /// Shows or hides the part's child and fills it with value: a label gets value as its text,
    /// an icon the texture named value (none for an empty value), a sprite the sprite named value
    /// (an empty value keeps the view's own sprite, as the marks do). Icons and sprites take the
    /// colour.
    /// </summary>
    public void SetScrMemberInfo(EItemInfoType type, bool show, string value, EnumIconColor color)
    {
        GameObject member = GetMember(type);
        if (member == null)
        {
            return;
        }
        member.SetActive(show);

        UILabel label = member.GetComponent<UILabel>();
        if (label != null)
        {
            label.text = value ?? string.Empty;
        }
        UITexture texture = member.GetComponent<UITexture>();
        if (texture != null)
        {
            Utilities.SetItemIcon(texture, value);
            UIUtility.SetIconColor(texture, color);
        }
        UISprite sprite = member.GetComponent<UISprite>();
        if (sprite != null)
        {
            if (!string.IsNullOrEmpty(value))
            {
                sprite.spriteName = value;
            }
            UIUtility.SetIconColor(sprite, color);
        }
    }

    /// <summary>
    /// The child showing the part, or null when the view has none.
    /// </summary>
    private GameObject GetMember(EItemInfoType type)
    {
        GameObject member;
        if (!m_Members.TryGetValue(type, out member) || member == null)
        {
            Transform child = transform.Find(type.ToString());
            member = child == null ? null : child.gameObject;
            if (member != null)
            {
                m_Members[type] = member;
            }
        }
        return member;
    }
}
