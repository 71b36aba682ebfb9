/*
 * Turns the received NUMBER, CASEA and CASEB values into two capped counts and a case string,
 * falling back to defaults when they have not arrived. F_B_NUMBER gates parsing: when it is set,
 * three slices of NUMBER's text are read, the two counts are varied by the random fields and
 * capped at 30, and the flag is cleared. The counts are copied to their NOW fields, and
 * CASE_E7_A2_BA_E7_8E_87 is built the same way from CASEA and CASEB. Each call ends by setting
 * both F_Next flags.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime;
using System.Dynamic;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
namespace BlocklyAts
{
    /// <summary>
    ///  ATSのプログラムです。
    /// </summary>
    public partial class AtsProgram
    {
        private void _E2_98_85_E4_B9_97_E9_99_8D_E4_BA_BA_E6_95_B0_E8_A7_A3_E6_9E_90_E2_98_85()
        {
            // Without a fresh NUMBER, both counts are reset to 3 on every call, so the previous
            // parse is not kept.
            if (F_B_NUMBER == false)
            {
                _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 = 3;
                _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 = 3;
            }
            else
            {
                // Slice arguments 1..1, 2..3 and 4..5 of NUMBER's text feed this field and the two
                // counts.
                _E9_88_8D_E9_87_8D_E3_81_95 = C.Dbl(text_get_substring(Convert.ToString(NUMBER), "FROM_START", C.Int(1), "FROM_START", C.Int(1)));
                _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 = C.Dbl(text_get_substring(Convert.ToString(NUMBER), "FROM_START", C.Int(2), "FROM_START", C.Int(3)));
                if (_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 == 0)
                {
                    _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 = 0;
                }
                else
                {
                    if (RideFluctuation == true)
                    {
                        // With fluctuation on, a parsed value of 1 to 3 is replaced by
                        // RidingPsRnd; a larger one has ExitBzRnd taken off and RidingBzRnd added.
                        if (_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 <= 3)
                        {
                            _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 = RidingPsRnd;
                        }
                        else
                        {
                            _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 = C.Sub(_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0, ExitBzRnd);
                            _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 = C.Add(_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0, RidingBzRnd);
                        }
                    }
                }
                // Only the top is capped here; the random adjustments above can still push the
                // value lower.
                if (_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 >= 30)
                {
                    _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 = 30;
                }
                _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 = C.Dbl(text_get_substring(Convert.ToString(NUMBER), "FROM_START", C.Int(4), "FROM_START", C.Int(5)));
                if (_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 == 0)
                {
                    _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 = 0;
                }
                else
                {
                    // This count varies even when RideFluctuation is off.
                    if (_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 <= 3)
                    {
                        _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 = ExitPsRnd;
                    }
                    else
                    {
                        // The random amount is bounded by 0 and floor(value / 5); for example, 12
                        // gives bounds 0 and 2 before ExitBzRnd is added.
                        _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 = C.Sub(_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0, math_random_int(C.Int(0), C.Int(Math.Floor(C.Dbl(C.Div(_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0, 5))))));
                        _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 = C.Add(_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0, ExitBzRnd);
                    }
                }
                if (_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 >= 30)
                {
                    _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 = 30;
                }
                // Clearing the flag makes the next call take the default path unless a new NUMBER
                // sets it again.
                F_B_NUMBER = false;
            }
            if (F_DEBUG == true) _f.MsgBox(string.Concat(NUMBER, "・", _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0, "・", _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0));
            _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW = _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0;
            _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0NOW = _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0;
            // The default is used unless both halves have arrived.
            if (F_B_CASEA == false || F_B_CASEB == false)
            {
                CASE_E7_A2_BA_E7_8E_87 = CASE_E7_A2_BA_E7_8E_87Def;
            }
            else
            {
                CASE_E7_A2_BA_E7_8E_87 = string.Concat(CASEA, CASEB);
                // When the joined string equals this literal, both flags are set.
                if (CASE_E7_A2_BA_E7_8E_87 == "0000000000000000")
                {
                    F__E5_AF_BE_E5_BF_9C_E3_81_AA_E3_81_97_E9_99_8D_E8_BB_8A = true;
                    F__E9_99_8D_E8_BB_8A_E5_AF_BE_E5_BF_9C_E5_AE_8C_E4_BA_86 = true;
                }
                if (F_DEBUG == true)
                    _f.MsgBox(CASE_E7_A2_BA_E7_8E_87);
                F_B_CASEA = false;
                F_B_CASEB = false;
            }
            // Both flags are set whichever branch ran.
            F_Next_E9_99_8D_E8_BB_8A = true;
            F_Next_E4_B9_97_E8_BB_8A = true;
        }
    }
}
