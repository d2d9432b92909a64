/*
 * Assigns a fixed int code to each message-type name, packing each feature's names into its own
 * run of consecutive numbers, such as 5000 to 5023 for the backpack entries or 9900 to 9931 for
 * the fort-war entries. The namespace holds only the MessageID enum. Every member has an explicit
 * value, so moving a member or a whole region changes no number. Regions only fold the source in
 * an editor, and several share one label or hold two separate runs. Converting between a name and
 * its number goes through the standard System.Enum casts, parsing and formatting.
 */
namespace com.mile.common.message {

	/// <summary>
	/// The underlying type is int, so any int casts to MessageID without error, including numbers
	/// no member names; Enum.IsDefined is the way to tell them apart. default(MessageID) is 0, and
	/// no member has the value 0, so an unset field or the out value of a failed Enum.TryParse
	/// names no message. Enum.GetValues returns members sorted by value, not in declaration order.
	/// A duplicate value would still compile, and Enum.GetName would then return only one of the
	/// two names.
	/// </summary>
	public enum MessageID : int {
		#region Server Message2
		/// <summary>
		/// The 9000 run is declared first, but the lowest value in the enum is ServerInfo = 200
		/// further down. Any listing built from Enum.GetValues starts there, not here.
		/// </summary>
		CGGetActivityDataMsg = 9000,
		GCActivityDataResult = 9001,
		ActivityData = 9002,
		/// <summary>
		/// Requests and replies usually sit on consecutive numbers: 9003 is followed by
		/// GCGetActBoxResult at 9004. Nothing in the enum ties a reply to its request, so any such
		/// pairing has to be written by hand elsewhere.
		/// </summary>
		CGGetActBoxMsg = 9003,
		GCGetActBoxResult = 9004,
		CGGetActivenessAwardMsg = 9005,
		GCActivenessAwardResult = 9006,
		GCActivityStageMsg = 9007,
		/// <summary>
		/// 9008 is the highest value in this run. A new activity entry would take 9009 so that it
		/// stays next to its neighbours and clear of the 9100 run further down.
		/// </summary>
		ActivityTimeData = 9008,/* 活动时间数据 */
		#endregion

		#region Server Message2
		/// <summary>
		/// The backpack run covers 5000 to 5023 with no gaps. Inserting a member mid-run means
		/// renumbering every later member, so new entries belong at the end.
		/// </summary>
		BackpackInfo = 5000,/* 背包信息 */
		CooldownInfo = 5001,/* 冷却信息 */
		CGUseItem = 5002,
		GCUpdateBackpackInfoList = 5003,
		GCInitBackpackInfoList = 5004,
		CGOpenNewBackpack = 5005,
		GCUpdateBackpackNum = 5006,
		GCUpdateCooldownInfoList = 5007,
		GCAddItemResult = 5008,
		CGSellItem = 5009,
		GCPushSellItem = 5010,
		CGArrangeBackpack = 5011,
		GCPushArrangeBackpack = 5012,
		CGComposeItem = 5013,
		GCPushComposeItem = 5014,
		/// <summary>
		/// Tabs before a trailing comment are whitespace only; the value is 5015, one after
		/// GCPushComposeItem.
		/// </summary>
		GCPushItemAdd = 5015,		/* 背包添加物品提示 */
		GCPushItemReduce = 5016,
		GCPushOpenBox = 5017,
		TreasureMapInfo = 5018,
		GCPushOpenMap = 5019,
		GCPushMapMonsterDie = 5020,
		CGUseTrumpetMsg = 5021,
		CGItemExchange = 5022,
		GCItemExchange = 5023,
		#endregion

		#region Server Message7
		/// <summary>
		/// The region label "Server Message7" is reused for the 7000, 7100, 7200, 7400, 7500 and
		/// 7900 runs. A #region name is plain text, and the compiler checks no value against it.
		/// </summary>
		CGShieldChannel = 7200,
		GCSendChatSetting = 7201,
		ChannelInfo = 7202,
		GCChatSendChannelInfo = 7203,
		CGSendChatMsg = 7204,
		ChatInfo = 7205,
		GCPushChatMsg = 7206,
		/// <summary>
		/// Names starting with GG sit inside the same chat run as CG and GC names. The numbers give
		/// no sign of which side uses a message; only the name does.
		/// </summary>
		GGSendSystemChatMsg = 7207,
		GGSendHornMsg = 7208,
		GGSendPersonSystemChatMsg = 7209,
		GGJoinFightRoomMsg = 7210,
		GGLeaveFightRoomMsg = 7211,
		GGDestoryFightRoomMsg = 7212,
		LampData = 7213,
		GCPushLamp = 7214,
		Social2SceneSendChatMsg = 7215,
		#endregion

		#region Server Message Tower
		/// <summary>
		/// The tower run is 8700 to 8709. It falls between the 8600 and 8800 runs that appear
		/// together in one region near the end.
		/// </summary>
		CGGetClimbTowerDataMsg = 8700,	/* 获取爬塔数据消息 */
		GCClimbTowerDataResult = 8701,	/* 返回爬塔数据结果 */
		CGClimbTowerMsg = 8702,			/* 挂机进入爬塔 */
		CGClimbTowerExitMsg = 8703,		/* 退出爬塔 */
		GCClimbTowerResult = 8704,		/* 爬塔成功进入 */
		CGSweepMsg = 8705,				/* 扫荡消息 */
		GCSweepResult = 8706,			/* 扫荡结果 */
		SweepAward = 8707,				/* 扫荡奖励--结构体 */
		ItemData = 8708,				/* 物品数据--结构体 */
		/// <summary>
		/// 8709 is the last tower value. 8710 is free, and 8800 already belongs to the WarGroupData
		/// run.
		/// </summary>
		GCClimbTowerDieCountMsg = 8709,		/* 服务器进行中 通知挂机协议 */
		#endregion

		#region Server Message1
		/// <summary>
		/// Login gifts take 10100 to 10102. The 10200 online-gift run is declared much later, yet
		/// Enum.GetValues places it between this run and the 10300 sign-in run.
		/// </summary>
		GCLoginGiftInfo = 10100,		/* 新的登录送礼信息返回 */
		CGGetLoginGiftMsg = 10101,		/* 请求登录送礼领取 */
		GCGetLoginGiftResult = 10102,	/* 登录送礼领取返回 */
		#endregion

		#region Server Message3
		/// <summary>
		/// The sign-in run starts at 10300. Its long comments describe payloads, not the number,
		/// which is simply the next hundred after 10200.
		/// </summary>
		GCRegisterInfo = 10300,	/* 包括数据：签到状态，补签状态，补签总次数，新手登录状态，各个累积签到的领取状态，当月签到记录 */
		CGGetRegisterMsg = 10301,/* 请求签到，没有参数，会根据当前状态进行正常签到或补签 */
		GCGetRegisterResult = 10302,	/* 处理 */
		CGGetCumuRegisterMsg = 10303,/* 请求领取累计签到奖 */
		GCGetCumuRegisterResult = 10304,/* 处理 */
		CGGetRetroactiveMsg = 10305,/* 补签漏的天数奖励 */
		GCGetRetroactiveResult = 10306,/* 处理 */
		#endregion

		#region Server Message1
		/// <summary>
		/// Daily gifts take 11200 to 11203. In GCRefreshDailyGift= 11202 the missing space before
		/// the equals sign does not affect the value.
		/// </summary>
		DailyGiftInfo = 11200,	/* 每日礼包信息 */
		CGReceiveDailyGift = 11201,/* 请求领取每日礼包 */
		GCRefreshDailyGift= 11202,	/* 刷新每日礼包信息 */
		GCLoginPushDailyGift= 11203,/* 登陆推送 */
		#endregion

		#region Server Message7
		/// <summary>
		/// Instancing entries take 7100 to 7105, next to the 7000 equipment run declared just
		/// below.
		/// </summary>
		CGEnterInstancing = 7100,
		GCEnterInstancingResult = 7101,
		GCInstancingData = 7102,
		InstancingData = 7103,
		CGChangeSchedule = 7104,
		GCChangeSchedule = 7105,
		#endregion

