namespace BlocklyAts
{
    public partial class AtsProgram
    {
    private void _本体処理乗車()
    {
        if ((_乗車人数NOW <= 0))
        {
            if ((F_T == true))
            {
                _f.SetTimer("_E4_B9_97_E8_BB_8A_E7_B5_82_E4_BA_86S", C.Int(1000), C.Bool(false));
                F_T = false;
                _c.SetPanel(C.Int(P_RidingPsx1), C.Int(0));
                _c.SetPanel(C.Int(P_RidingPs1x), C.Int(0));
            }
        }
        else
        {
            if ((F_Next乗車 == true))
            {
                F__乗車中 = true;
                R_nowTIME = _c.EData_TotalTime;
                if ((C.Dbl(_鈍重さ) == 9))
                {
                    F__まばら乗車 = true;
                    F__乗車点滅 = true;
                    _tp12 = math_random_int(C.Int(RideTIME), C.Int(8500));
                }
                else
                {
                    _tp12 = math_random_int(C.Int(10), C.Int(C.Mul(C.Dbl(_鈍重さ), 50)));
                }
                _乗車人数表示();
                F_Next乗車 = false;
            }
            if ((_c.EData_TotalTime > C.Add(R_nowTIME, C.Add(C.Dbl(_tp12), C.Dbl(RideTIME)))))
            {
                _乗車ブザー処理();
                R_nowTIME = _c.EData_TotalTime;
                _乗車人数NOW = C.Sub(_乗車人数NOW, 1);
                F_Next乗車 = true;
            }
        }
    }
}
}
