/// <summary>
/// Ids of the texts of the team and war-group functions and of chat lines (rows of the Message
/// table).
/// </summary>
public static partial class LangStringDefine
{
    /// <summary>
    /// "{0}已经有队伍了": the invited player already has a team.
    /// </summary>
    public const int Team_SomeOneHasJoinTeam = 4501;

    /// <summary>
    /// "已邀请{0}加入队伍": the invitation went out.
    /// </summary>
    public const int Team_YouHadInviteSomeOne = 4502;

    /// <summary>
    /// The question of the confirm box before leaving the team.
    /// </summary>
    public const int Team_ConfirmLeaveTeam = 4503;

    /// <summary>
    /// The text of the team link that the one-key call posts.
    /// </summary>
    public const int Team_OneKeyCall = 4504;

    /// <summary>
    /// "{0}: hand the leadership to {1}?", {0} the war group's name, {1} the member's.
    /// </summary>
    public const int WARGROUP_CHANGELEADER_CONFIRM = 4610;
}