		#region Server Message7
		/// <summary>
		/// The equipment run starts at 7000 and ends at 7018. The blank line before #endregion has
		/// no effect.
		/// </summary>
		EquipInfo = 7000,			/* 装备信息 */
		EquipStrengthen = 7001,	/* 强化信息 */
		EquipRefine = 7002,		/* 炼化信息 */
		EquipWashInfo = 7003,		/* 洗练信息 */
		CGWearEquip = 7004,
		CGOffEquip = 7005,
		GCPushEquipInfo = 7006,
		GCPushInitEquipInfoList = 7007,
		CGStrengthenEquip = 7008,	/* 强化装备 */
		CGRefineEquip = 7009,		/* 炼化装备 */
		CGWashEquip = 7010,		/* 洗练装备 */
		CGSaveWashEquip = 7011,	/* 保存洗练结果 */
		CGExtendEquip = 7012,		/* 重生装备 */
		CGMakeEquip = 7013,		/* 铸造装备 */
		GCMakeEquipResult = 7014,	/* 铸造结果 */
		/// <summary>
		/// 7015 and 7016 continue the equipment run one past 7014. Values stay consecutive, so
		/// lookups by number need no gaps handled.
		/// </summary>
		CGRefineEquipAuto = 7015,	/* 一键炼化所有低阶装备 */
		CGSellEquipAuto = 7016,	/* 一键折卖装备 */
		GCSellEquipAuto = 7017,	/* 一键折卖结果返回 */
		GCPushQualityList = 7018,	/* 炼化推送修改品质列表 */

		#endregion

		#region Server Message8
		/// <summary>
		/// Exterior entries use 8300 to 8308, the same nine-member layout as the mount run at 8100
		/// and the wings run at 8400.
		/// </summary>
		GCExteriorInfo = 8300,/* 皮肤信息（坐骑，翅膀，变身） */
		ExteriorInfoMsg = 8301,/* 已解锁皮肤信息 */
		CGExteriorUnlockMsg = 8302,/* 皮肤解锁请求 */
		GCExteriorUnlockResult = 8303,
		CGEquipExteriorMsg = 8304,/* 装备皮肤请求 */
		GCEquipExteriorResult = 8305,
		CGDebugExteriorMsg = 8306,/* 取消皮肤请求 */
		GCDebugExteriorResult = 8307,
		GCExteriorTimeOutId = 8308,/* 皮肤时效过期推送 */
		#endregion

		#region Server Message11
		/// <summary>
		/// First-charge entries take 11800 to 11802, between the 11700 limit-buy run and the 11900
		/// limit-reward run.
		/// </summary>
		GCFirstChargeInfo = 11800,/* 首充礼包 */
		CGGetFirstChargeMsg = 11801,
		GCGetFirstChargeResult = 11802,
		#endregion

		#region Server Message9
		/* 要塞条件获取 */
		CGGetFortWarInfoMsg = 9900,
		/// <summary>
		/// The fort-war run spans 9900 to 9931. Its block comments sit on their own lines above
		/// each group and leave the values untouched.
		/// </summary>
		GCFortWarInfoResult = 9901,
		/* 获取报名队伍列表 */
		CGGetSignUpInfoMsg = 9902,
		GCSignUpInfoResult = 9903,
		SignUpWarGroup = 9904,
		/* 获取战盟盟主信息 */
		CGGetFortWarMasterMsg = 9905,
		GCFortWarMasterResult = 9906,
		FortWarMasterInfo = 9907,
		/* 报名参战 */
		CGFortWarSignUpMsg = 9908,
		GCFortWarSignUpResult = 9909,
		/* 取消报名 */
		CGFortWarCancelSignUpMsg = 9910,
		GCFortWarCancelSignUpResult = 9911,
		/* 放弃领地 */
		CGFortWarDropMsg = 9912,
		GCFortWarDropResult = 9913,
		/* 获取玩家选择复活顺序 */
		CGGetReliveIndexMsg = 9914,
		GCGetReliveIndexResult = 9915,
		/* 选择复活顺序 */
		CGSetReliveIndexMsg = 9916,
		GCSetReliveIndexResult = 9917,
		/* 推送七心受伤情况 */
		GCPushHeartHurtMsg = 9918,
		WarGroupHurtInfo = 9919,
		/* 获取玩家是否可以报名 */
		CGGetCanJoinFortWarMsg = 9920,
		GCCanJoinFortWarResult = 9921,
		/* 玩家打死一颗心请求 */
		JoinFortWarMsg = 9922,
		/// <summary>
		/// JoinFortWarMsg at 9922 and CGJoinFortWarMsg at 9923 are separate members with separate
		/// numbers. Parsing either name yields its own value.
		/// </summary>
		CGJoinFortWarMsg = 9923,

		/* 推送七心死亡信息，仅当死亡时推 */
		GCHeartDiedMsg = 9924,
		/* 退出要塞战 */
		CGExitFortWarMsg = 9925,
		GCExitFortWarResult = 9926,

		/* 推送是否胜利 */
		GCPushFortWarResult = 9927,

		/* 推送玩家坐标 */
		WarMemberPos = 9928,
		GCPushWarMemberPos = 9929,
		
		/* 推送怪物信息 */
		MonsterHp = 9930,
		/// <summary>
		/// 9931 closes this run, leaving 9932 to 9999 unused before the 10000 level-gift run.
		/// </summary>
		GCPushMonsterHp = 9931,
		#endregion

		#region Server Message4
		/* 好友与仇恨 */
		FriendInfo = 7300,
		/// <summary>
		/// The friend run covers 7300 to 7323. It mixes CG, GC and a Scene2Social name in one
		/// numeric sequence.
		/// </summary>
		CGAddFriend = 7301,
		GCAddFriendResult = 7302,
		CGDelFriend = 7303,
		GCDelFriendResult = 7304,
		GCPushFriends = 7305,
		CGRecomFriends = 7306,
		GCRecomFriendsResult = 7307,
		GCFriendOnlineStatus = 7308,
		CGAddBlack = 7309,
		GCAddBlackResult = 7310,
		CGDelBlack = 7311,
		GCDelBlackResult = 7312,
		GCUpdateBlack = 7313,
		GCUpdate = 7314,
		GCUpdateEnemy = 7315,
		GCUpdateLastChat = 7316,
		GCLoginPushLastChat = 7317,
		CGFindFriend = 7318,
		GCFindFriend = 7319,
		CGFriendConfig = 7320,
		GCFriendConfig = 7321,
		Scene2SocialUpdateEnemy = 7322,
		GCFriendList = 7323,
		#endregion

		#region Server Message8
		/// <summary>
		/// Glory entries use 8500 to 8514, between the 8400 wings run and the 8600 war-group run.
		/// </summary>
		GCGloryInfo = 8500,
		GloryGetInfoMsg = 8501,
		GloryNotGetInfoMsg = 8502,
		CGUpTitleMsg = 8503,
		GCUpTitleResult = 8504,
		GCGetGloryResult = 8505,
		CGUserGloryMsg = 8506,
		GCUserGloryResult = 8507,
		GGSocialToSceneSearchGlory = 8508,
		CGDebusGloryMsg = 8509,
		GCDebusGloryResult = 8510,
		GCGloryTimeOutId = 8511,
		GCGetNewGlory = 8512,
		CGGloryMapMsg = 8513,
		GGSocialToSceneFortEnd = 8514,
		#endregion

