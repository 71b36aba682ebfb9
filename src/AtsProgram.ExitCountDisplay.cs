/*
 * Splits the counter field into two panel digits: the ones digit goes to P_ExitPsx1 and the tens
 * digit to P_ExitPs1x.
 */
namespace BlocklyAts
{
    public partial class AtsProgram
    {
        void _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0_E8_A1_A8_E7_A4_BA()
        {
            // Ones digit is the remainder after dividing by 10.
            _c.SetPanel(C.Int(P_ExitPsx1), C.Int(C.Dbl(C.Div(_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0, 1)) % C.Dbl(10)));
            // Counts of 30 or more all show 3 in the tens place, and 27 shows 2.
            if (_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 >= 30)
            {
                _c.SetPanel(C.Int(P_ExitPs1x), C.Int(3));
            }
            else if (_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 >= 20)
            {
                _c.SetPanel(C.Int(P_ExitPs1x), C.Int(2));
            }
            else if (_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 >= 10)
            {
                _c.SetPanel(C.Int(P_ExitPs1x), C.Int(1));
            }
            else
            {
                _c.SetPanel(C.Int(P_ExitPs1x), C.Int(0));
            }
        }
    }
}
