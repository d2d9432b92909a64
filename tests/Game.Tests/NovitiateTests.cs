/*
 * Each test rebuilds the mentor manager, has the test server push mentor messages, and steps
 * frames until the client has applied them. It then calls the manager or presses count-down and
 * confirm boxes, and checks the requests the server logs. The base constructor runs the role
 * lambda before entering the game, so the server already counts Other as a friend when the login
 * data arrives. The client's friend list is cleared again on dispose.
 */
using System;
using com.mile.common.message;
using Xunit;

/// <summary>
/// The mentor system against the server stand-in: a teacher's request answered, taking a
/// teacher, dismissing, graduating and claiming rewards, the graduation range and the level-up
/// prompt.
/// </summary>
public class NovitiateTests : ScreenTest
{
    /// <summary>
    /// The pupil's PlayerID, and the Guid expected in the reward and dismiss requests.
    /// </summary>
    private const long Disciple = 77;
    /// <summary>
    /// This player is never added as a friend, so a team with it passes the size and cooldown
    /// checks and fails only on friendship.
    /// </summary>
    private const long Stranger = 4004;

    private readonly NovitiateManager m_Manager;

    /// <summary>
    /// The lambda changes the server's role before SetUp logs in, so the friend list comes with the
    /// login pushes.
    /// </summary>
    public NovitiateTests() : base(role => role.Friends.Add(new FriendInfo { PlayerID = Other }))
    {
        // Destroy and then Init give every test instance a fresh manager, reset after the base
        // constructor has already entered the game.
        Singleton<NovitiateManager>.Instance.On_Destroy();
        Singleton<NovitiateManager>.Instance.On_Init();
        m_Manager = Singleton<NovitiateManager>.Instance;
    }

    public override void Dispose()
    {
        // Runs before base.Dispose tears down the server and the screens.
        Singleton<FriendManager>.Instance.GetList(EnumFriendType.Friend).Clear();
        base.Dispose();
    }

    private static MessageBoxCountDown CountDownBox()
    {
        // Unity's GetComponentInChildren skips inactive objects and returns null when no box is
        // open. The waits use that null to poll for a box to appear or go.
        return UIControlCenter.UIParent.GetComponentInChildren<MessageBoxCountDown>();
    }

    /// <summary>
    /// Checks the open count-down box's text and presses the button.
    /// </summary>
    private static void Press(string text, string button)
    {
        MessageBoxCountDown box = CountDownBox();
        Assert.Equal(text, box.transform.Find("content").GetComponent<UILabel>().text);
        // Counting the boxes before and after the click proves the button closed exactly one box.
        int open = UIControlCenter.UIParent.GetComponentsInChildren<MessageBoxCountDown>().Length;
        UICamera.Notify(box.transform.Find(button).gameObject, "OnClick", null);
        Assert.Equal(open - 1, UIControlCenter.UIParent.GetComponentsInChildren<MessageBoxCountDown>().Length);
        // Closes whatever else the answer opened, so later checks start from an empty top layer.
        UIControlCenter.UIPanelManager.CloseAllTopUI();
    }

    private bool Tip(int id, params object[] args)
    {
        // The expected text is built with the same language id and arguments, so the check
        // compares the final localised tip.
        return m_Frames.Logged("tips: " + LangStringDefine.GetString(id, args));
    }

    private void PushLogin(long cdTime, params NovitiateInfo[] pupils)
    {
        GCLoginPushNovitiate login = new GCLoginPushNovitiate();
        foreach (NovitiateInfo pupil in pupils)
        {
            login.AddPupilInfos(pupil);
        }
        // CdTime is in Unix milliseconds. A value of 0 clears the cooldown, which the test
        // confirms by waiting for CDTime == 0.
        login.CdTime = cdTime;
        m_Server.Server.Push(login);
    }

    [Fact]
    public void TeachersRequestIsAskedAndAnswered()
    {
        GCPushApplyMsg apply = new GCPushApplyMsg();
        apply.MasterID = 42;
        apply.MasterName = "师父";
        m_Server.Server.Push(apply);
        Frames.Until(() => CountDownBox() != null);
        // The count-down starts at 30 and shows on the cancel button.
        Assert.Equal("(30)", CountDownBox().transform.Find("btnCancel/time").GetComponent<UILabel>().text);
        Press(LangStringDefine.GetString(LangStringDefine.Novitiate_Sure_Teacher, "师父"), "btnConfirm");
        // Operate=1 is what the confirm button sends.
        Received("CGApplyChoice {Operate=1, MasterID=42}");
    }

    [Fact]
    public void TakingATeacherNeedsATeamOfTwoNoCoolDownAndFriendship()
    {
        // With no team, the team-size check fails first, so the cooldown and friendship checks are
        // not reached.
        m_Manager.TakeAsMaster();
        Assert.True(Tip(LangStringDefine.Novitiate_Team_Number_Error));

        m_Server.Server.Team.SetTeam(500, User, Stranger);
        Frames.Until(() => ModuleHelper.teamModule.CurrentTeamMemberList.Count == 2);
        // 3600 × 1000 ms puts the cooldown end one hour from now, so CDTime is above zero.
        PushLogin(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 3600 * 1000);
        Frames.Until(() => ModuleHelper.novitiateModule.CDTime > 0);
        m_Manager.TakeAsMaster();
        Assert.True(Tip(LangStringDefine.Novitiate_CD_Teacher));

        PushLogin(0);
        Frames.Until(() => ModuleHelper.novitiateModule.CDTime == 0);
        m_Manager.TakeAsMaster();
        Assert.True(Tip(LangStringDefine.Novitiate_Is_Friend));

        // Other is a friend of the server's list.
        m_Server.Server.Team.SetTeam(501, User, Other);
        // This waits for Other to join the member list; the old two-member team would otherwise
        // still pass the size wait.
        Frames.Until(() => ModuleHelper.teamModule.CurrentTeamMemberList.Exists(m => m.PlayerID == Other));
        m_Manager.TakeAsMaster();
        Assert.NotNull(CountDownBox());
        UICamera.Notify(CountDownBox().transform.Find("btnConfirm").gameObject, "OnClick", null);
        Received("CGTakeAsMaster {Guid=" + Other + "}");
    }