		#region Server Message9
		/// <summary>
		/// The great-wall run is 9100 to 9121. Names such as CGEnterGreatWallResponse and
		/// GCEnterGreatWallRequest are used as written; a string lookup must match them exactly.
		/// </summary>
		GreatWallPlayerScoreInfo = 9100,
		CGGreatWallEntry = 9101,
		GCGreatWallEntry = 9102,
		CGEnterGreatWallResponse = 9103,
		GCEnterGreatWallRequest = 9104,
		GCUpdateGreatWallState = 9105,
		GCBroadcastGreatWallNotice = 9106,
		GCUpdateGreatWallCampScore = 9107,
		CGGreatWallViewScore = 9108,
		GCGreatWallViewScore = 9109,
		CGQuitGreatWall = 9110,
		GCCountDown = 9111,
		CGPickupFlag = 9112,
		GCPushMapFlagPos = 9113,
		CGCancelGreatWall = 9114,
		GCCancelGreatWall = 9115,
		GCReEnrollGreatWall = 9116,
		CGReEnrollGreatWall = 9117,
		GCLoginPushGreWalEnrollState = 9118,
		GCGreatWallReward = 9119,
		GCPickupFlag = 9120,
		GCPushMapFlagDel = 9121,
		#endregion

		#region Server Message9
		/// <summary>
		/// The 9600 run has just two members, 9600 and 9601.
		/// </summary>
		CGNoviceGuideFinish = 9600,
		GCNoviceGuideBack = 9601,
		#endregion

		#region Server Message6
		/// <summary>
		/// Hang-up settings take 7600 to 7611, with 7609 and 7611 carrying Scene2Social names
		/// inside the same run.
		/// </summary>
		CGHangupInfoMsg = 7600,
		GCHangupInfo = 7601,
		AutoMedicineInfo = 7602,
		SkillStateInfo = 7603,
		CGHangupMsg = 7604,
		CGSetAutoMedicineMsg = 7605,
		CGUpdateHangupInfoMsg = 7606,
		CGSetUseSkillMsg = 7607,
		CGSetAutoFollow = 7608,
		Scene2SocialAutoFollow = 7609,
		CGAutoRecvTeamInvite = 7610,
		Scene2SocialAutoRecvTeamInvite = 7611,
		#endregion

		#region Server Message8
		/// <summary>
		/// The identity run is 7800 to 7810, although its region reuses the label "Server
		/// Message8".
		/// </summary>
		IdentityAttr = 7800,
		IdentityEquip = 7801,
		CGSelectidentity = 7802,
		GCSelectIdentity = 7803,
		GCLoginPushIdentity = 7804,
		GCIdentityExp = 7805,
		GCIdentityLevelUp = 7806,
		CGIdentityEquipAddExp = 7807,
		GCIdentityEquipAddExpResult = 7808,
		CGIdentityEquipUp = 7809,
		GCIdentityEquipUpResult = 7810,
		#endregion

		#region Server Message 300-500

		/// <summary>
		/// Values 300 to 323 form the second-lowest run after the 200 run. Enum.GetValues lists
		/// them before the 400 social run.
		/// </summary>
		Vector3Info = 300,
		PlayerInfo = 301,
		/* 错误信息 */
		ErrorMessage = 302,
		/* 技能数据 */
		SkillItemData = 303,
		CharacterAttr = 304,
		PBAttr = 305,
		PBCharacterInfo = 306,
		ChangeEquipInfo = 307,	/* 装备改变数据包 */
		/// <summary>
		/// Enum.Parse is case-insensitive only when asked, so parsing "CGHeartbeatClientSend" with
		/// the default overload fails against this lowercase-h spelling.
		/// </summary>
		CGheartbeatClientSend = 308,
		GCheartbeatServerBack = 309,
		/*设备信息*/
		DeviceInfo = 310,
		TrapData = 311,
		TrapItemData = 312,
		GCCmmonDialog = 313,
		Iteminfo = 314,
		GCFreashPlayerAttr = 315,	/* 推动属性更新 */
		GCPushErrorMsg = 316,		/* 弹出通知 */
		GCPushObjDie = 317,		/* 对象死亡 */
		GCPushReborn = 318,		/* 推送复活（有回城与原地复活） */
		GGDungeonChangeScene = 319,	/* 副本切换通知场景 */
		GCPushChangeEquip = 320,		/* 服务器推送玩家外形改变 */
		GCNpcSpeak = 321,	/* NPC说话 */
		GCOpenDialog = 322,	/* NPC对话信息 */
		BuffInfo = 323,
		#endregion

		#region Server Message
		/// <summary>
		/// The 10000 run sits under a bare "Server Message" label; it is the lowest run above 9931.
		/// </summary>
		GCLevelGiftInfo = 10000, /* 礼包信息 */
		CGGetLevelGiftMsg = 10001, /* 领取礼包 */
		GCGetLevelGiftResult = 10002, /* 礼包领取结果 */
		#endregion

		#region Server Message1
		/// <summary>
		/// Level powers take 11500 to 11503 and limit-level rewards take 11900 to 11907, two runs
		/// declared next to each other but four hundred apart.
		/// </summary>
		GCLevelPowerInfo = 11500,/* 等级特权信息 */
		CGGetLevelPowerMsg = 11501,
		GCGetLevelPowerResult = 11502,
		GCPushTimeOutLevelPower = 11503,
		#endregion

		#region Server Message1
		GCLimitLevelPowerInfo = 11900,/* 限制等级特权信息 */
		CGLimitRewardMapMsg = 11901,
		GCLimitRewardMapResult = 11902,
		UnRewardInfo = 11903,
		CGGetLimitLevelRewardMsg = 11904,
		GCGetLimitLevelRewardResult = 11905,
		GGUpdateRewardNum = 11906,
		Social2SceneAddLimitReward = 11907,
		#endregion

		#region Server Message 1001-1500 游戏服务器文档
		/// <summary>
		/// The login run is 1000 to 1029, the only run with a four-digit value below 2000. The
		/// range in its region label is text only.
		/// </summary>
		LoginRole = 1000,/* 登录信息 */
		C2LLogin = 1001,/* 客户端请求登录 */
		L2CLoginResult = 1002,/* 请求登录结果 */
		C2LRandName = 1003,/* 客户端请求随机名字 */
		L2CRandomNameResult = 1004, /* 服务器返回随机名字结果 */
		C2LCreateRole = 1005,/* 客户端请求创建角色 */
		C2LGate = 1006,/* 客户端请求选区登录 */
		L2CGateResult = 1007,/* 返回选区登录结果 */
		L2CQueueResult = 1008, /* 返回队列结果 */
		VerifyBossKey = 1009,/* boss后台通过角色名请求角色登录 */
		C2GLogin = 1010,/* 请求登录场景 */
		G2CLoginResult = 1011,/* 返回场景登录结果 */
		L2BossReportLoginGame = 1012,/* 登录服向BOSS服上报登录的关键信息 */
		L2BossReportCreatePlayer = 1013,/* 登录服向BOSS服上报创建角色的关键信息 */
		G2CRelogin = 1014,/* 通知玩家可重连 */
		C2GRelogin = 1015,/* 请求重连 */
		G2CHasOnline = 1016,/* 通知玩家已经在线 */
		C2GCoercionLogin = 1017,/* 客户端请求顶号 */
		G2COtherLogin = 1018,/* 通知玩家被其他玩家顶下线 */
		C2GChangeSceneServer = 1019,/* 客户端请求跨服 */
		G2CChangeSceneServerResult = 1020,/* 跨服结果返回 */
		G2CPushChangeSceneServer = 1021,/* 玩家切换场景 */
		SceneInfo = 1022,/* UDP信息结构体 */
		C2GGetScene = 1023,/* 客户端请求场景UDP地址 */
		G2CGetSceneResult = 1024,/* 返回场景UDP地址信息 */
		CLDelRole = 1025,
		LCDelRoleResult = 1026,/* 删除角色结果 */
		C2LCreateRoleResult = 1027,/* 服务器返回名字是否合法 */
		L2BossReportDelPlayer = 1028,/* 登陆服向BOSS服上报删除角色 */
		CGViewSetting = 1029,
		#endregion

		#region Server Message7
		/// <summary>
		/// Mail entries take 7500 to 7510.
		/// </summary>
		CGGetMailListMsg = 7500,
		GCMailList = 7501,
		CGViewMail = 7502,
		GCMailInfo = 7503,
		CGDeleteMail = 7504,
		GCDeleteMailResult = 7505,
		CGGetMailAccessory = 7506,
		GCGetMailAccessoryResult = 7507,
		GCMailNew = 7508,
		MailSimpleInfo = 7509,
		MailAccessory = 7510,
		#endregion

