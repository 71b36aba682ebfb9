/*
 * Chooses one value from 0 to 5 for each of two panel indices, P_ExitMode and then P_RidingMode,
 * and passes each index and value to SetPanel on _c. The two blocks share no state beyond
 * BlinkTIME and work the same way. In each block, flags are tested in order and the first one that
 * is true decides the value.
 */
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Windows.Forms;

namespace BlocklyAts
{
      public partial class AtsProgram {
        private void _E4_B9_97_E9_99_8D_E8_A1_A8_E7_A4_BA2()
        {
            // This flag comes first, so it overrides the others and gives 1 even if they are also
            // true.
            if (F__E9_99_8D_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD == true)
            {
                _c.SetPanel(global::C.Int(P_ExitMode), global::C.Int(1));
            }
            else if (F__E9_99_8D_E8_BB_8A_E4_B8_AD == true)
            {
                // The output changes as BlinkTIME crosses 500: 499 gives 0, while 500 gives 5 or
                // 2. A value of 5 needs the inner flag as well.
                if (BlinkTIME < 500)
                {
                    _c.SetPanel(global::C.Int(P_ExitMode), global::C.Int(0));
                }
                else if (F__E5_AF_BE_E5_BF_9C_E3_81_AA_E3_81_97_E9_99_8D_E8_BB_8A == true)
                {
                    _c.SetPanel(global::C.Int(P_ExitMode), global::C.Int(5));
                }
                else
                {
                    _c.SetPanel(global::C.Int(P_ExitMode), global::C.Int(2));
                }
            }
            else if (F__E9_99_8D_E8_BB_8A_E5_AE_8C_E4_BA_86 == true)
            {
                // This branch is reached only when neither earlier flag is true. The inner flag
                // chooses 4 over 3.
                if (F__E9_99_8D_E8_BB_8A_E3_82_BC_E3_83_AD == true)
                {
                    _c.SetPanel(global::C.Int(P_ExitMode), global::C.Int(4));
                }
                else
                {
                    _c.SetPanel(global::C.Int(P_ExitMode), global::C.Int(3));
                }
            }
            else
            {
                // If no flag is true, the value resets to 0.
                _c.SetPanel(global::C.Int(P_ExitMode), global::C.Int(0));
            }

            // This block uses the same precedence and BlinkTIME threshold as the one above, but
            // reads its own set of flags.
            if (F__E4_B9_97_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD == true)
            {
                _c.SetPanel(global::C.Int(P_RidingMode), global::C.Int(1));
            }
            else if (F__E4_B9_97_E8_BB_8A_E4_B8_AD == true)
            {
                // As above, a BlinkTIME below 500 gives 0.
                if (BlinkTIME < 500)
                {
                    _c.SetPanel(global::C.Int(P_RidingMode), global::C.Int(0));
                }
                else if (F__E3_81_BE_E3_81_B0_E3_82_89_E4_B9_97_E8_BB_8A == true)
                {
                    _c.SetPanel(global::C.Int(P_RidingMode), global::C.Int(5));
                }
                else
                {
                    _c.SetPanel(global::C.Int(P_RidingMode), global::C.Int(2));
                }
            }
            else if (F__E4_B9_97_E8_BB_8A_E5_AE_8C_E4_BA_86 == true)
            {
                if (F__E4_B9_97_E8_BB_8A_E3_82_BC_E3_83_AD == true)
                {
                    _c.SetPanel(global::C.Int(P_RidingMode), global::C.Int(4));
                }
                else
                {
                    _c.SetPanel(global::C.Int(P_RidingMode), global::C.Int(3));
                }
            }
            else
            {
                // If no flag is true, the value resets to 0.
                _c.SetPanel(global::C.Int(P_RidingMode), global::C.Int(0));
            }
        }
      }
  }
