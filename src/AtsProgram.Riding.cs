/*
 * Each call advances a countdown: while the count stays positive, each item gets a random wait
 * plus RideTIME measured on EData_TotalTime, after which a handler runs, the count drops by one
 * and the next item is armed. Once the count reaches zero or less, a one-shot 1000 timer starts
 * and two panels are zeroed.
 */
namespace BlocklyAts
{
    public partial class AtsProgram
    {
    private void _E2_98_85_E6_9C_AC_E4_BD_93_E5_87_A6_E7_90_86_E3_80_90_E4_B9_97_E8_BB_8A_E3_80_91_E2_98_85()
    {
        if ((_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW <= 0))
        {
            if ((F_T == true))
            {
                // F_T is cleared next, so the timer and panel reset run once until F_T is set
                // again.
                _f.SetTimer("_E4_B9_97_E8_BB_8A_E7_B5_82_E4_BA_86S", C.Int(1000), C.Bool(false));
                F_T = false;
                _c.SetPanel(C.Int(P_RidingPsx1), C.Int(0));
                _c.SetPanel(C.Int(P_RidingPs1x), C.Int(0));
            }
        }
        else
        {
            if ((F_Next_E4_B9_97_E8_BB_8A == true))
            {
                F__E4_B9_97_E8_BB_8A_E4_B8_AD = true;
                R_nowTIME = _c.EData_TotalTime;
                // A value of 9 gives a wait from RideTIME to 8500; otherwise a value of 4, for
                // example, gives 10 to 200.
                if ((C.Dbl(_E9_88_8D_E9_87_8D_E3_81_95) == 9))
                {
                    F__E3_81_BE_E3_81_B0_E3_82_89_E4_B9_97_E8_BB_8A = true;
                    F__E4_B9_97_E8_BB_8A_E7_82_B9_E6_BB_85 = true;
                    RideWaitTIME = math_random_int(C.Int(RideTIME), C.Int(8500));
                }
                else
                {
                    RideWaitTIME = math_random_int(C.Int(10), C.Int(C.Mul(C.Dbl(_E9_88_8D_E9_87_8D_E3_81_95), 50)));
                }
                _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0_E8_A1_A8_E7_A4_BA();
                F_Next_E4_B9_97_E8_BB_8A = false;
            }
            if ((_c.EData_TotalTime > C.Add(R_nowTIME, C.Add(C.Dbl(RideWaitTIME), C.Dbl(RideTIME)))))
            {
                _E4_B9_97_E8_BB_8A_E3_83_96_E3_82_B6_E3_83_BC_E5_87_A6_E7_90_86();
                // Restarting the clock here makes each item's wait count from the end of the one
                // before.
                R_nowTIME = _c.EData_TotalTime;
                _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW = C.Sub(_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW, 1);
                F_Next_E4_B9_97_E8_BB_8A = true;
            }
        }
    }
}
}