		#region Server Message 1001-1500 充值活动相关
		/// <summary>
		/// This region holds two separate runs, 10400 to 10402 and 10700 to 10703. The 10500 and
		/// 10600 runs between them are declared in other regions.
		/// </summary>
		GCMoneyTreeInfo = 10400,/* 充值摇钱树活动信息（一个账号一份） */
		CGGetMoneyTreeMsg = 10401,/* 请求摇 */
		GCGetMoneyTreeResult = 10402,/* 摇钱结果 */
		CGReceiveWelfare = 10700,
		GCReceiveWelfare = 10701,
		ReceiveWelfareInfo =10702,
		GCLoginPushReceive = 10703,
		#endregion

		#region Server Message8
		/// <summary>
		/// The mount run is 8100 to 8110, one member longer than the exterior and wings runs.
		/// </summary>
		GCMountInfo = 8100,/* 坐骑信息 */
		MountInfoMsg = 8101,/* 已解锁坐骑信息 */
		CGMountUnlockMsg = 8102,/* 坐骑解锁请求 */
		GCMountUnlockResult = 8103,/* 坐骑装备数据返回 */
		CGEquipMountMsg = 8104,/* 装备坐骑请求 */
		GCEquipMountResult = 8105,/* 装备坐骑结果返回 */
		CGGetMountMsg = 8106,/* 坐骑下马请求 */
		GCGetMountResult = 8107,/* 坐骑下马结果返回 */
		CGDebugMountMsg = 8108,/* 竞技场外形去除请求 */
		GCDebugMountResult = 8109,/* 竞技场外形去除返回 */
		GCMountTimeOutId = 8110,/* 坐骑时效过期推送 */
		#endregion

		#region Server Message9
		/// <summary>
		/// The 9800 run is 36 members long, 9800 to 9835, the longest hundred-block after the
		/// war-group and team runs.
		/// </summary>
		CGSignUp = 9800,/* 请求报名 */
		GCSignUpResult = 9801,/* 报名不成功提示 */
		CGGetMasters = 9802,/* 获取师傅列表 */
		GCGetMasters = 9803,
		CGGetPupils = 9804,/* 获取徒弟列表 */
		GCGetPupils = 9805,
		CGTakeAsMaster = 9806,/* 收徒 */
		GCTakeAsMaster = 9807,
		GCPushApplyMsg = 9808,/* 推送拜师请求 */
		CGApplyChoice = 9809,/* 拜师结果 */
		GCApplyChoice = 9810,
		CGDelMaster = 9811,/* 解除师徒关系 */
		GCDelMaster = 9812,
		CGDelPupil = 9813,
		GCDelPupil = 9814,
		CGGraduate = 9815,/* 出师 */
		GCSendGraduateMsg = 9816,/* 出师响应 */
		CGGraduateChoice = 9817,/* 出师结果 */
		GCGraduateChoiceResult = 9818,/* 出师回复*/
		GCLoginPushNovitiate = 9819,/* 登录信息 */
		GCUpdateNovitiateInfo = 9820,/* 更新等级信息 */
		Scene2SocialUpdateTitle = 9821,/* 更新头衔 */
		Scene2SocialNoviiateAddlevel = 9822,/* 徒弟添加等级 */
		NovitiateCache = 9823,/* 玩家缓存信息 */
		Social2SceneUpdateNovitiate = 9824,/* 通知场景更新徒弟信息 */
		Scene2SocialUpdateAchive = 9825,/* 上报成就信息 */
		CGGetNovitiateReward = 9826,/* 领取师徒奖励 */
		GCGetNovitiateReward = 9827,/* 返回师徒奖励 */
		NovitiateAchive = 9828,/* 师徒成就结构体 */
		ReciveReward = 9829,/* 已经领取奖励 */
		GCLoginPushNovitiateAchive = 9830,/* 登陆推送成就信息 */
		GCUpdateNovitiateAchive = 9831,/* 信息改变推送 */
		NovitiateInfo = 9832,/* 玩家师傅信息结构体 */
		Scene2SocialAddHorno = 9833,/* 新秀加喇叭 */
		Social2SceneAddReward = 9834,/* 印鉴数量增加通知 */
		Scene2SocialGetNovitiateCache = 9835,
		#endregion

		#region Server Message10
		/// <summary>
		/// Online gifts take 10200 to 10203, filling the gap between the 10100 and 10300 runs
		/// declared near the top.
		/// </summary>
		GCOnlineGiftInfo = 10200,/* 在线礼包信息返回 */
		OnlineRewardMsg = 10201,/* 在线礼包结构体 */
		CGGetOnlineGiftMsg = 10202,/* 领取在线礼包 */
		GCGetOnlineGiftResult = 10203,/* 在线礼包领取返回 */
		#endregion

		#region Server Message1
		/*限时活动大富翁*/
		MonopolyGrid = 11600,/* 格子结构体 */
		/// <summary>
		/// The Monopoly entries run from 11600 to 11611. The same region then jumps to 11700 for
		/// the limit-buy entries.
		/// </summary>
		MonopolyConfig = 11601,/* 大富翁格子配置 */
		RollInfo = 11602,/* 大富翁轮数配置 */
		GCPushMonopolyGrid = 11603,/* 大富翁格子推送 */
		GCPushMonopolyConfig =11604,/* 大富翁格子配置推送 */
		GCLoginPushRollInfo = 11605,/* 轮数配置登录推送 */
		CGRollDice = 11606,/* 请求摇色子 */
		GCRollDiceResult = 11607,/* 色子结果 */
		GCUpdateMonopolyPoint = 11608,/* 扣积分 */
		Scene2SocialActivityEnd = 11609,/* 限时活动结束通知 */
		
		RankLimit = 11610,/*充排行榜限时活动接口*/
		Scene2SocialUpdateLimitParam = 11611,/*场景通知中心修改参数*/

		OperateLimitBuyInfo = 11700,
		GCOperateLimitBuyAllTableMsg = 11701,/* 运营活动-限时秒杀 */
		CGOperateLimitBuy = 11702,
		GCOperateLimitBuy = 11703,
		#endregion

		#region Server Message10
		/// <summary>
		/// Operate entries take 10900 to 10905, and operate ranks take 11400 to 11401 in the next
		/// region.
		/// </summary>
		Social2ScenePushActivity = 10900,
		Social2SceneActivityOperate = 10901,
		OperateInfo = 10902,
		GCPushOperateInfo = 10903,
		GCOperateOpen = 10904,
		GCOperateEnd = 10905,
		#endregion

		#region Server Message11
		GCOperateRankAllTableMsg = 11400,
		OperateRankInfo = 11401,
		#endregion

		#region Server Message11
		/// <summary>
		/// Order entries take 10600 to 10606.
		/// </summary>
		OrderInfo = 10600,	/* 订单结构体 */
		CGCreateOrder = 10601,	/* 客户端请求创建订单 */
		GCCreateOrderBack = 10602,	/* 服务端返回创建订单 */
		CGGetOrderState = 10603,	/* 客户端请求获取订单状态 */
		GCOrderStateBack = 10604,	/* 服务器返回订单状态 */
		GCLoginPushOrderInfo = 10605,	/* 登录推送玩家未发货订单 */
		Social2ScenePaySuccess = 10606,	/* bos后台充值成功， */
		#endregion

