/*
 * Builds a batch of text with one entry per generator on GV, then runs it through a SQL helper in
 * a single call. The one method first makes sure it has an install-data object, since every
 * generator is handed that same object. It then fills a string array slot by slot, in index order.
 * Only after every slot exists does it combine the caller's SqlStr with the literal "phone", put
 * that text through LStr.ReplaceLineEnd, and pass the array and the text through
 * PageBase.ReplaceCreateSql twice. The result goes to CSqlHelper.ExecteBySql, and a positive count
 * from that call is reported as success.
 */
#pragma warning disable
using System;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Security.Cryptography;



namespace WELRENIX
{
    internal partial class HHIIOrTop_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// Returns true only when CSqlHelper.ExecteBySql returns a count above zero; a count of 0
        /// or any negative value gives false. Nothing here catches exceptions, so an exception
        /// thrown by a generator, by the connection step or by the execute call reaches the caller
        /// instead of turning into false. SqlStr is not read until all scripts are built, and
        /// InstallData may be null.
        /// </summary>
        public Boolean Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {
            // A null InstallData is swapped for a default object here so that none of the 347
            // generator calls below receives null. A caller may pass null and get whatever a
            // parameterless Initial_SQLTableInstallData carries.
            if (InstallData == null)
            {
                // Assigning to the parameter changes only this method's copy of the reference; the
                // caller's own variable still holds null after the method returns, and it never
                // sees this default object.
                InstallData = new Initial_SQLTableInstallData();
            }
            // Length 348 gives indexes 0 to 347. Index 0 is never assigned and stays null, while
            // each index from 1 to 347 is written exactly once below. So 348 - 1 = 347 scripts are
            // built. Adding a script at index 348 needs the length raised to 349; otherwise that
            // assignment throws IndexOutOfRangeException each time this method runs.
            string[] InstallDataScript = new string[348];
            // Every slot is filled the same way: a GV member is called with the shared InstallData
            // and the returned string is stored at the index written on the line. Calls run top to
            // bottom, so slot 1 is produced first and slot 347 last.
            InstallDataScript[1] = GV.MakeRegisterUserString(InstallData);
            InstallDataScript[2] = GV.MakeRegisterClientString(InstallData);
            InstallDataScript[3] = GV.MakeInstructString(InstallData);
            // No returned string is checked. A null or empty result is stored as it is and passed
            // on with the rest of the array at the end, where ReplaceCreateSql receives it.
            InstallDataScript[4] = GV.MakeInstructSentString(InstallData);
            InstallDataScript[5] = GV.MakeUpdateSoftString(InstallData);
            InstallDataScript[6] = GV.MakeSoftDownloadLogString(InstallData);
            InstallDataScript[7] = GV.MakeSoftVersionString(InstallData);
            InstallDataScript[8] = GV.MakeAppUserString(InstallData);
            InstallDataScript[9] = GV.MakeAppMerchandiserString(InstallData);
            // None of these assignments opens a connection. SqlStr is first used only after slot
            // 347 is filled, so building the scripts does not depend on the connection text.
            InstallDataScript[10] = GV.MakeAppInforString(InstallData);
            InstallDataScript[11] = GV.MakeAppUserCashHandselingString(InstallData);
            InstallDataScript[12] = GV.MakeAppUserCashConsumeString(InstallData);
            InstallDataScript[13] = GV.MakeAppUserCashToMerchandiserString(InstallData);
            InstallDataScript[14] = GV.MakeAppUserBankInforString(InstallData);
            InstallDataScript[15] = GV.MakeAppMerchandiserBankInforString(InstallData);
            InstallDataScript[16] = GV.MakeAppOrderInforString(InstallData);
            InstallDataScript[17] = GV.MakeAppUserCashGetBackString(InstallData);
            InstallDataScript[18] = GV.MakeAppMerchandiserCashCoverString(InstallData);
            InstallDataScript[19] = GV.MakeAppOrderRunwayString(InstallData);
            // Index numbers must stay unique. Writing a second generator to an index already in
            // use would silently replace the first string, because an array slot holds one value
            // and nothing here reports the overwrite.
            InstallDataScript[20] = GV.MakeAppAllocationInforString(InstallData);
            InstallDataScript[21] = GV.MakeAppMerchandiserInforString(InstallData);
            InstallDataScript[22] = GV.MakeAppGuidanceCashCenterString(InstallData);
            InstallDataScript[23] = GV.MakeAppGuidanceCashInforStringn(InstallData);
            InstallDataScript[24] = GV.MakeAppGuidancePersonString(InstallData);
            InstallDataScript[25] = GV.MakeAppGuidanceDealerInforString(InstallData);
            InstallDataScript[26] = GV.MakeAppGuidanceUserAuAvatarInforString(InstallData);
            InstallDataScript[27] = GV.MakeAppGuidanceUserDuty(InstallData);
            InstallDataScript[28] = GV.MakeAppGuidanceUserFeedbackString(InstallData);
            InstallDataScript[29] = GV.MakeAppGuidanceWarnusyInforString(InstallData);
            // If any generator throws, the slots after it are never filled and the execute call at
            // the end is never reached, so no part of the batch is handed to ExecteBySql.
            InstallDataScript[30] = GV.MakeAppGuidanceCashSaleInforString(InstallData);
            InstallDataScript[31] = GV.MakeAppGuidanceUserCashBuyInforString(InstallData);
            InstallDataScript[32] = GV.MakeAppStopMakeCashString(InstallData);
            InstallDataScript[33] = GV.MakeAppStopGetCashString(InstallData);
            InstallDataScript[34] = GV.MakeAppUserBalanceLogString(InstallData);
            InstallDataScript[35] = GV.MakeAppRouletteInfoString(InstallData);
            InstallDataScript[36] = GV.MakeAppRouletteCashString(InstallData);
            InstallDataScript[37] = GV.MakeAppGuidanceLotteryBuyString(InstallData);
            InstallDataScript[38] = GV.MakeAppUserADInforString(InstallData);
            InstallDataScript[39] = GV.MakeAppMerchandiserADInforString(InstallData);
            // Each slot is computed from InstallData alone as far as this method shows; no line
            // reads another slot's string, so a slot's content does not depend on what earlier
            // generators returned.
            InstallDataScript[40] = GV.MakeAppActiveString(InstallData);
            InstallDataScript[41] = GV.MakeAppADActionLogString(InstallData);
            InstallDataScript[42] = GV.MakeAppShareInfoString(InstallData);
            InstallDataScript[43] = GV.MakeAppShopTypeString(InstallData);
            InstallDataScript[44] = GV.MakeAppShopInfoString(InstallData);
            InstallDataScript[45] = GV.MakeAppUserLayerString(InstallData);
            InstallDataScript[46] = GV.MakeAppActiveBindTljLogString(InstallData);
            InstallDataScript[47] = GV.MakeAppTljPharseString(InstallData);
            InstallDataScript[48] = GV.MakeAppTljAttentionShopString(InstallData);
            InstallDataScript[49] = GV.MakeAppBonusPoolPay(InstallData);
            // No condition guards any slot. Every one of the 347 generators runs on every call,
            // whatever the contents of InstallData.
            InstallDataScript[50] = GV.MakeAppBonusPoolRecord(InstallData);
            InstallDataScript[51] = GV.MakeAppGBPoolIn(InstallData);
            InstallDataScript[52] = GV.MakeAppMerchandiserInforADUPString(InstallData);
            InstallDataScript[53] = GV.MakeAppShareInfoUPString(InstallData);
            InstallDataScript[54] = GV.MakeAppShopInfoUPString(InstallData);
            InstallDataScript[55] = GV.MakeAppUserInfoBCString(InstallData);
            InstallDataScript[56] = GV.MakeAppMerchandiserCashExchange(InstallData);
            InstallDataScript[57] = GV.MakeAppMerchandiserCashExchangeLog(InstallData);
            InstallDataScript[58] = GV.MakeAppUserPHCString(InstallData);
            InstallDataScript[59] = GV.MakeAppPayTableNameRecord(InstallData);
            // The index doubles as a running count. Indexes start at 1 and skip none, so slot 80
            // is the eightieth script built.
            InstallDataScript[60] = GV.MakeAppUserTransferCashLog(InstallData);
            InstallDataScript[61] = GV.MakeAppMerchandiserCashCover(InstallData);
            InstallDataScript[62] = GV.MakeAppUserQTCLSString(InstallData);
            InstallDataScript[63] = GV.MakeAppUserReInforString(InstallData);
            InstallDataScript[64] = GV.MakeAppLogConsoleString(InstallData);
            InstallDataScript[65] = GV.MakeAppMobileRelieveBind(InstallData);
            InstallDataScript[66] = GV.MakeAppAppUserBillString(InstallData);
            InstallDataScript[67] = GV.MakeAppShopInfoBCLString(InstallData);
            InstallDataScript[68] = GV.MakeAppEvaluateLogString(InstallData);
            InstallDataScript[69] = GV.MakeAppKillOrderTipLogString(InstallData);
            InstallDataScript[70] = GV.MakeAppUsernameMessageString(InstallData);
            InstallDataScript[71] = GV.MakeAppSellerLayerString(InstallData);
            InstallDataScript[72] = GV.MakeAppSellerBindBLLogString(InstallData);
            InstallDataScript[73] = GV.MakeAppCommLog(InstallData);
            InstallDataScript[74] = GV.MakeAppUpOrderTime(InstallData);
            InstallDataScript[75] = GV.MakeAppUpdateBankInforString(InstallData);
            InstallDataScript[76] = GV.MakeAppMerchanidserCashExchangeString(InstallData);
            InstallDataScript[77] = GV.MakeAppUserDMString(InstallData);
            InstallDataScript[78] = GV.MakeAppUserCashInforString(InstallData);
            InstallDataScript[79] = GV.MakeAppMerchandiserGamerAwardString(InstallData);
            // Deleting a line in the middle would leave that index null instead of shifting later
            // scripts down, because each line names its own index rather than appending.
            InstallDataScript[80] = GV.MakeAppUserLuckDialTypeString(InstallData);
            InstallDataScript[81] = GV.MakeAppUserLuckCashLogString(InstallData);
            InstallDataScript[82] = GV.MakeAppMerchandiserCashExchangeLogCDString(InstallData);
            InstallDataScript[83] = GV.MakeAppUserCashLotteryLogString(InstallData);
            InstallDataScript[84] = GV.MakeAppUpdateBindLogString(InstallData);
            InstallDataScript[85] = GV.MakeAppUpdateBindLogStringUPString(InstallData);
            InstallDataScript[86] = GV.MakeAppUsernameMessageStringID(InstallData);
            InstallDataScript[87] = GV.MakeAppUserLuckyDialLogString(InstallData);
            InstallDataScript[88] = GV.MakeAppUserLuckyDialLogStringCash(InstallData);
            InstallDataScript[89] = GV.MakeAppShopInfoRecomLogString(InstallData);
            InstallDataScript[90] = GV.MakeAppShopCountLogString(InstallData);
            InstallDataScript[91] = GV.MakeAppProchangeBonusString(InstallData);
            InstallDataScript[92] = GV.MakeAppMerchandiserCashLogString(InstallData);
            InstallDataScript[93] = GV.MakeAppMerchandiserBankInforStringCX(InstallData);
            InstallDataScript[94] = GV.MakeAppUserTransferCashLogString(InstallData);
            InstallDataScript[95] = GV.MakeAppUserCashGetBackStringCX(InstallData);
            InstallDataScript[96] = GV.MakeAppGuidanceRechargeString(InstallData);
            InstallDataScript[97] = GV.MakeAppRankIndexString(InstallData);
            InstallDataScript[98] = GV.MakeAppPlateTypeString(InstallData);
            InstallDataScript[99] = GV.MakeAppPlateInfoString(InstallData);
            // Reordering these lines changes only the order in which the generators run. Each
            // script still lands at the index written on its line, so the array passed on at the
            // end keeps the same layout.
            InstallDataScript[100] = GV.MakeAppUseGradeString(InstallData);
            InstallDataScript[101] = GV.MakeAppUseLaGradeReString(InstallData);
            InstallDataScript[102] = GV.MakeAppUserPlateLogString(InstallData);
            InstallDataScript[103] = GV.MakeAppShopAuthString(InstallData);
            InstallDataScript[104] = GV.MakeAppShopLayerLogString(InstallData);
            InstallDataScript[105] = GV.MakeAppPromotionShopString(InstallData);
            InstallDataScript[106] = GV.MakeAppShopRenewLogString(InstallData);
            InstallDataScript[107] = GV.MakeAppUserHomeDefaultSelString(InstallData);
            InstallDataScript[108] = GV.MakeAppGameAppTypeString(InstallData);
            InstallDataScript[109] = GV.MakeAppGameInfoString(InstallData);
            InstallDataScript[110] = GV.MakeAppAllocationGameString(InstallData);
            InstallDataScript[111] = GV.MakeAppAppUserGameCountString(InstallData);
            InstallDataScript[112] = GV.MakeAppUserGrabGameLogString(InstallData);
            InstallDataScript[113] = GV.MakeAppUserBackinServerLogInfoString(InstallData);
            InstallDataScript[114] = GV.MakeAppUserGameLogString(InstallData);
            InstallDataScript[115] = GV.MakeAppGameMerchandiserString(InstallData);
            InstallDataScript[116] = GV.MakeAppMerchandiserGameLogString(InstallData);
            InstallDataScript[117] = GV.MakeAppMerchandiserCashToPlatString(InstallData);
            InstallDataScript[118] = GV.MakeAppMerchandiserCashGetBackString(InstallData);
            InstallDataScript[119] = GV.MakeAppMerchandiserRechargeInfoString(InstallData);
            InstallDataScript[120] = GV.MakeAppMerchandiserRecaLogString(InstallData);
            InstallDataScript[121] = GV.MakeAppUserScoreTypeString(InstallData);
            InstallDataScript[122] = GV.MakeAppUserScoreString(InstallData);
            InstallDataScript[123] = GV.MakeAppUserScoreOrderString(InstallData);
            InstallDataScript[124] = GV.MakeAppUserPointString(InstallData);
            InstallDataScript[125] = GV.MakeAppUserSendCashLogString(InstallData);
            InstallDataScript[126] = GV.MakeAppBusinessMoneyString(InstallData);
            InstallDataScript[127] = GV.MakeAppBusinessMoneyTypeString(InstallData);
            InstallDataScript[128] = GV.MakeAppBusinessWithdrawAllotString(InstallData);
            InstallDataScript[129] = GV.MakeAppDealerNoticeString(InstallData);
            // Each call names its GV member directly, so renaming a member on GV means changing
            // the matching call here as well, or the file no longer compiles.
            InstallDataScript[130] = GV.MakeAppShopCartString(InstallData);
            InstallDataScript[131] = GV.MakeAppAccountBankInfoString(InstallData);
            InstallDataScript[132] = GV.MakeAppMerchandiserTransferOutString(InstallData);
            InstallDataScript[133] = GV.MakeAppMerchandiserWithdrawCashInfoString(InstallData);
            InstallDataScript[134] = GV.MakeAppShopCartLogString(InstallData);
            InstallDataScript[135] = GV.MakeAppFacePlatTitleString(InstallData);
            InstallDataScript[136] = GV.MakeAppGameJoinInString(InstallData);
            InstallDataScript[137] = GV.MakeAppGamePlatBackinString(InstallData);
            InstallDataScript[138] = GV.MakeAppGameUserCodeShowString(InstallData);
            InstallDataScript[139] = GV.MakeAppScoreOrderLogString(InstallData);
            InstallDataScript[140] = GV.MakeAppTljMerchandiserLogString(InstallData);
            InstallDataScript[141] = GV.MakeAppTljTypeString(InstallData);
            InstallDataScript[142] = GV.MakeAppTljInfoString(InstallData);
            InstallDataScript[143] = GV.MakeAppTljMobileClickLogString(InstallData);
            InstallDataScript[144] = GV.MakeAppMerchandiserCoverLogString(InstallData);
            InstallDataScript[145] = GV.MakeAppMerchandiserDaifuWxString(InstallData);
            InstallDataScript[146] = GV.MakeAppMerchandiserSetBargainString(InstallData);
            InstallDataScript[147] = GV.MakeAppMerchandiserBargainBuyString(InstallData);
            InstallDataScript[148] = GV.MakeAppUserBargainLogString(InstallData);
            InstallDataScript[149] = GV.MakeAppBargainShareString(InstallData);
            InstallDataScript[150] = GV.MakeAppUserBankByNameInforString(InstallData);
            InstallDataScript[151] = GV.MakeAppMerchandiserBankByNameInforString(InstallData);
            InstallDataScript[152] = GV.MakeAppMerchandiserBankByNameInforStringUp(InstallData);
            InstallDataScript[153] = GV.MakeAppUserQMibaoLogString(InstallData);
            InstallDataScript[154] = GV.MakeAppMerchandiserWithdrawCashInfoStringRefuse(InstallData);
            InstallDataScript[155] = GV.MakeAppExtractQbGradeString(InstallData);
            InstallDataScript[156] = GV.MakeAppUpScoreOrderString(InstallData);
            InstallDataScript[157] = GV.MakeAppMerchandiserDaifuWxWoString(InstallData);
            InstallDataScript[158] = GV.MakeAppMerchandiserBalanceWithdrawString(InstallData);
            InstallDataScript[159] = GV.MakeAppBalanceWithdrawStatusLogString(InstallData);
            InstallDataScript[160] = GV.MakeAppMerchandiserBalanceUserLogString(InstallData);
            InstallDataScript[161] = GV.MakeAppDealerBgnoticeString(InstallData);
            // This generator takes the same InstallData as its neighbours and is stored the same
            // way. Its slot follows the same rules: no check on its result, and it runs in index
            // order.
            InstallDataScript[162] = GV.MakePHPLogInfoString(InstallData);
            InstallDataScript[163] = GV.MakeAppRedSynMerchandiserPersonTwString(InstallData);
            InstallDataScript[164] = GV.MakeAppRedSynConvergeString(InstallData);
            InstallDataScript[165] = GV.MakeAppRedSynMerchandiserPersonThWoString(InstallData);
            InstallDataScript[166] = GV.MakeAppRedPacketSpawnType(InstallData);
            InstallDataScript[167] = GV.MakeAppRechargeAlipaylogString(InstallData);
            InstallDataScript[168] = GV.MakeAppAlipayToCashLogString(InstallData);
            InstallDataScript[169] = GV.MakeAppAlipayToCashString(InstallData);
            InstallDataScript[170] = GV.MakeAppMerchandiserAlipayToCashLogString(InstallData);
            InstallDataScript[171] = GV.MakeAppPayVerifyLogString(InstallData);
            InstallDataScript[172] = GV.MakeAppMasterRechargeInfoString(InstallData);
            InstallDataScript[173] = GV.MakeAppPayVerifyTbString(InstallData);
            InstallDataScript[174] = GV.MakeAppWxToCashString(InstallData);
            InstallDataScript[175] = GV.MakeAppWxToCashLogString(InstallData);
            InstallDataScript[176] = GV.MakeAppMerchandiserWxToCashLogString(InstallData);
            InstallDataScript[177] = GV.MakeAppMerchandiserSelfReChargeString(InstallData);
            InstallDataScript[178] = GV.MakeAppUserReActivityLog(InstallData);
            InstallDataScript[179] = GV.MakeAppUserActivityLog(InstallData);
            // The array is a local variable rebuilt on every call. No script built by an earlier
            // call carries over into the next one, and the method reads no fields of its own
            // class.
            InstallDataScript[180] = GV.MakeAppReActivityConfigRechargeType(InstallData);
            InstallDataScript[181] = GV.MakeAppReActivityConfigWithdraw(InstallData);
            InstallDataScript[182] = GV.MakeAppMerchandiserReActivityCash(InstallData);
            InstallDataScript[183] = GV.MakeAppMerchandiserReActivityCashLog(InstallData);
            InstallDataScript[184] = GV.MakeAppBaseInfo(InstallData);
            InstallDataScript[185] = GV.MakeAppTradeStopLog(InstallData);
            InstallDataScript[186] = GV.MakeAppOrderStopView(InstallData);
            InstallDataScript[187] = GV.MakeAppBankrollAdBudgetConfig(InstallData);
            InstallDataScript[188] = GV.MakeAppBankrollStopString(InstallData);
            InstallDataScript[189] = GV.MakeAppForceBankrollString(InstallData);
            InstallDataScript[190] = GV.MakeAppForceBankrollGainByShareString(InstallData);
            InstallDataScript[191] = GV.MakeAppVoucherAlertInforString(InstallData);
            InstallDataScript[192] = GV.MakeAppBankrollSettlementLogForTimeString(InstallData);
            InstallDataScript[193] = GV.MakeAppShopAdBanner(InstallData);
            InstallDataScript[194] = GV.MakeAppUserMailLog(InstallData);
            InstallDataScript[195] = GV.MakeAppUserPwdWrongLog(InstallData);
            InstallDataScript[196] = GV.MakeAppIllegalRequestLog(InstallData);
            InstallDataScript[197] = GV.MakeAppInformationOne(InstallData);
            InstallDataScript[198] = GV.MakeAppInformationTemplate(InstallData);
            InstallDataScript[199] = GV.MakeAppPushModelInformation(InstallData);
            InstallDataScript[200] = GV.MakeAppPushContentTemplate(InstallData);
            InstallDataScript[201] = GV.MakeAppCodeImageLog(InstallData);
            InstallDataScript[202] = GV.MakeAppUserCashGetBackAuthenticationLog(InstallData);
            InstallDataScript[203] = GV.MakeAppMerchandiserInviteLog(InstallData);
            InstallDataScript[204] = GV.MakeAppUserDmmLog(InstallData);
            InstallDataScript[205] = GV.MakeAppDealerDayOrderOutview(InstallData);
            InstallDataScript[206] = GV.MakeAppDmClickLog(InstallData);
            InstallDataScript[207] = GV.MakeAppDmBasicInformation(InstallData);
            InstallDataScript[208] = GV.MakeAppDmParameterSetting(InstallData);
            InstallDataScript[209] = GV.MakeAppDealerOrderParamLog(InstallData);
            InstallDataScript[210] = GV.MakeAppStopPlatformLog(InstallData);
            InstallDataScript[211] = GV.MakeAppFundStatsString(InstallData);
            InstallDataScript[212] = GV.MakeAppFundSourceString(InstallData);
            InstallDataScript[213] = GV.MakeAppTaskDetailString(InstallData);
            InstallDataScript[214] = GV.MakeAppRechargeActivityLogString(InstallData);
            InstallDataScript[215] = GV.MakeAppMerchandiserOrderLogString(InstallData);
            InstallDataScript[216] = GV.MakeAppDayOrderLogString(InstallData);
            InstallDataScript[217] = GV.MakeAppSaleLossLogString(InstallData);
            InstallDataScript[218] = GV.MakeAppSaleLossCommonLogString(InstallData);
            // Slot 219 closes the run of unlabelled assignments. Most slots from 220 on carry a
            // comment above them, and those comments are the only description the file gives
            // beyond each generator's name.
            InstallDataScript[219] = GV.MakeAppSaleLossLogConsoloeString(InstallData);
           // 【添加 - 新增用户预签到抽大奖赠波豆表】
            InstallDataScript[220] = GV.MakeAppUserAdvanceSignBaodouLog(InstallData);
           // 【添加 - 用户预签到赠送波豆日志】
            InstallDataScript[221] = GV.MakeAppUserSignBallDefaultString(InstallData);
           // 【创建用户抵用券日志表】
            InstallDataScript[222] = GV.MakeAppShareRecharge(InstallData);
           // 【创建转赠记录表】
            InstallDataScript[223] = GV.MakeAppGiftActivityString(InstallData);
           // 【模拟玩家配置】
            InstallDataScript[224] = GV.MakeAppRobotConfigString(InstallData);
           // 【模拟玩家日志】
            InstallDataScript[225] = GV.MakeAppRobotLogString(InstallData);
           // 【领取红包日志】
            InstallDataScript[226] = GV.MakeAppUserReceiveRecordString(InstallData);
           // 【分享链接日志】
            InstallDataScript[227] = GV.MakeAppShareLogString(InstallData);
           // 【雪花游戏】
            InstallDataScript[228] = GV.MakeAppSnowflakePartsString(InstallData);
            // Slots 229 and 230 have no label of their own. They sit under the comment written
            // above slot 228, and the three consecutive generators are built in sequence 228, 229
            // and 230.
            InstallDataScript[229] = GV.MakeAppSnowflakeResultString(InstallData);
            // Like every slot, this one only stores text. Which statements finally reach the SQL
            // helper depends on what GV returns and on the two ReplaceCreateSql passes at the end.
            InstallDataScript[230] = GV.MakeAppSnowflakeGameString(InstallData);
           // 【新增新手保护期设置日志】
            InstallDataScript[231] = GV.MakeAppUserNewShopLock(InstallData);
           //-------------【数据库新增压力测试模块功能表】------------------------------
            InstallDataScript[232] = GV.MakeAppUserPressureTestListString(InstallData);  //-----------【添加压力测试名单表数据tab_app_user_pressure_test_list】-------------
            // Slots 232 to 236 form one block of five generators. The trailing comment on each
            // line names the table it labels, and those comments do not change what the call
            // returns.
            InstallDataScript[233] = GV.MakeAppUserPressureTestGoodsString(InstallData); //-----------【新增【压力用户】商品表数据tab_app_user_pressure_test_goodsi】---------------
            InstallDataScript[234] = GV.MakeAppUserPressureTestOrderString(InstallData); //-----------【新增【压力用户】订单流水账表tab_app_user_pressure_test_order】---------------
            InstallDataScript[235] = GV.MakeAppUserPressureTestLogString(InstallData);   //-----------【压力测试用户动作日志tab_app_user_pressure_test_log】----------
            InstallDataScript[236] = GV.MakeAppPressureTestOrderLogString(InstallData);  //-----------【压力测试生成订单日志tab_app_pressure_test_order_log】----------

            // The blank lines between these slots have no effect; each assignment is a separate
            // statement, run in order with the others.
            InstallDataScript[237] = GV.MakeAppUserPressureTestListString(InstallData);  //-----------【添加压力测试名单表数据tab_app_user_pressure_test_list】-------------
            InstallDataScript[238] = GV.MakeAppUserPressureTestGoodsString(InstallData); //-----------【新增【压力用户】商品表数据tab_app_user_pressure_test_goodsi】---------------
            InstallDataScript[239] = GV.MakeAppUserPressureTestOrderString(InstallData); //-----------【新增【压力用户】订单流水账表tab_app_user_pressure_test_order】---------------
            InstallDataScript[240] = GV.MakeAppUserPressureTestLogString(InstallData);   //-----------【压力测试用户动作日志tab_app_user_pressure_test_log】----------
            InstallDataScript[241] = GV.MakeAppPressureTestOrderLogString(InstallData);  //-----------【压力测试生成订单日志tab_app_pressure_test_order_log】----------

            // Like its neighbours, this slot receives the same InstallData, so any setting the
            // object carries applies alike to this script and to every other slot.
            InstallDataScript[242] = GV.MakeAppUserPressureTestListString(InstallData);  //-----------【添加压力测试名单表数据tab_app_user_pressure_test_list】-------------

            InstallDataScript[243] = GV.MakeAppUserPressureTestGoodsString(InstallData); //-----------【新增【压力用户】商品表数据tab_app_user_pressure_test_goodsi】---------------

            InstallDataScript[244] = GV.MakeAppUserPressureTestOrderString(InstallData); //-----------【新增【压力用户】订单流水账表tab_app_user_pressure_test_order】---------------

            InstallDataScript[245] = GV.MakeAppUserPressureTestLogString(InstallData);   //-----------【压力测试用户动作日志tab_app_user_pressure_test_log】----------

            // Slot 246 is the last of the pressure-test group. The next slot, 247, begins the run
            // of labelled scripts that continues up to 347.
            InstallDataScript[246] = GV.MakeAppPressureTestOrderLogString(InstallData);  //-----------【压力测试生成订单日志tab_app_pressure_test_order_log】----------

           //【用户注册账户登录、注册短信验证信息记录】
            InstallDataScript[247] = GV.CreateSmsRecord(InstallData);
            
           //-----------【创建砸蛋活动配置表tab_app_breaking_activity_config】-------
            InstallDataScript[248] = GV.MakeAppBreakingActivityConfigString(InstallData);
            
            //-----------【创建属于砸蛋活动的奖品概率里】-------
            InstallDataScript[249] =GV.MakeAppBreakingActivityConfigTypeString(InstallData);

            //----------【创建用户砸蛋活动的奖品信息日志】-------
            InstallDataScript[250] = GV.MakeAppUserBreakingActivityLogString(InstallData);

            //---------【创建业务员分享砸蛋活动的日志】--------
            InstallDataScript[251] = GV.MakeAppMerchandiserBreakingActivityBDLog(InstallData);

            //--------【创建商家砸蛋活动波豆日志】------------
            InstallDataScript[252] = GV.MakeAppMerchandiserBreakingActivityLogString(InstallData);

            //重要的支付成功验证【添加账目详细表】
            InstallDataScript[253] = GV.MakeAppAccountDetailsString(InstallData);
            //【根据开奖时间将订单流水更新到历史记录表】
            InstallDataScript[254] = GV.downOrderLogForDateString(InstallData);
            //【吐司商家充值日志】
            InstallDataScript[255] = GV.MakeAppMerchandiserCashInfoLogCharge(InstallData);

            //【货物隐藏提示】
            InstallDataScript[256] = GV.MakeAppGoodsHideAddHint(InstallData);
            
            //【经销商吐司】
            InstallDataScript[257] = GV.MakeAppDealerCashInfoLog(InstallData);
           
            //----【商家模拟玩家用户信息】
            InstallDataScript[258] = GV.MakeAppAppUserRobotInforString(InstallData);

            //----【商家模拟玩家余额配置】
            InstallDataScript[259] = GV.MakeAppMerchandiserRobotConfigStringConfig(InstallData);

            //----【线上游戏结算日志】
            InstallDataScript[260] = GV.MakeAppOptimizeOnlineWinGameLogString(InstallData);

            //----【模拟用户结算日志】
            InstallDataScript[261] = GV.MakeAppAppUserRobotPool(InstallData);

            //----【公告通知表】
            InstallDataScript[262] = GV.MakeAppNoticeNew(InstallData);
            //----【建库日志】
            InstallDataScript[263] = GV.MakeAppBuildDatabaseLog(InstallData);
            //----【压力测试用户奖池数据表】
            InstallDataScript[264] = GV.MakeAppUserPressureTestGoodsStockString(InstallData);
            //----【压力测试用户奖池变化日志】
            InstallDataScript[265] = GV.MakeAppUserPressureTestStockLogString(InstallData);
            //----【压力测试订单汇总】
            InstallDataScript[266] = GV.MakeAppUserPressureTestStockGoodsString(InstallData);
            //----【压力测试回馈流水日志】
            InstallDataScript[267] = GV.MakePressureTestOrderLogString(InstallData);

            //--------【定时执行时间表】
            InstallDataScript[268] = GV.MakeAppRunTimer(InstallData);
             //--------【添加 - 商家日账明细表】
            InstallDataScript[269] = GV.MakeAppMerchandiserReportString(InstallData);
             //【添加客户端啦吧的粉丝用户的手机号表】
            InstallDataScript[270] = GV.MakeAppLBAFansString(InstallData);
            
            //【商家动作日志表】
            InstallDataScript[271] = GV.MakeAppMercActionLogString(InstallData);
            //【经销商结算记录表】
            InstallDataScript[272] = GV.MakeAppDealerClearLogString(InstallData);

            //【统计压力用户信息当日】
            InstallDataScript[273] = GV.MakeAppAppUserPressureTestCountString(InstallData);
            //【官方竞赛游戏表状态】
            InstallDataScript[274] = GV.MakeAppUserOfficialGameRecordString(InstallData);
            //【用户竞赛分享流水表】
            InstallDataScript[275] = GV.MakeAppUserGameShareString(InstallData);
            
            //【游戏API配置表】
            InstallDataScript[276] = GV.MakeAppApiUrlConfigString(InstallData);

            //【任务系统统计表】
            InstallDataScript[277] = GV.MakeAppUserStarTaskRecord(InstallData);

            //【惊喜拆分奖励信息表】
            InstallDataScript[278] = GV.MakeAppSurpriseSplitAwardRecord(InstallData);

            //【红包领取记录表】
            InstallDataScript[279] = GV.MakeAppTaskReciveRedPacket(InstallData);

            //【发放奖励账目表】
            InstallDataScript[280] = GV.MakeAwardAccountDetail(InstallData);

            //【按用户发放红包金额统计表】
            InstallDataScript[281] = GV.MakeGradeDetailByAccountLevel(InstallData);

            //【按用户发放红包波豆统计表】
            InstallDataScript[282] = GV.MakeBaoDouDetailByAccountLevel(InstallData);

            //【按用户抽中的星星明细统计表】
            InstallDataScript[283] = GV.MakeStarDetailByUser(InstallData);

            //【按用户抽中的红包总金额统计表】
            InstallDataScript[284] = GV.MakeRedPacketByUser(InstallData);

            //【按用户解锁的商品明细统计表】
            InstallDataScript[285] = GV.MakeGoodDetailByUser(InstallData);

            //【任务奖励记录表（奖励等级，抽中的积分，波豆，星星，新手徽章，参赛券，红包金额）】
            InstallDataScript[286] = GV.MakeUseTaskAwardRecord(InstallData);

            //【任务配置表】
            InstallDataScript[287] = GV.MakeTaskNameConfig(InstallData);

            //【任务流水表】
            InstallDataScript[288] = GV.MakeUserTaskFlow(InstallData);

            //【任务电视抽奖日志表】
            InstallDataScript[289] = GV.MakeTypingTaskAwardRecord(InstallData);

            //【用户每日任务周期统计日志表】
            InstallDataScript[290] = GV.MakeUserTaskPeriod(InstallData);

            //【用户指定商品任务记录】
            InstallDataScript[291] = GV.MakeUserTaskGoods(InstallData);

            //【新增广告投放详细表】
            InstallDataScript[292] = GV.MakeShopAdFeedaccount(InstallData);

            //【广告投放表】
            InstallDataScript[293] = GV.MakeMerchandiserAdPut(InstallData);

            //建表日志
            InstallDataScript[294] = GV.MakeCreateTableLog(InstallData);

            //【惊喜拆分状态记录表】
            InstallDataScript[295] = GV.MakeSurpriseSplitAccordRecord(InstallData);

            //【商品排行榜统计结果表】
            InstallDataScript[296] = GV.MakeGoodRankByWeek(InstallData);

            //【修改USER表 添加提币状态 外键关联业务员提币申请表】
            InstallDataScript[297] = GV.MakeAlterUserTableAddWithdraw(InstallData);

            // Slot 298 has no label comment, unlike 297 and 299, so its generator name is the only
            // description here. It is filled from InstallData like every other slot.
            InstallDataScript[298] = GV.MakeAlterUserTableAddLimitTime(InstallData);

            //【添加商家审核机制】
            InstallDataScript[299] = GV.MakeMerchantImmediateAudit(InstallData);

            //【用户提现待审核日志】
            InstallDataScript[300] = GV.MakeShopUserWithdrawFlowLog(InstallData);

            //【用户充值审核日志】
            InstallDataScript[301] = GV.MakeShopUserRechargeFlowLog(InstallData);
            //【用户任务积分产出统计表】
            InstallDataScript[302] = GV.MakeAppUserTaskScoreStatistics(InstallData);
            //【修改删除游戏中无用字段】
            InstallDataScript[303] = GV.MakeDeleteFiledToGameLog(InstallData);

            //【按照用户级别统计的抽中默认凸显波豆日志统计】
            InstallDataScript[304] = GV.MakeGavwayBDByUserByScore(InstallData);

            //【按照用腾讯视频爱奇艺会员看视频的最大结果日志统计】
            InstallDataScript[305] = GV.MakeAppUserWatchVideoResultLog(InstallData);

            //【商品分类统计的抽中默认凸显波豆日志统计】
            InstallDataScript[306] = GV.MakeGavwayBDByGoodsType(InstallData);

            //【按照中奖对象统计的抽中默认凸显波豆日志统计】
            InstallDataScript[307] = GV.MakeGavwayBDByUserByType(InstallData);

            //【按照惊喜对象统计的抽中默认凸显波豆日志统计】
            InstallDataScript[308] = GV.MakeGavwayBDForSuperScore(InstallData);

            //【按照兑换对象统计的抽中默认凸显波豆日志统计】
            InstallDataScript[309] = GV.MakeGavwayBDForGoodCoust(InstallData);

            //【完成一元赠送的任务数连续赠送次数达标统计的抽中默认凸显波豆日志统计】
            InstallDataScript[310] = GV.MakeGavwayBDByGivenUpTaskToTime(InstallData);


            //【道具卡第二版方案】
            //用户表记录参赛券所代表的固定金额字段 
            InstallDataScript[311] = GV.MakeAlterUserTableAddCventionFixedLimit(InstallData);
            //加字段（用户任务记录增加心情值）
            InstallDataScript[312] = GV.MakeAlterUserTableTaskFlowAddMood(InstallData);
            //加字段（用户任务统计记录增加心情值）
            InstallDataScript[313] = GV.MakeAlterUserTableTaskPeriodAddMood(InstallData);
            //用户表增加历史获得的参赛券固定金额累计 
            InstallDataScript[314] = GV.MakeAlterUserTableAddCventionFixedLimitAccumulative(InstallData);
            //数据日志增加参赛券固定金额字段
            InstallDataScript[315] = GV.MakeAlterGameLogTableAddCventionFixedLimit(InstallData);
            //购商品日志表增加参赛券固定金额字段 
            InstallDataScript[316] = GV.MakeAlterGoodLogTableAddCventionFixedLimit(InstallData);
            //添加惊喜日志表增加参赛券固定金额字段
            InstallDataScript[317] = GV.MakeAlterSurpriseTableAddCventionFixedLimit(InstallData);
            //添加任务获得红包日志增加参赛券固定金额字段
            InstallDataScript[318] = GV.MakeAlterRedPackateTableAddCventionFixedLimit(InstallData);
            //添加抽卡日志增加参赛券固定金额字段
            InstallDataScript[319] = GV.MakeAlterTaskActivityTableAddCventionFixedLimit(InstallData);
            //添加任务参赛券奖励对比记录表增加参赛券固定金额字段
            InstallDataScript[320] = GV.MakeAlterTskgConvention(InstallData);
            //添加任务与惊喜获得的参赛券增加参赛券固定金额字段
            InstallDataScript[321] = GV.MakeAlterSuperScoreRecordTableAddCventionFixedLimit(InstallData);

            //池子建表日志
            InstallDataScript[322] = GV.MakeAmountPoolLog(InstallData);
            //用户业务入金
            InstallDataScript[323] = GV.MakeIncomeFundsLog(InstallData);
            //用户业务出金
            InstallDataScript[324] = GV.MakeOutFundsLog(InstallData);
            //商家用户资金
            InstallDataScript[325] = GV.MakeMercUserFundsLog(InstallData);
            //用户首笔充值波豆领取明细
            InstallDataScript[326] = GV.MakeUserFirstRechargeBig(InstallData);
            //抵用券购物明细
            InstallDataScript[327] = GV.MakeVoucherDetailBuy(InstallData);
            //用户转增流水
            InstallDataScript[328] = GV.MakeUserGiveLog(InstallData);
            //用户等级提升
            InstallDataScript[329] = GV.MakeUserLevelImproveLog(InstallData);
            //用户发货流水
            InstallDataScript[330] = GV.MakeUserSendGoodLog(InstallData);
            //用户货道状态
            InstallDataScript[331] = GV.MakeUserGoodsAisle(InstallData);
            //添加玩家钱包来去明细账务
            InstallDataScript[332] = GV.MakeUserWalletSettleDetail(InstallData);
            //添加玩家减法明细账物以及来源
            InstallDataScript[333] = GV.MakeUserWalletConsumeLog(InstallData);
            //核算账本出入金对应的用户池子流水
            InstallDataScript[334] = GV.MakeFundsPlayCheckLog(InstallData);

            //领取大礼包
            InstallDataScript[335] = GV.MakeAwardAccountBaoDouLog(InstallData);
            //创建任务表
            InstallDataScript[336] = GV.MakePiontsLog(InstallData);
            //创建游戏记录波豆亿分表
            InstallDataScript[337] = GV.MakeTmpRedPackage(InstallData);

            //【抽中商品统计隔日领取表】
            InstallDataScript[338] = GV.MakeNoConsumeReceiveBaoDou(InstallData);

            //任务（解锁明细表）
            InstallDataScript[339] = GV.MakeAppUserTypeScore(InstallData);
            //任务（发放波豆、红包汇总日志表）
            InstallDataScript[340] = GV.MakeAppTaskAllAwardRecord(InstallData);
            //新用户抽大奖波豆隔日领取
            InstallDataScript[341] = GV.MakeInventReceiveRecordTable(InstallData);
            //【添加用户进入游戏的时候快照表】
            InstallDataScript[342] = GV.MakeUserEnterModelesLog(InstallData);
            //【官方竞赛累计充值波豆每日领取解锁对应的明细表】
            InstallDataScript[343] = GV.MakeUserLockDetailLog(InstallData);
            //【官方竞赛总任务统计表】
            InstallDataScript[344] = GV.MakeTotalTasksAccount(InstallData);
            //金豆商品流水表
            InstallDataScript[345] = GV.MakeCoinsScoreFlow(InstallData);
            //金豆商品统计表
            InstallDataScript[346] = GV.MakeCoinsScoreStatistics(InstallData);

            //挑战赛拆分状态记录表
            InstallDataScript[347] = GV.MakeChallengeSplitAccordRecord(InstallData);
            
            // SqlStr and the literal "phone" go to CommentManger.ConnSqlAndDbName. The string it
            // returns, held in buff, is the only way SqlStr enters the execution path, and it is
            // built only after all 347 scripts exist.
            string buff = CommentManger.ConnSqlAndDbName(SqlStr, "phone");
            // LStr.ReplaceLineEnd receives buff and "\n", and its result replaces buff. The first
            // ReplaceCreateSql pass therefore gets this processed text, not the raw return of the
            // connection step.
            buff = LStr.ReplaceLineEnd(buff, "\n");
            // ReplaceCreateSql runs twice. The inner call takes the script array together with
            // buff, the outer call takes only the inner result, and only the outer output reaches
            // ExecteBySql. The returned count decides the result: 5 gives true, while 0 or -1
            // gives false.
            return CSqlHelper.ExecteBySql(PageBase.ReplaceCreateSql(PageBase.ReplaceCreateSql(InstallDataScript, buff))) > 0;
        }
    }
}
