namespace BlocklyAts
{
    public partial class AtsProgram
    {
        private void _乗車人数表示()
        {
            _c.SetPanel(1, C.Int(P_RidingPsx1), C.Int(C.Dbl(C.Div(_乗車人数NOW, 1)) % C.Dbl(10)));
            if (_乗車人数NOW >= 30)
            {
                _c.SetPanel(1, C.Int(P_RidingPs1x), C.Int(3));
            } else {
                if (_乗車人数NOW >= 20)
                {
                    _c.SetPanel(1, C.Int(P_RidingPs1x), C.Int(2));
                } else {
                    if (_乗車人数NOW >= 10)
                    {
                        _c.SetPanel(1, C.Int(P_RidingPs1x), C.Int(1));
                    } else {
                        _c.SetPanel(1, C.Int(P_RidingPs1x), C.Int(0));
                    }
                }
            }
        }
    }
}
