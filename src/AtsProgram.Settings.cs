/*
 * Loads passenger.ini through _f and copies values, read by section and key, into fields of
 * AtsProgram, grouped under the MAIN, BEACON, TRRIGER, PANEL, SOUND and BUZZER sections. One value
 * is built by joining parts of two MAIN entries. A second method of the class runs midway, after
 * that value is stored and before the panel, sound and buzzer fields are read.
 */
using System;
namespace BlocklyAts
{
  public partial class AtsProgram
  {
    private void _E8_A8_AD_E5_AE_9A_E8_AA_AD_E3_81_BF_E8_BE_BC_E3_81_BF()
    {
      // LoadConfig is called first so that each GetConfig below is issued after passenger.ini has
      // been loaded.
      this._f.LoadConfig("passenger.ini");
      this.Response = this._f.GetConfig("MAIN", "Response", null);
      this.RideResponse = this._f.GetConfig("MAIN", "RideResponse", null);
      // Field names and keys differ here and elsewhere (Exittime from ExitTIME, P_TEST from
      // PANELtest, F_DEBUG from debug), so renaming a field does not change which key is read.
      this.Exittime = this._f.GetConfig("MAIN", "ExitTIME", null);
      this.RideTIME = this._f.GetConfig("MAIN", "RideTIME", null);
      this.RideTIMEMAX = this._f.GetConfig("MAIN", "RideTIMEMAX", null);
      this.P_TEST = this._f.GetConfig("MAIN", "PANELtest", null);
      this.F_DEBUG = this._f.GetConfig("MAIN", "debug", null);
      this.B_NUMBER = this._f.GetConfig("BEACON", "NUMBER", null);
      this.B_CASEA = this._f.GetConfig("BEACON", "ProbabilityA", null);
      this.B_CASEB = this._f.GetConfig("BEACON", "ProbabilityB", null);
      this.B_ENABLE = this._f.GetConfig("BEACON", "Enable", null);
      // DefProbabilityA and DefProbabilityB are each converted to a string and cut with the
      // arguments FROM_START 2 to LAST 1. The two pieces are then joined, A first and then B, into
      // one string.
      this.CASE_E7_A2_BA_E7_8E_87Def = string.Concat(
        text_get_substring(Convert.ToString(this._f.GetConfig("MAIN", "DefProbabilityA", null)), "FROM_START", C.Int(2), "LAST", C.Int(1)),
        text_get_substring(Convert.ToString(this._f.GetConfig("MAIN", "DefProbabilityB", null)), "FROM_START", C.Int(2), "LAST", C.Int(1)));
      // Runs only after the combined default above is stored, so any read it makes of that field
      // gets the value just built.
      this._E2_98_85CASE_E8_AA_AD_E8_BE_BC_E2_98_85();
      this.P_doorL = this._f.GetConfig("TRRIGER", "PANELdoorL", null);
      this.P_doorR = this._f.GetConfig("TRRIGER", "PANELdoorR", null);
      this.P_GettingInAndOut1 = this._f.GetConfig("PANEL", "GettingInAndOut1", null);
      this.P_GettingInAndOut2 = this._f.GetConfig("PANEL", "GettingInAndOut2", null);
      this.P_ExitMode = this._f.GetConfig("PANEL", "ExitMode", null);
      this.P_RidingMode = this._f.GetConfig("PANEL", "RidingMode", null);
      this.P_ExitPs1x = this._f.GetConfig("PANEL", "ExitPs1X", null);
      this.P_ExitPsx1 = this._f.GetConfig("PANEL", "ExitPsX1", null);
      this.P_ExitPsCASE = this._f.GetConfig("PANEL", "ExitPsCASE", null);
      this.P_RidingPs1x = this._f.GetConfig("PANEL", "RidingPs1X", null);
      this.P_RidingPsx1 = this._f.GetConfig("PANEL", "RidingPsX1", null);
      this.P_RidingLamp = this._f.GetConfig("PANEL", "RidingLamp", null);
      this.P_ExitingLamp = this._f.GetConfig("PANEL", "ExitingLamp", null);
      this.S_FareboxST = this._f.GetConfig("SOUND", "FareboxStart", null);
      this.S_FareboxLP = this._f.GetConfig("SOUND", "FareboxLoop", null);
      this.S_FareboxED = this._f.GetConfig("SOUND", "FareboxLoopEnd", null);
      // FareboxEDtime is read from the MAIN section, not SOUND, although it sits among the farebox
      // sound keys.
      this.FareboxEDtime = this._f.GetConfig("MAIN", "FareboxEDtime", null);
      this.S_ExitBuzz1 = this._f.GetConfig("BUZZER", "ExitBz1KEY", null);
      this.S_ExitBuzz2 = this._f.GetConfig("BUZZER", "ExitBz2KEY", null);
      this.S_ExitBuzz3 = this._f.GetConfig("BUZZER", "ExitBz3KEY", null);
      this.S_RidingBuzzer1 = this._f.GetConfig("BUZZER", "RidingBz1KEY", null);
      this.S_RidingBuzzer2 = this._f.GetConfig("BUZZER", "RidingBz2KEY", null);
      this.S_RidingBuzzer3 = this._f.GetConfig("BUZZER", "RidingBz3KEY", null);
      // The six TIME keys come from BUZZER, three for riding and three for exit, one for each KEY
      // entry read just above.
      this.RidingBz1TIME = this._f.GetConfig("BUZZER", "RidingBz1TIME", null);
      this.RidingBz2TIME = this._f.GetConfig("BUZZER", "RidingBz2TIME", null);
      this.RidingBz3TIME = this._f.GetConfig("BUZZER", "RidingBz3TIME", null);
      this.ExitBz1TIME = this._f.GetConfig("BUZZER", "ExitBz1TIME", null);
      this.ExitBz2TIME = this._f.GetConfig("BUZZER", "ExitBz2TIME", null);
      this.ExitBz3TIME = this._f.GetConfig("BUZZER", "ExitBz3TIME", null);
    }
  }
}
