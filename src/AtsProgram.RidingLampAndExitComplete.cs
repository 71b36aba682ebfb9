/*
 * Mirrors plugin state onto panel outputs: one method writes F_RidingLamp to the P_RidingLamp slot
 * as 1 or 0, and the other zeroes both exit slots and updates two status flags.
 */
using Microsoft.CSharp.RuntimeBinder;



using Binder = Microsoft.CSharp.RuntimeBinder.Binder;

namespace BlocklyAts
{
    public partial class AtsProgram
    {
        /// <summary>
        /// ATSプラグインのコントローラ
        /// 乗車反応ランプのパネル表示を制御する
        /// </summary>
        void _E4_B9_97_E8_BB_8A_E5_8F_8D_E5_BF_9C_E3_83_A9_E3_83_B3_E3_83_97()
        {
            if (F_RidingLamp == true)
            {
                // The slot is rewritten on every call, so it always follows the current flag
                // value.
                _c.SetPanel(C.Int(P_RidingLamp), C.Int(1));
            }
            else
            {
                _c.SetPanel(C.Int(P_RidingLamp), C.Int(0));
            }
        }

        /// <summary>
        /// ATSプラグインのコントローラ
        /// 降車完了時に出発表示を消灯し、降車状態を更新する
        /// </summary>
        void _E9_99_8D_E8_BB_8A_E5_AE_8C_E4_BA_86_E5_87_A6_E7_90_86()
        {

            _c.SetPanel(C.Int(P_ExitPs1x), C.Int(0));

            _c.SetPanel(C.Int(P_ExitPsx1), C.Int(0));
            // This flag is cleared and the next one set, so the two never both end true.
            F__E9_99_8D_E8_BB_8A_E4_B8_AD = false;
            F__E9_99_8D_E8_BB_8A_E5_AE_8C_E4_BA_86 = true;
        }
    }
}
