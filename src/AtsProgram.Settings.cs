using System;
namespace BlocklyAts
{
  public partial class AtsProgram
  {
    private void _E8_A8_AD_E5_AE_9A_E8_AA_AD_E3_81_BF_E8_BE_BC_E3_81_BF()
    {
      this._f.LoadConfig("passenger.ini");
      this.Response = this._f.GetConfig("MAIN", "Response", (object) null);
      this.RideResponse = this._f.GetConfig("MAIN", "RideResponse", (object) null);
      this.Exittime = this._f.GetConfig("MAIN", "ExitTIME", (object) null);
      this.RideTIME = this._f.GetConfig("MAIN", "RideTIME", (object) null);
      this.RideTIMEMAX = this._f.GetConfig("MAIN", "RideTIMEMAX", (object) null);
      this.P_TEST = this._f.GetConfig("MAIN", "PANELtest", (object) null);
      this.F_DEBUG = this._f.GetConfig("MAIN", "debug", (object) null);
      this.B_NUMBER = this._f.GetConfig("BEACON", "NUMBER", (object) null);
      this.B_CASEA = this._f.GetConfig("BEACON", "ProbabilityA", (object) null);
      this.B_CASEB = this._f.GetConfig("BEACON", "ProbabilityB", (object) null);
      this.B_ENABLE = this._f.GetConfig("BEACON", "Enable", (object) null);
      this.CASE_E7_A2_BA_E7_8E_87Def = string.Concat(
        text_get_substring(Convert.ToString(this._f.GetConfig("MAIN", "DefProbabilityA", (object) null)), "FROM_START", C.Int((object) 2), "LAST", C.Int((object) 1)),
        text_get_substring(Convert.ToString(this._f.GetConfig("MAIN", "DefProbabilityB", (object) null)), "FROM_START", C.Int((object) 2), "LAST", C.Int((object) 1)));
      this._E2_98_85CASE_E8_AA_AD_E8_BE_BC_E2_98_85();
      this.P_doorL = this._f.GetConfig("TRRIGER", "PANELdoorL", (object) null);
      this.P_doorR = this._f.GetConfig("TRRIGER", "PANELdoorR", (object) null);
      this.P_GettingInAndOut1 = this._f.GetConfig("PANEL", "GettingInAndOut1", (object) null);
      this.P_GettingInAndOut2 = this._f.GetConfig("PANEL", "GettingInAndOut2", (object) null);
      this.P_ExitMode = this._f.GetConfig("PANEL", "ExitMode", (object) null);
      this.P_RidingMode = this._f.GetConfig("PANEL", "RidingMode", (object) null);
      this.P_ExitPs1x = this._f.GetConfig("PANEL", "ExitPs1X", (object) null);
      this.P_ExitPsx1 = this._f.GetConfig("PANEL", "ExitPsX1", (object) null);
      this.P_ExitPsCASE = this._f.GetConfig("PANEL", "ExitPsCASE", (object) null);
      this.P_RidingPs1x = this._f.GetConfig("PANEL", "RidingPs1X", (object) null);
      this.P_RidingPsx1 = this._f.GetConfig("PANEL", "RidingPsX1", (object) null);
      this.P_RidingLamp = this._f.GetConfig("PANEL", "RidingLamp", (object) null);
      this.P_ExitingLamp = this._f.GetConfig("PANEL", "ExitingLamp", (object) null);
      this.S_FareboxST = this._f.GetConfig("SOUND", "FareboxStart", (object) null);
      this.S_FareboxLP = this._f.GetConfig("SOUND", "FareboxLoop", (object) null);
      this.S_FareboxED = this._f.GetConfig("SOUND", "FareboxLoopEnd", (object) null);
      this.FareboxEDtime = this._f.GetConfig("MAIN", "FareboxEDtime", (object) null);
      this.S_ExitBuzz1 = this._f.GetConfig("BUZZER", "ExitBz1KEY", (object) null);
      this.S_ExitBuzz2 = this._f.GetConfig("BUZZER", "ExitBz2KEY", (object) null);
      this.S_ExitBuzz3 = this._f.GetConfig("BUZZER", "ExitBz3KEY", (object) null);
      this.S_RidingBuzzer1 = this._f.GetConfig("BUZZER", "RidingBz1KEY", (object) null);
      this.S_RidingBuzzer2 = this._f.GetConfig("BUZZER", "RidingBz2KEY", (object) null);
      this.S_RidingBuzzer3 = this._f.GetConfig("BUZZER", "RidingBz3KEY", (object) null);
      this.RidingBz1TIME = this._f.GetConfig("BUZZER", "RidingBz1TIME", (object) null);
      this.RidingBz2TIME = this._f.GetConfig("BUZZER", "RidingBz2TIME", (object) null);
      this.RidingBz3TIME = this._f.GetConfig("BUZZER", "RidingBz3TIME", (object) null);
      this.ExitBz1TIME = this._f.GetConfig("BUZZER", "ExitBz1TIME", (object) null);
      this.ExitBz2TIME = this._f.GetConfig("BUZZER", "ExitBz2TIME", (object) null);
      this.ExitBz3TIME = this._f.GetConfig("BUZZER", "ExitBz3TIME", (object) null);
    }
  }
}