    [Fact]
    public void TeacherDismissesGraduatesAndClaimsRewards()
    {
        // The level is set before the login push, and the test then waits for the current type to
        // become Teacher once the pupil list arrives.
        Singleton<EntityManager>.Instance.User.level = 60;
        NovitiateInfo pupil = new NovitiateInfo();
        pupil.PlayerID = Disciple;
        pupil.Name = "徒弟";
        PushLogin(0, pupil);
        Frames.Until(() => m_Manager.GetCurrentType() == EnumNovitiateLevelType.Teacher);
        Assert.Equal(1, m_Manager.GetDatasCount(EnumNovitiateLevelType.Disciple));

        // The graduation range "40,60" is half-open.
        Assert.True(NovitiateManager.CanGraduate(59));
        Assert.False(NovitiateManager.CanGraduate(60, false));

        // A reward of the selected disciple.
        m_Manager.SetSelectData(pupil);
        // The request takes its Guid from the selected data, so SetSelectData must come first.
        // With reward id 1 the request reads Id=1, Type=1.
        m_Manager.SendMsgGetReward(1);
        Received("CGGetNovitiateReward {Id=1, Type=1, Guid=" + Disciple + "}");
        // The reward is recorded only after the server's reply, so frames are stepped until it is
        // there.
        Frames.Until(() => ModuleHelper.novitiateModule.ContainReward(Disciple, 1));

        // The disciple's graduation request, agreed.
        m_Manager.DiscipleGraduateForDisciple("徒弟");
        Press(LangStringDefine.GetString(LangStringDefine.Novitiate_Box_Graduate_Disciple, "徒弟"), "btnConfirm");
        Received("CGGraduateChoice {Operate=1}");

        // Dismissing the disciple, confirmed.
        bool? confirmed = null;
        // The callback receives the box's answer. Confirm presses the confirm button, so confirmed
        // becomes true before the request goes out.
        m_Manager.DeleteDisciple(pupil, ok => confirmed = ok);
        PopMenuTests.Confirm(LangStringDefine.GetString(LangStringDefine.Novitiate_Force_Delete_Disciple, "徒弟"));
        Assert.True(confirmed);
        Received("CGDelPupil {Guid=" + Disciple + "}");
        // The row goes only when the server's reply arrives, not when the request is sent.
        Frames.Until(() => m_Manager.GetDatasCount(EnumNovitiateLevelType.Disciple, true) == 0);
    }

    [Fact]
    public void LevelUpPromptsForATeacherAtTheConfiguredLevels()
    {
        UserEntity user = Singleton<EntityManager>.Instance.User;
        // Level 21 is not a prompt level, so no box may appear.
        m_Server.Server.Role.SetLevel(User, 21);
        Frames.Until(() => user.level == 21);
        Assert.Null(CountDownBox());

        m_Server.Server.Role.SetLevel(User, 20);
        Frames.Until(() => user.level == 20);
        // At 20 the user is still a disciple, and the prompt asks for a teacher.
        Assert.Equal(EnumNovitiateLevelType.Disciple, m_Manager.GetCurrentType());
        Press(LangStringDefine.GetString(LangStringDefine.Novitiate_Need_Teacher), "btnCancel");

        // The count-down presses cancel when it runs out.
        m_Server.Server.Role.SetLevel(User, 30);
        Frames.Until(() => CountDownBox() != null);
        // No button is pressed; the box closes by itself when its count reaches zero.
        Frames.Until(() => CountDownBox() == null);
    }

    [Fact]
    public void DiscipleDismissesTheTeacherOnTheDismissScreen()
    {
        NovitiateInfo teacher = new NovitiateInfo();
        teacher.PlayerID = 42;
        teacher.Name = "师父";
        GCLoginPushNovitiate login = new GCLoginPushNovitiate();
        login.MasterInfo = teacher;
        // A login that holds only MasterInfo makes the user a disciple who has a teacher.
        m_Server.Server.Push(login);
        Frames.Until(() => m_Manager.HasNovitiateInfo(EnumNovitiateLevelType.Teacher));

        m_Manager.ShowDeleteDisciple();
        UnityEngine.Transform screen = UIControlCenter.UIManager.GetUIObject(EnumUIType.Panel_NovitiateDeleteUI).transform;
        UnityEngine.Transform row = screen.Find("grid/item");
        Assert.Equal("师父", row.Find("name").GetComponent<UILabel>().text);
        UICamera.Notify(row.Find("btnDelete").gameObject, "OnClick", null);
        PopMenuTests.Confirm(LangStringDefine.GetString(LangStringDefine.Novitiate_Force_Delete_Disciple, "师父"));
        Received("CGDelMaster");
        // The grid's row is removed only after the server answers the delete.
        Frames.Until(() => screen.Find("grid").childCount == 0);
    }
}