		#region Server Message7
		/* 宠物信息*/
		CGGetPetInfoMsg = 7400,/* 获取宠物信息请求 */
		/// <summary>
		/// Pet entries run from 7400 to 7425. The shallower indentation of 7423 to 7425 does not
		/// change membership or values.
		/// </summary>
		GCPetInfoBack = 7401,/* 宠物信息推送 */
		PetInfo = 7402,/* 宠物结构体 */
		GCPushAttrChange = 7403,/* 属性变化快速推送 */
		PetSkillInfo = 7404,/* 宠物技能结构体 */
		AttrValue = 7405,/* 属性值 */
		CGCallPetMsg = 7406,/* 召唤宠物 */
		GCCallPetResult = 7407,/* 宠物状态结果 */
		CGRenameMsg = 7408,/* 宠物改名 */
		GCRenameResult = 7409,/* 改名结果 */
		CGPetAddExp = 7410,/* 宠物喂食请求 */
		GCPetAddExpResult = 7411,/* 喂食结果 */
		CGUpStageMsg = 7412,/* 宠物进化 */
		GCUpStageResult = 7413,/* 进化结果 */
		CGPetLearnSkillMsg = 7414,/* 宠物学习技能 */
		GCPetLearnSkillResult = 7415,/* 技能学习结果 */
		CGPetSkillLevelUpMsg = 7416,/* 宠物技能升级 */
		GCPetSkillLevelResult = 7417,/* 宠物技能升级结果 */
		CGPetChangeMsg = 7418,/* 宠物切磋请求 */
		GCPetChangeResult = 7419,/* 宠物切磋结果 */
		GCPushPetIsLive = 7420,/* 推送宠物是否活着 */
		CGPetTrainMsg = 7421,/* 宠物培养消息 */
		GCPetTrainResult = 7422,/* 宠物培养返回 */
	CGPetTrainSaveMsg= 7423,/* 保存培养资质 */
	GCPetTrainSaveResult= 7424,/* 保存培养资质结果 */
	CGPetReliveMsg = 7425,/* 宠物复活 */
		#endregion

		#region Server Message3000-3500
		/// <summary>
		/// Movement and misc scene entries take 3000 to 3030. CGResetPos at 3025 is a different
		/// member from GCResetPos at 3004.
		/// </summary>
		CGSendMove = 3000,	/* 玩家移动 */
		GCSendMove = 3001,	/* 玩家移动返回 */
		CGStopMove = 3002,	/* 玩家停止移动 */
		GCStopMove = 3003,	/* 玩家停止返回 */
		GCResetPos = 3004,
		GCPushServerLevelMsg = 3005,	/* 全服限时等级推送 */
		CGTestMove = 3006,	/* 测试跑路 */
		GCTestMove = 3007,	/* 显示明细 */
		CGRebornThere = 3008,
		GCRebornThereResult = 3009,
		GCPushPlayerCountMsg = 3010,
		PlayerPos = 3011,
		GCFreshMemberPos = 3012,
		CGGiftCodeAwardMsg = 3013,
		GCGiftCodeAwardResult = 3014,
		CGPlayerRenameMsg = 3015,
		GCPlayerRenameResult = 3016,
		CGViewOtherPlayerMsg = 3017,
		GCViewOtherPlayerResult = 3018,
		CGCurrencyExchange = 3019,
		GCCurrencyExchange = 3020,
		CGSetDrug = 3021,
		GCLoginPushDrug = 3022,
		CGChangeDirection = 3023,
		GCChangeDirection = 3024,
		CGResetPos = 3025,
		CGPetSendMove = 3026,
		CGPetStopMove = 3027,
		CGPetChangeDirection = 3028,
		CGGather = 3029,
		GCGather = 3030,
		#endregion

		#region Server Message9
		/// <summary>
		/// Ranking takes 9500 to 9503.
		/// </summary>
		CGGetRankListMsg = 9500,
		GCRankListResult = 9501,
		RankInfo = 9502,
		GGRankAwardMsg = 9503,
		#endregion

		#region Server Message11
		/// <summary>
		/// Recharge operations take 11000 to 11008.
		/// </summary>
		GCRechargeOperateAllTableMsg = 11000,
		RechargeOperateInfo = 11001,
		GCRechargeOperateInfo = 11002,
		RechargeOperate = 11003,
		SingleRecharge = 11004,
		CGGetRechargeOperate = 11005,/* 请求获取充值累计礼包 */
		GCGetRechargeOperateResult = 11006,/* 获取充值累计礼包结果 */
		CGBuyFundGiftBag = 11007,	/* 请求购买基金礼包 */
		GCBuyFundGiftBagResult = 11008,	/* 购买基金礼包结果 */
		#endregion

		#region Server Message 10801-10900
		/// <summary>
		/// Red-pack entries fill 10800 to 10815 with no gaps.
		/// </summary>
		CGSendRedPackMsg = 10800,
		CGSendRedPackSystemMsg = 10801,
		GCSendRedPackResult = 10802,
		CGViewRedPackListMsg = 10803,
		GCViewRedPackListResult = 10804,
		GCViewRedPackResult = 10805,
		CGTakeRedPackMsg = 10806,
		GCTakeRedPackResult = 10807,
		GCSendSysRedPackMsg = 10808,
		GCPushNewRedPackMsg = 10809,
		GGSendRedPackMsg = 10810,
		GGIncrMoneyMsg = 10811,
		RedPackSimpleInfo = 10812,
		PlayerRedPackInfo = 10813,
		RedPackInfo = 10814,
		TakeRedPackInfo = 10815,
		#endregion

		#region Service Data Message 200-300
		/// <summary>
		/// The 200 run holds the lowest values in the enum. Its names join two server roles with a
		/// 2, as in Gate2LoginReport; the numbers carry no such structure.
		/// </summary>
		ServerInfo = 200,
		MergeRule = 201,
		Gate2LoginReport = 202,
		Login2GateResult = 203,
		Scene2CenterReport = 204,
		Center2SceneResult = 205,
		Login2BossReport = 206,
		Login2CenterRegisterAccount = 207,
		Boss2LoginResult = 208,
		Login2CenterMergeReport = 209,
		Gate2CenterReport = 210,
		Center2GateResult = 211,
		Social2CenterReport = 212,
		Center2SocialResult = 213,
		ClientDisconnect = 214,
		Scene2CenterChangeScene = 215,
		Center2SceneChangeScene = 216,
		Scene2SocialGetTeamData = 217,
		Social2SceneTeamData = 218,
		Social2SceneDelTeamCache = 219,
		Scene2SocialRefreshTeamCache = 220,
		Social2SceneRefreshTeamCacheResult = 221,
		Scene2CenterRegisterPlayer = 222,
		Social2SceneRefreshTeamScene = 223,
		ReportItemData = 224,
		StallData = 225,
		Social2SceneIncrItem = 226,
		Social2SceneDecrItem = 227,
		Scene2SocialUpShelfCheck = 228,
		Scene2SocialUpShelf = 229,
		Scene2SocialOffShelf = 230,
		Scene2SocialPrepBuy = 231,
		Social2ScenePrepBuyOk = 232,
		Scene2SocialBuyItem = 233,
		Scene2SocialPushShelf = 234,
		Scene2BossUseCdk = 235,
		Boss2SceneUseCdkResult = 236,
		AwardItem = 237,
		Login2CenterReport = 238,

		/* 查找Boss服 */
		GetBosshostFromCenter = 239,
		/// <summary>
		/// 240 follows the unnumbered GetBosshostFromCenter at 239. The block comment above it does
		/// not interrupt the sequence.
		/// </summary>
		CenterBackBossServer = 240,

		Social2SceneOffLine = 241,
		Login2CenterDelRole = 242,
		Center2SocialDelRole = 243,
		Social2SceneDelRole = 244,
		Social2SceneForceOfficeLine=245,
		/// <summary>
		/// 246 is the last value in the 200 run; 247 to 299 are free before Vector3Info at 300.
		/// </summary>
		Social2SceneNoTeam = 246,
		#endregion

		#region Server Message11
		/// <summary>
		/// Return rewards take 11300 to 11307.
		/// </summary>
		GCReturnRewardInfo = 11300,
		GetRewardMsg = 11301,
		CGGetReturnRewardMsg = 11302,
		GCGetReturnRewardResult = 11303,
		GCPushStartReturnRewardMsg = 11304,
		CGGetBoundRoleMsg = 11305,
		GCGetBoundRoleResult = 11306,
		CGGetStartReturnRewardMsg = 11307,
		#endregion

