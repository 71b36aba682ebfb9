namespace BlocklyAts
{
    using System.Collections.Generic;

    public partial class AtsProgram
    {
        private void _E2_98_85CASE_E8_AA_AD_E8_BE_BC_E2_98_85()
        {
            CASE1_SOUNDN = (object)_f.GetConfig((object)"CASE1", (object)"SOUNDKEY");
            CASE1_TIME = (object)_f.GetConfig((object)"CASE1", (object)"TIME");
            CASE2_SOUNDN = (object)_f.GetConfig((object)"CASE2", (object)"SOUNDKEY");
            CASE2_TIME = (object)_f.GetConfig((object)"CASE2", (object)"TIME");
            CASE3_SOUNDN = (object)_f.GetConfig((object)"CASE3", (object)"SOUNDKEY");
            CASE3_TIME = (object)_f.GetConfig((object)"CASE3", (object)"TIME");
            CASE4_SOUNDN = (object)_f.GetConfig((object)"CASE4", (object)"SOUNDKEY");
            CASE4_TIME = (object)_f.GetConfig((object)"CASE4", (object)"TIME");
            CASE5_SOUNDN = (object)_f.GetConfig((object)"CASE5", (object)"SOUNDKEY");
            CASE5_TIME = (object)_f.GetConfig((object)"CASE5", (object)"TIME");
            CASE6_SOUNDN = (object)_f.GetConfig((object)"CASE6", (object)"SOUNDKEY");
            CASE6_TIME = (object)_f.GetConfig((object)"CASE6", (object)"TIME");
            CASE7_SOUNDN = (object)_f.GetConfig((object)"CASE7", (object)"SOUNDKEY");
            CASE7_TIME = (object)_f.GetConfig((object)"CASE7", (object)"TIME");
            CASE8_SOUNDN = (object)_f.GetConfig((object)"CASE8", (object)"SOUNDKEY");
            CASE8_TIME = (object)_f.GetConfig((object)"CASE8", (object)"TIME");
            var soundTarget = this;
            var soundList = new List<object>();
            ((dynamic)soundList).Add(CASE1_SOUNDN);
            ((dynamic)soundList).Add(CASE2_SOUNDN);
            ((dynamic)soundList).Add(CASE3_SOUNDN);
            ((dynamic)soundList).Add(CASE4_SOUNDN);
            ((dynamic)soundList).Add(CASE5_SOUNDN);
            ((dynamic)soundList).Add(CASE6_SOUNDN);
            ((dynamic)soundList).Add(CASE7_SOUNDN);
            ((dynamic)soundList).Add(CASE8_SOUNDN);
            ((dynamic)soundList).Add(255);
            soundTarget.CASE_SOUNDN_List = soundList;
            var timeTarget = this;
            var timeList = new List<object>();
            ((dynamic)timeList).Add(CASE1_TIME);
            ((dynamic)timeList).Add(CASE2_TIME);
            ((dynamic)timeList).Add(CASE3_TIME);
            ((dynamic)timeList).Add(CASE4_TIME);
            ((dynamic)timeList).Add(CASE5_TIME);
            ((dynamic)timeList).Add(CASE6_TIME);
            ((dynamic)timeList).Add(CASE7_TIME);
            ((dynamic)timeList).Add(CASE8_TIME);
            ((dynamic)timeList).Add(800);
            timeTarget.CASE_TIME_List = timeList;
        }
    }
}
