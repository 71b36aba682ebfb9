/*
 * Writes the count in _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW to two panel indices: P_RidingPsx1
 * gets a value reduced modulo 10, and P_RidingPs1x gets a step from 0 to 3 chosen by thresholds.
 */
namespace BlocklyAts
{
    public partial class AtsProgram
    {
        private void _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0_E8_A1_A8_E7_A4_BA()
        {
            _c.SetPanel(C.Int(P_RidingPsx1), C.Int(C.Dbl(C.Div(_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW, 1)) % C.Dbl(10)));
            // The step tops out at 3, so any count of 30 or more shows 3.
            if (_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW >= 30)
            {
                _c.SetPanel(C.Int(P_RidingPs1x), C.Int(3));
            } else {
                if (_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW >= 20)
                {
                    _c.SetPanel(C.Int(P_RidingPs1x), C.Int(2));
                } else {
                    if (_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW >= 10)
                    {
                        _c.SetPanel(C.Int(P_RidingPs1x), C.Int(1));
                    } else {
                        // Counts below 10, including negative ones, show 0.
                        _c.SetPanel(C.Int(P_RidingPs1x), C.Int(0));
                    }
                }
            }
        }
    }
}
