/// <summary>
/// The functions of pop-up menu buttons. Each value is the id of the function's row in the
/// ViewType table (which a ViewList row lists), and each name is the name of its class.
/// </summary>
public enum EnumButtonFunction
{
    InviteTeamBF = 8,
    AgreeTeamApplyBF = 10,
    RefuseTeamApplyBF = 11,
    ApplyCaptainBF = 12,
    ApplyTeamBF = 13,
    ChangeCaptainBF = 14,
    KickTeamBF = 15,
    LeaveTeamBF = 16,
    TeamInviteFriendBF = 17,
    TeamInviteNearPlayer = 18,
    TeamOneKeyCallTeam = 19,
    TeamOneKeyCallWarGroup = 20,
    WarGroupChangeLeader = 21,
    WarGroupChangePostion = 22,
    WarGroupKickOut = 23,
    WarGroupLeave = 24,
}
