//ヘッダ部
namespace BlocklyAts
{
    /// <summary>
    /// ＡＴＳプログラム本体
    /// </summary>
    public partial class AtsProgram
    {
        //制御処理【降車】
        private void _E2_98_85_E6_9C_AC_E4_BD_93_E5_87_A6_E7_90_86_E3_80_90_E9_99_8D_E8_BB_8A_E3_80_91_E2_98_85()
        {
            // When the remaining count is zero or below, this branch only resets the panel and
            // returns, so the deadline check at the end is skipped.
            if (_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0NOW <= 0)
            {
                // nowTIME is captured only on the first call after the flag was set, because the
                // flag is cleared right after.
                if (F__E9_99_8D_E8_BB_8A_E5_AF_BE_E5_BF_9C_E5_AE_8C_E4_BA_86 == true)
                {
                    nowTIME = _c.EData_TotalTime;
                }
                F__E9_99_8D_E8_BB_8A_E5_AF_BE_E5_BF_9C_E5_AE_8C_E4_BA_86 = false;
                _c.SetPanel(C.Int(P_ExitPsCASE), C.Int(0));
                return;
            }
            else
            {
                // This setup runs once per step; the flag is set again only by the deadline check
                // below.
                if (F_Next_E9_99_8D_E8_BB_8A == true)
                {
                    F__E9_99_8D_E8_BB_8A_E4_B8_AD = true;
                    K_nowTIME = _c.EData_TotalTime;
                    // The count minus one indexes CASE, and nowCASE minus one indexes the time
                    // list; a count of 3 reads CASE[2].
                    nowCASE = CASE[C.Int(_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0NOW) - 1];
                    //現在ステップの応答時間
                    K_resp_time = CASE_TIME_List[C.Int(nowCASE) - 1];
                    ExitWaitTIME = math_random_int(C.Int(10), C.Int(C.Mul(C.Dbl(_E9_88_8D_E9_87_8D_E3_81_95), 300)));
                    // Deadline is step start plus response time plus wait, for example 100 + 5 +
                    // 20 = 125.
                    NextExitTIME = C.Add(C.Add(K_nowTIME, K_resp_time), C.Dbl(ExitWaitTIME));
                    // The buzzer entry adds Exittime and the wait again on top of the deadline.
                    ExitBzList.Add(C.Add(C.Dbl(NextExitTIME), C.Add(C.Dbl(Exittime), C.Dbl(ExitWaitTIME))));
                    F_ExitBzList = true;
                    _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0_E8_A1_A8_E7_A4_BA();
                    //所期の方向灯表示をする
                    _c.SetPanel(C.Int(P_ExitPsCASE), C.Int(nowCASE));
                    // Case 9 shows its panel value but plays no sound.
                    if (nowCASE != 9)
                    {
                        _c.SetLegacySound(C.Int(CASE_SOUNDN_List[C.Int(nowCASE) - 1]), 1);
                    }
                    F_Next_E9_99_8D_E8_BB_8A = false;
                }
            }
            // This check also runs on the call that did the setup; after the deadline passes, the
            // count drops by one and the next call sets up the following step.
            if (_c.EData_TotalTime > NextExitTIME)
            {
                E_nowTIME = _c.EData_TotalTime;
                _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0NOW = C.Sub(_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0NOW, 1);
                F_Next_E9_99_8D_E8_BB_8A = true;
            }
        }
    }
}