		#region Server Message10
		/// <summary>
		/// Reward recovery takes 10500 to 10509. The dashed comment before #endregion is inside
		/// this region, but the members after it start the 8000 run.
		/// </summary>
		GCRewardRecoveryInfo = 10500,
		RewardMsg = 10501,
		CGGetRewardMsg = 10502,
		GCGetRewardResult = 10503,
		CGGetItemRewardMsg = 10504,
		GCGetItemRewardResult = 10505,
		CGGetRewardOneKeyMsg = 10506,
		GCGetRewardOneKeyResult = 10507,
		CGGetTopRewardOneKeyMsg = 10508,
		GCGetTopRewardOneKeyResult = 10509,
		/*----------------跑商--------------------*/
		#endregion

		#region Server Message8
		CarInfo = 8000,															
		/// <summary>
		/// The 8000 run follows the unnumbered CarInfo at 8000 and continues to 8021.
		/// </summary>
		CommodityInfo = 8001,
		CGRunBusinessEntry = 8002,
		GCRunBusinessEntry = 8003,	
		GCBuyCommodity = 8004,
		CGBuyCommodityOK = 8005,
		GCBuyCommodityOK = 8006,
		CGRunBusinessStart = 8007,
		GCRunBusinessStart = 8008,	
		GCAttackCarResult = 8009,
		CGGetCarPos = 8010,
		GCGetCarPos = 8011,
		GCInitCarInfo = 8012,
		GCRefreshCommodityInfo = 8013,
		GCCheckCommodityList = 8014,
		CGRunBusinessEnd = 8015,
		GCRunBusinessEnd = 8016,
		GCRunBusinessTimeout = 8017,	
		GCUpdateShield= 8018,
		GCPushMemberDeliver = 8019,	/* 推送队员结果（镖车或个人） */
		CGFollowCar = 8020,	/* 直接跟镖 */
		CGCancelFollowCar = 8021,	/* 队长取消跟镖 */
		#endregion

		#region Server Message2000-2500
		/// <summary>
		/// Scene entry takes 2000 to 2013. Trailing tabs after some members are whitespace only.
		/// </summary>
		CGEnterScene = 2000,	/* 玩家请求进入场景 */
		GCEnterScene = 2001,	/* 玩家请求进入场景返回 */
		CGEnterSceneOk = 2002,/* 客户端已进入通知 */
		GCEnterSceneOk = 2003,	/* 客户端已进入通知返回 */
		GCCharacterObjsInView = 2004,/* 玩家进入场景中的玩家列表 */
		GGEnterExistScene = 2005,/* 服务器通知玩家已进入场景（主要用于玩家副本与房间中切换服务器等，不需要切场景） */
		GCDelObject = 2006,						
		GCPutDeviceInfo = 2007,					
		CGPickDevice = 2008,			
		GCPickDevice = 2009,			
		CGChangeAttackState = 2010,	
		GCChangeAttackState = 2011,	
		GCEnterSceneAreaMsg = 2012,
		GCEnterFirstDungeonMsg = 2013,
		#endregion

		#region Server Message11
		/* 积分商城 */
		GCShopInfo = 7700,
		/// <summary>
		/// The shop run is 7700 to 7705. It keeps GG names in the same sequence as CG and GC names.
		/// </summary>
		GoodsInfoMsg = 7701,
		CGBuyGoods = 7702,
		GCBuyGoodsResult = 7703,

		GGBuyWarGroupGoodsMsg = 7704,
		GGBuyWarGroupGoodsResult = 7705,
		#endregion

		#region Server Message8
		/// <summary>
		/// Shrine entries take 8900 to 8907.
		/// </summary>
		CGEnterShrine = 8900,	/* 挂机进入圣域 */
		GCEnterShrine = 8901,	/* 进入结果 */
		IdentiyPoint = 8902,	/* 积分结构体 */
		GCUpdatePoint = 8903,	/* 更新积分推送 */
		GCPushPointList = 8904,	/* 主界面积分信息 */
		GCShrineBossHp = 8905,	/* Boss血量推送 */
		ShrineRank = 8906,	/* 排行榜 */
		GCPushShrineRank = 8907,	/* 推送排行榜 */
		#endregion

		#region Server Message
		/// <summary>
		/// The skill run is 4000 to 4029. CGCanCelSkill and GCPushCanCelSkill are spelled with a
		/// capital C mid-word, and string lookups must match that.
		/// </summary>
		CGUseSkill = 4000,	/* 使用技能 */
		GCUseSkillResult = 4001,/* 使用技能返回 */
		GCBroadcastuseSkill = 4002, /* 广播对象使用技能 */
		HurtInfo = 4003,
		GCPushSkillHurtInfo = 4004,	/* 技能伤害推送 */
		CGCanCelSkill = 4005,	/* 请求取消技能 */
		GCPushCanCelSkill = 4006, /* 广播技能取消 */
		SkillInfo = 4007, /* 技能信息*/
		GCPushSkillStatus = 4008,	/* 技能状态推送 */
		GCLoginPushSkills = 4009,	/* 登录推送玩家技能 */
		GCBuffInfo = 4010,
		SkillCdInfo = 4011,
		GCPushSkillCdInfo = 4012,	/* 推送技能CD信息 */
		GCAddEnterBattle = 4013,	/* 服务器广播新进战斗 */
		GCDelEnterBattle = 4014,	/* 服务器广播退出战斗 */
		GCEnterBattles = 4015,	/* 服务器广播进场玩家列表 */
		CGLearnSkill = 4016,		/* 玩家学习技能请求 */
		GCLearnSkillResult = 4017,		/* 玩家学习技能返回 */
		GCAddSkill = 4018,			/* 服务器推送玩家获得新技能 */
		CGLearnQigong = 4019,		/* 玩家请求升级内功 */
		GCLearnQigongResult = 4020,	/* 玩家请求升级内功返回 */
		CGSkillSet = 4021,			/* 玩家请求技能列表设置 */
		GCSkillSetResult = 4022,	/* 玩家请求技能列表设置返回 */
		CGGetNewSkill = 4023,			/* 玩家领取新技能 */
		GCGetNewSkillResult = 4024,/* 玩家领取新技能返回 */
		GCPushBuffDamage = 4025,		/* 服务器推送Buff类持续性伤害消息 */
		GCPushEnmity = 4026,			/* 推送对象被攻击时敌对的新目标，也即仇恨推送 */
		GCPushShieldHp = 4027,			/* 推送护盾生命值 */
		CGPetUseSkill = 4028,			/* 宠物使用技能 */
		CGPetCanCelSkill = 4029,			/* 宠物取消技能 */
		#endregion

		#region Social Server Message 400-500社会服务器通讯协议	
		/// <summary>
		/// The social-server run is 400 to 413. Names such as ChatMsg2Soical and
		/// Scocial2SceneAwardCDKMsg are used exactly as spelled.
		/// </summary>
		JoinScene2Social = 400,
		LeaveScene2Social = 401,
		CreateSocialSession = 402,
		RemoveSocialSession = 403,
		RemoveRoom2Social = 404,
		ChatMsg2Soical = 405,			/* 向好友聊天 */
		CreateRoom2Social = 406,
		JoinRoom2Social = 407,
		LeaveRoom2Social = 408,
		PlayerInfo2Social = 409,	/* 玩家属性数据包 */
		PlayerLineOut2Social = 410, /* 玩家下线 */
		SendMailBySocial = 411,
		GGToSocialUpdateShieldMsg = 412,
		Scocial2SceneAwardCDKMsg = 413,	/* 领取成功发小喇叭消息 */
		#endregion

