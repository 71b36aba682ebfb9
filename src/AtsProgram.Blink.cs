/*
 * Produces a blink with a period of 1000 units of total time. The remainder picks which half of
 * the period applies. For each set flag, the matching panel pair gets 0 in the first half, and in
 * the second half another method of this class is called for that pair.
 */
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Windows.Forms;
namespace BlocklyAts
{
    public partial class AtsProgram
    {
        private void _E4_B9_97_E9_99_8D_E8_A1_A8_E7_A4_BA1()
        {
            // For example, a total time of 12345 gives 345, so the first-half branches run, and
            // 12750 gives 750, so the second-half branches run.
            BlinkTIME = C.Dbl(_c.EData_TotalTime) % C.Dbl(1000);
            // Either flag alone turns on the same blink for the P_RidingPsx1 and P_RidingPs1x
            // pair.
            if (F__E4_B9_97_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD == true || F__E4_B9_97_E8_BB_8A_E7_82_B9_E6_BB_85 == true)
            {
                if (BlinkTIME < 500)
                {
                    _c.SetPanel(C.Int(P_RidingPsx1), C.Int(0));
                    _c.SetPanel(C.Int(P_RidingPs1x), C.Int(0));
                }
                else
                {
                    _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0_E8_A1_A8_E7_A4_BA();
                }
            }
            if (F__E9_99_8D_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD == true)
            {
                if (BlinkTIME < 500)
                {
                    _c.SetPanel(C.Int(P_ExitPsx1), C.Int(0));
                    _c.SetPanel(C.Int(P_ExitPs1x), C.Int(0));
                }
                else
                {
                    _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0_E8_A1_A8_E7_A4_BA();
                }
            }
            if (F__E4_B9_97_E9_99_8D_E4_B8_AD_E8_A1_A8_E7_A4_BA == true)
            {
                if (BlinkTIME < 500)
                {
                    _c.SetPanel(C.Int(P_GettingInAndOut1), C.Int(1));
                    _c.SetPanel(C.Int(P_GettingInAndOut2), C.Int(1));
                }
                else
                {
                    _c.SetPanel(C.Int(P_GettingInAndOut1), C.Int(0));
                    // P_GettingInAndOut2 stays 1 in both halves, so only P_GettingInAndOut1
                    // alternates.
                    _c.SetPanel(C.Int(P_GettingInAndOut2), C.Int(1));
                }
            }
            else
            {
                // With the flag clear, both slots are set to 0 on every call.
                _c.SetPanel(C.Int(P_GettingInAndOut1), C.Int(0));
                _c.SetPanel(C.Int(P_GettingInAndOut2), C.Int(0));
            }
        }
    }
}
