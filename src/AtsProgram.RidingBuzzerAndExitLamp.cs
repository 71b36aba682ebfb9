/*
 * Sets the riding lamp flag, plays one of three buzzer sounds chosen by RidingBzRnd, arms a named
 * timer with that sound's duration, and writes the F_ExitLamp flag onto the exiting-lamp panel.
 */
namespace BlocklyAts
{
	public partial class AtsProgram
    {
        private void _E4_B9_97_E8_BB_8A_E3_83_96_E3_82_B6_E3_83_BC_E5_87_A6_E7_90_86()
        {
            F_RidingLamp = true;
            // Any RidingBzRnd other than 0 or 1, including negative values, falls through to the
            // third buzzer; for example, 2 selects RidingBz3TIME and S_RidingBuzzer3.
            if (RidingBzRnd == 0)
            {
                RidingBzTIME = RidingBz1TIME;
                _c.SetLegacySound(C.Int(S_RidingBuzzer1), 1);
            }
            else
            {
                if (RidingBzRnd == 1)
                {
                    RidingBzTIME = RidingBz2TIME;
                    _c.SetLegacySound(C.Int(S_RidingBuzzer2), 1);
                }
                else
                {
                    RidingBzTIME = RidingBz3TIME;
                    _c.SetLegacySound(C.Int(S_RidingBuzzer3), 1);
                }
            }
            // The timer length is taken from RidingBzTIME, which was set in the same branch as the
            // sound.
            _f.SetTimer("_E4_B9_97_E8_BB_8A_E5_8F_8D_E5_BF_9C_E3_83_A9_E3_83_B3_E3_83_97", C.Int(RidingBzTIME), C.Bool(false));
            _f.ResetTimer("_E4_B9_97_E8_BB_8A_E5_8F_8D_E5_BF_9C_E3_83_A9_E3_83_B3_E3_83_97", false);
        }

        private void _E9_99_8D_E8_BB_8A_E5_8F_8D_E5_BF_9C_E3_83_A9_E3_83_B3_E3_83_97()
        {
            // The panel gets 1 when the flag is true and 0 otherwise, so each call overwrites the
            // lamp's previous state.
            if (F_ExitLamp == true)
            {
                _c.SetPanel(C.Int(P_ExitingLamp), C.Int(1));
            }
            else
            {
                _c.SetPanel(C.Int(P_ExitingLamp), C.Int(0));
            }
        }
	}
}
