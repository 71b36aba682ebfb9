/*
 * Returns a fixed set of sound, panel, timer and flag state to an idle baseline in one call. It
 * takes no arguments and reads no state, so it writes the same values every time and calling it
 * twice leaves the same result.
 */
using System.Windows.Forms;


namespace BlocklyAts
{
    public partial class AtsProgram
    {
        private void _E2_98_85_E4_B9_97_E9_99_8D_E7_B5_82_E4_BA_86_E2_98_85()
        {
            // The eight case sound slots and the farebox slot all get the same -10000 value.
            _c.SetLegacySound(C.Int(CASE1_SOUNDN), -10000);
            _c.SetLegacySound(C.Int(CASE2_SOUNDN), -10000);
            _c.SetLegacySound(C.Int(CASE3_SOUNDN), -10000);
            _c.SetLegacySound(C.Int(CASE4_SOUNDN), -10000);
            _c.SetLegacySound(C.Int(CASE5_SOUNDN), -10000);
            _c.SetLegacySound(C.Int(CASE6_SOUNDN), -10000);
            _c.SetLegacySound(C.Int(CASE7_SOUNDN), -10000);
            _c.SetLegacySound(C.Int(CASE8_SOUNDN), -10000);
            _c.SetLegacySound(C.Int(S_FareboxLP), -10000);
            _c.SetPanel(C.Int(P_ExitPsCASE), C.Int(0));
            // Each timer is cancelled by its string name, with false as the second argument, and
            // its paired lamp flag is cleared right after.
            _f.CancelTimer("_E9_99_8D_E8_BB_8A_E5_8F_8D_E5_BF_9C_E3_83_A9_E3_83_B3_E3_83_97", false);
            F_ExitLamp = false;
            _f.CancelTimer("_E4_B9_97_E8_BB_8A_E5_8F_8D_E5_BF_9C_E3_83_A9_E3_83_B3_E3_83_97", false);
            F_RidingLamp = false;
            // Both the running totals and their NOW counterparts are zeroed, so any later count
            // starts from zero.
            _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 = 0;
            _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 = 0;
            _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW = 0;
            _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0NOW = 0;
            // Every phase flag is set false, so no earlier phase carries over.
            F__E4_B9_97_E8_BB_8A_E7_82_B9_E6_BB_85 = false;
            F__E4_B9_97_E9_99_8D_E4_B8_AD_E8_A1_A8_E7_A4_BA = false;
            F__E4_B9_97_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD = false;
            F__E4_B9_97_E8_BB_8A_E4_B8_AD = false;
            F__E4_B9_97_E8_BB_8A_E5_AE_8C_E4_BA_86 = false;
            F__E9_99_8D_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD = false;
            F__E9_99_8D_E8_BB_8A_E4_B8_AD = false;
            F__E9_99_8D_E8_BB_8A_E5_AE_8C_E4_BA_86 = false;
            F__E5_AF_BE_E5_BF_9C_E3_81_AA_E3_81_97_E9_99_8D_E8_BB_8A = false;
            F__E3_81_BE_E3_81_B0_E3_82_89_E4_B9_97_E8_BB_8A = false;
            F__E9_99_8D_E8_BB_8A_E3_82_BC_E3_83_AD = false;
            F__E4_B9_97_E8_BB_8A_E3_82_BC_E3_83_AD = false;
            // The remaining panel indices are written as zero.
            _c.SetPanel(C.Int(P_ExitMode), C.Int(0));
            _c.SetPanel(C.Int(P_RidingMode), C.Int(0));
            _c.SetPanel(C.Int(P_RidingPsx1), C.Int(0));
            _c.SetPanel(C.Int(P_RidingPs1x), C.Int(0));
            _c.SetPanel(C.Int(P_ExitPsx1), C.Int(0));
            _c.SetPanel(C.Int(P_ExitPs1x), C.Int(0));
            _c.SetPanel(C.Int(P_GettingInAndOut1), C.Int(0));
            _c.SetPanel(C.Int(P_GettingInAndOut2), C.Int(0));
        }
    }
}