		#region Server Message9
		/// <summary>
		/// Stall entries take 9400 to 9418.
		/// </summary>
		StallItemDetailInfo = 9400, /* 物品详情单位 */
		StallItemNumInfo = 9401, /* 物品数量单位 */
		CGGetSaleStatistic = 9402,/* 请求出售统计 */
		GCPushSaleStatistic = 9403,/* 推送出售统计 */
		CGGetSaleDetail = 9404, /* 请求出售详情 */
		GCPushSaleDetail = 9405, /* 推送出售详情 */
		CGBuyItem = 9406, /* 请求购买物品 */
		GCBuyResult = 9407, /* 购买结果 */
		CGUpShelf = 9408, /* 请求上架物品 */
		GCUpShelf = 9409,/* 推送上架结果 */
		CGOffShelf = 9410, /* 请求下架物品 */
		GCOffShelf = 9411, /* 推送下架结果 */
		CGGetOtherPlayerSale = 9412,/*访问玩家摆摊数据*/
		GCPushOtherPlayerSale = 9413, /* 推送玩家摆摊数据 */
		GCPushSelfStall = 9414, /* 推送玩家摆摊数据 */
		CGReUpShelf = 9415,/* 重新摆出 */
		GCInitSelfStall = 9416, /* 初始化摆摊数据 */
		GCReUpShelf = 9417,/* 重新摆出返回 */
		GCRefreshStall = 9418,/* 摆摊刷新 */
		#endregion

		#region Server Message9
		/// <summary>
		/// Storage entries take 9700 to 9709.
		/// </summary>
		StoreInfo = 9700,/* 仓库结构体 */
		CGToStore = 9701,/* 物品放入仓库 */
		GCToStoreResult = 9702,/* 放入仓库结果 */
		CGToPack = 9703,/* 仓库取出物品 */
		GCToPackResult = 9704,/* 取出结果 */
		CGArrangeStore = 9705,/* 仓库整理 */
		GCArrageStoreResult = 9706,/* 仓库整理结果 */
		CGBuyPage = 9707,/* 购买页面 */
		GCBuyPageResult = 9708,/* 页面购买结果 */
		GCInitStore = 9709,/* 初始化仓库 */
		#endregion

		#region Server Message6 6000-6100
		/// <summary>
		/// Task entries take 6000 to 6019. TaskInfor, CGReciveTask and CGCatchComplate are member
		/// names as written.
		/// </summary>
		TaskInfor = 6000,/* 任务信息结构体 */
		TaskStatus = 6001, /* 任务状态结构体 */
		RewardItem = 6002,/* 奖励物品结构体 */
		CGDeliverTask = 6003,/* 客户端发放任务 */
		CGFinishTask = 6004,/* 客户端完成任务请求 */
		GCTaskListBack = 6005, /* 登陆任务状态返回 */
		GCTaskInforBack = 6006,/* 返回任务消息 */
		CGCollection = 6007, /* 领取征收任务自动完成*/
		CGReciveTask = 6008,/* 领取可接任务 */
		CGCatchComplate = 6009,/* 抓捕完成 */
		CGCatchCreatMonster = 6010,/* 抓捕刷怪 */
		CGCatchGiveUpTask = 6011,/* 放弃抓捕任务 */
		CGOpenDialog = 6012,/* 向NPC发送消息 */
		GCMenverOpenDialog = 6013,/* 获取NPC列表 */
		GCSendTaskOver = 6014,/*发送完成的任务 */
		GCSendMainTasks = 6015,/*发送主线任务 */
		GCSendTaskReward = 6016,/*任务奖励推送 */
		GCCreatMonsterBack = 6017,/*人物刷新怪物推送 */
		GCSendTaskMonster = 6018,/*怪物刷新协议 */
		CGCatchCreatProp = 6019,/* 找寻刷道具 */
		#endregion

		#region Server Message
		/// <summary>
		/// This region holds 9300 to 9306 first and then 8200 to 8255. Declaration order runs high
		/// to low here, but numeric lookups are unaffected.
		/// </summary>
		CGMakeTeamConfirm = 9300,
		GCMakeTeamConfirm = 9301,
		CGConfirmResult = 9302,
		GCConfirmResult = 9303,
		MemberConfirmResultInfo = 9304,	/* 成员确认进度 */
		GCAllComplete = 9305,
		GCSetConfirmResult = 9306,
		/// <summary>
		/// The team run continues from 8200 to 8255 without gaps.
		/// </summary>
		TeamMember = 8200,
		TeamInfo = 8201,
		CGSelfTeamInfo = 8202,	/* 个人组队信息 */
		GCSelfTeamInfo = 8203,	/* 个人组队信息返回 */
		CGNearTeamList = 8204,	/* 附近P列表 */
		GCNearTeamList = 8205,	/* 附近P列表返回 */
		CGAskList = 8206,		/* 收到邀请列表 */
		GCAskList = 8207,			/* 收到的邀请列表返回 */
		CGJoinAskList = 8208,		/* 申请加入列表 */
		GCJoinAskList = 8209,		/* 申请加入的列表返回 */
		CGClearAskList = 8210,		/* 清空申请列表 */
		GCClearAskList = 8211,		/* 申请列表返回 */
		CGCreateTeam = 8212,		/* 创建队伍 */
		GCCreateTeam = 8213,		/* 队伍结果返回 */
		CGUpdateTeamTarget = 8214,	/* 更改队伍目标 */
		GCUpdateTeam = 8215,		/* 队伍更改返回 */
		CGJoinTeam = 8216,			/* 加入队伍 */
		GCJoinTeam = 8217,			/* 加入队伍返回 */
		CGLeaveTeam = 8218,		/* 离开队伍 */
		GCLeaveTeam = 8219,		/* 离开队伍返回 */
		CGInviteJoinTeam = 8220,	/* 邀请入队 */
		GCInviteJoinTeam = 8221,	/* 收到邀请入队 */
		CGInviteResult = 8222,	/* 处理入队邀请 */
		GCRefuseInvite = 8223,	/* 收到拒绝邀请 */
		CGJoinFollow = 8224,		/* 加入跟随 */
		GCJoinFollow = 8225,		/* 加入跟随返回 */
		CGCancelFollow = 8226,	/* 取消跟随 */
		GCCancelFollow = 8227,	/* 取消跟随返回 */
		CGPlayerAutoMatch = 8228, /* 个人匹配 */
		GCSendEnterDungeonAsk = 8229,	/* 发送匹配通知 */
		CGEnterDungeonAnswer = 8230,	/* 匹配回复结果 */
		CGTeamWithPlayer = 8231,	/* 匹配成功 组队继续本关 */
		CGLevelTeamDoNext = 8232,	/* 匹配成功 组队前往下一关 */
		CGSwapCaptain = 8233,		/* 队长转让 */
		GCSwapCaptain = 8234,		/* 队长转让返回 */
		CGRefuseAskPlayer = 8235,	/* 设置拒绝加入队伍标志 */
		GCRefuseAskPlayer = 8236,	/* 拒绝加入队伍标志设置返回 */
		CGTeamAutoMatch = 8237,	/* 队伍匹配 */
		GCTeamAutoMatch = 8238,	/* 队伍匹配返回 */
		CGCancelTeamAutoMatch = 8239,	/* 队伍取消匹配 */
		GCCancelTeamAutoMatch = 8240,	/* 队伍取消匹配返回 */
		CGCancelPlayerAutoMatch = 8241,	/* 玩家取消匹配 */
		GCCancelPlayerAutoMatch = 8242,	/* 玩家取消匹配返回 */
		CGCaptainCallFollow = 8243,	/* 队长召集 */
		GCCaptainCallFollow = 8244,	/* 队长召集返回 */
		GCPlayerAutoMatch = 8245,	/* 玩家个人匹配结果推送 */
		Scene2SocialCancelFollow = 8246,	/* 玩家取消跟随 */
		GGUpdateTeamState = 8247,	/* 推送队伍状态切换到跟随 */
		GCAskJoinFollow = 8248,	/* 询问是否直接加入匹配 */
		CGCaptainHangup = 8249,	/* 队长挂机切磋[PK] */
		GCCaptainHangup = 8250,	/* 队长挂机切磋[PK] */
		CGApplyCaptain = 8251,		/* 申请成为队长 */
		GCApplyCaptain = 8252,		/* 申请成为队长 */
		CGApplyCaptainResult = 8253,/* 申请成为队长，队长处理 */
		CGGetPlayerTeamStatus = 8254,
		GCGetPlayerTeamStatus = 8255,
		#endregion

		#region Server Message9
		/// <summary>
		/// World-boss entries take 9200 to 9204.
		/// </summary>
		GCStartActivityBossMsg = 9200,	/* 开启或者结束全服推送消息 */
		WildWorldBossInfo = 9201,	/* boss信息 */
		GCPushWildWorldBossList = 9202,	/* 列表信息推送 */
		GCUpdateWildWorldBossStatus = 9203,	/* 更新boss状态推送 */
		GCOpenTimeBossResult = 9204,	
		#endregion

		#region Server Message7
		/// <summary>
		/// Transform entries take 7900 to 7907, the last hundred-block below 8000.
		/// </summary>
		TransformersInfo = 7900,/* 变身卡结构体 */
		CGTransformers = 7901,/* 请求变身 */
		CGChanging = 7902,/* 请求归位 */
		GCPushTransformers = 7903,/* 变身结果推送 */
		GCPushChanging = 7904,/* 解除变身 */
		GCInitTransformers = 7905,/* 登录推送变身数据 */
		GCPushEndTransformers = 7906,/* 推送结束状态结束 */
		GCPushTransformersTimeout = 7907,/* 推送时效 */
		#endregion

		#region Server Message11
		/// <summary>
		/// VIP entries take 11100 to 11103.
		/// </summary>
		VipInfo = 11100,/* VIP信息 */
		CGRecvGift = 11101,/* 领取VIP礼包 */
		GCRecvGift = 11102,/* 领取VIP礼包结果 */
		GCLoginPushVip = 11103,/* 登录推送VIP */
		#endregion

		#region Server Message
		/// <summary>
		/// The war-group region starts at 8600 and runs to 8648. It then skips the 8700 tower run
		/// and resumes at 8800 to 8846.
		/// </summary>
		GCPushWarGroupInfo = 8600,/* 推送战盟信息 */
		GCPushImportantData = 8601,/* 战盟资金、军功 */
		CGCreatWarGroupMsg = 8602,
		GCCreatWarGroupResult = 8603,
		CGModifyNameMsg = 8604,
		GCModifyNameResult = 8605,
		CGLevelUpSkillMsg = 8606,
		GCLevelUpSkillResult = 8607,
		CGGetAwardMoneyMsg = 8608,
		GCGetAwardMoneyResult = 8609,
		CGEnterManorMsg = 8610,
		GCEnterManorResult = 8611,
		CGExitManorMsg = 8612,
		GCExitManorResult = 8613,
		CGBattleBossActMsg = 8614,
		GCActStageMsg = 8615,
		GCPushWarGroupExpMsg = 8616,
		GCPushWarGroupBossInfoMsg = 8617,
		CGWarGroupSignMsg = 8618,
		GCWarGroupSignResult = 8619,
		CGWarGroupSacrificeMsg = 8620,
		GCWarGroupSacrificeResult = 8621,
		CGTakeSacrificeBoxMsg = 8622,
		GCTakeSacrificeBoxResult = 8623,
		CGExpDrinkMsg = 8624,
		GCExpDrinkResult = 8625,

		/* 战盟提交服务器消息 */
		GGCreatWarGroupMsg = 8626,
		GGModifyNameMsg = 8627,
		GGIncrWarGroupDataMsg = 8628,
		GGWarGroupMsg = 8629,	/* 从战盟中获取 参加活动的人员列表  */

		/* 要塞战 */
		GGFortWarSignUpMsg = 8630,
		GGFortWarCancelSignUpMsg = 8631,
		GGFortWarDropMsg = 8632,
		GGCountJoinWarGroupMsg = 8633,
		GGFortWarEndMsg = 8634,
		FortWarResultInfo = 8635,
		GGFortWarSignUpStartMsg = 8636,
		GGFortWarWillStartMsg = 8637,

		GGWarGroupDissolveMsg = 8638,	/* 战盟解散通知 */

		GGChangeWarGroupSceneServer = 8639,
		GSWarGroupAnswerMsg = 8640,
		GSWarGroupAnswerAwardMsg = 8641,
		SGPlayerAnswerAwardMsg = 8642,
		GSWarGroupExpEndMsg = 8643,
		SGCreatAnswerBossMsg = 8644,

		GCPushWarGroupAnswerMsg = 8645,
		CGWarGroupAnswerMsg = 8646,
		GCWarGroupAnswerResult = 8647,
		GCWarGroupRightNumResult = 8648,

		/// <summary>
		/// 8800 opens the second run of this region. Enum.GetValues places the tower members 8700
		/// to 8709 and nothing else between 8648 and 8800.
		/// </summary>
		WarGroupData = 8800,/* 战盟数据包 */
		WarGroupSimpleData = 8801,	/* 战盟简单信息 */
		WarGroupBase1 = 8802,	/* 战盟基础信息1 */
		WarGroupBase2 = 8803,	/* 战盟基础信息2 */
		BuildLevelData = 8804,	/* 建筑等级 */
		HistoryData = 8805,/* 战盟历史记录 */
		MemberSkillData = 8806,	/* 成员技能数据 */
		MemberData = 8807,	/* 成员数据 */
		ApplyMemberData = 8808,	/* 申请成员数据 */
		GCPushJoinWarGroup = 8809,	/* 推送加入战盟 */
		CGGetWarGroupInfoMsg = 8810,	/* 获取报名列表 */
		GCGetWarGroupInfoResult = 8811,
		CGGetListMsg = 8812,	/* 没有战盟主动请求战盟列表 */
		GCWarGroupListResult = 8813,
		CGApplyJoinMsg = 8814,	/* 申请入盟 */
		GCApplyJoinResult = 8815,
		CGGetApplyMemberMsg = 8816,	/* 获取申请成员列表 */
		GCGetApplyMemberResult = 8817,
		CGDealApplyMsg = 8818,	/* 处理申请结果 */
		GCDealApplyResult = 8819,
		CGSearchWarGroupMsg = 8820,	/* 搜索战盟 */
		GCSearchWarGroupResult = 8821,
		CGExitWarGroupMsg = 8822,	/* 退出战盟 */
		GCExitWarGroupResult = 8823,
		CGKickMemberMsg = 8824,	/* 踢出战盟成员 */
		GCKickMemberResult = 8825,
		GCKickOutResult = 8826,	/* 被踢出战盟推送 */
		CGLevelUpBuildMsg = 8827,	/* 升级战盟建筑 */
		GCLevelUpBuildResult = 8828,
		CGModifyNoticeMsg = 8829,	/* 修改战盟公告 */
		GCModifyNoticeResult = 8830,
		CGAllocationSkillPointMsg = 8831,	/* 领取战盟技能点 */
		SkillLevelUpData = 8832,
		GCAllocationSkillPointResult = 8833,
		SkillLevelUpResultData = 8834,
		CGChangePositionMsg = 8835,	/* 改变战盟职位 */
		GCChangePositionResult = 8836,
		PositionData = 8837,	/* 战盟成员职位 */
		GCPushWarGroupHistory = 8838,
		CGResignMsg = 8839,	/* 辞职 */
		GCResignResult = 8840,
		CGSetApplyAutoMsg = 8841,	/* 设置自动入盟 */
		GCSetApplyAutoResult = 8842,
		CGInviteJoinMsg = 8843,	/* 邀请入盟 */
		GCInviteJoinResult = 8844,
		GCPushInviteJoinMsg = 8845,	/* 推送入盟邀请 */
		GCPushApplyJoinMsg = 8846, /* 推送入盟申请 */
		#endregion

		#region Server Message8
		/// <summary>
		/// Wings take 8400 to 8408, the last run declared. Its position at the end has no effect on
		/// its numbers.
		/// </summary>
		GCWingsInfo = 8400,/* 翅膀信息 */
		WingsInfoMsg = 8401,/* 已解锁翅膀信息 */
		CGWingsUnlockMsg = 8402,/* 翅膀解锁请求 */
		GCWingsUnlockResult = 8403,
		CGEquipWingsMsg = 8404,/* 装备翅膀请求 */
		GCEquipWingsResult = 8405,
		CGDebugWingsMsg = 8406,/* 取消翅膀请求 */
		GCDebugWingsResult = 8407,
		GCWingsTimeOutId = 8408,/* 翅膀时效过期推送 */
		#endregion
	}
}
