/*
 * Reads a sound key and a time from each of the config sections CASE1 through CASE8 into
 * per-section fields, then collects them into two parallel lists that each end with a fixed ninth
 * entry.
 */
namespace BlocklyAts
{
    using System.Collections.Generic;

    public partial class AtsProgram
    {
        private void _E2_98_85CASE_E8_AA_AD_E8_BE_BC_E2_98_85()
        {
            CASE1_SOUNDN = _f.GetConfig("CASE1", "SOUNDKEY");
            CASE1_TIME = _f.GetConfig("CASE1", "TIME");
            CASE2_SOUNDN = _f.GetConfig("CASE2", "SOUNDKEY");
            CASE2_TIME = _f.GetConfig("CASE2", "TIME");
            CASE3_SOUNDN = _f.GetConfig("CASE3", "SOUNDKEY");
            CASE3_TIME = _f.GetConfig("CASE3", "TIME");
            CASE4_SOUNDN = _f.GetConfig("CASE4", "SOUNDKEY");
            CASE4_TIME = _f.GetConfig("CASE4", "TIME");
            CASE5_SOUNDN = _f.GetConfig("CASE5", "SOUNDKEY");
            CASE5_TIME = _f.GetConfig("CASE5", "TIME");
            CASE6_SOUNDN = _f.GetConfig("CASE6", "SOUNDKEY");
            CASE6_TIME = _f.GetConfig("CASE6", "TIME");
            CASE7_SOUNDN = _f.GetConfig("CASE7", "SOUNDKEY");
            CASE7_TIME = _f.GetConfig("CASE7", "TIME");
            CASE8_SOUNDN = _f.GetConfig("CASE8", "SOUNDKEY");
            CASE8_TIME = _f.GetConfig("CASE8", "TIME");
            // Entries are added in section order, so index 0 holds CASE1's sound key and index 7
            // holds CASE8's.
            var soundList = new List<object>();
            soundList.Add(CASE1_SOUNDN);
            soundList.Add(CASE2_SOUNDN);
            soundList.Add(CASE3_SOUNDN);
            soundList.Add(CASE4_SOUNDN);
            soundList.Add(CASE5_SOUNDN);
            soundList.Add(CASE6_SOUNDN);
            soundList.Add(CASE7_SOUNDN);
            soundList.Add(CASE8_SOUNDN);
            // The fixed ninth entry makes the list nine long, so index 8 never comes from config.
            soundList.Add(255);
            CASE_SOUNDN_List = soundList;
            var timeList = new List<object>();
            timeList.Add(CASE1_TIME);
            timeList.Add(CASE2_TIME);
            timeList.Add(CASE3_TIME);
            timeList.Add(CASE4_TIME);
            timeList.Add(CASE5_TIME);
            timeList.Add(CASE6_TIME);
            timeList.Add(CASE7_TIME);
            timeList.Add(CASE8_TIME);
            // Like the sound list, index 8 is fixed, and each index pairs with the same index in
            // CASE_SOUNDN_List.
            timeList.Add(800);
            CASE_TIME_List = timeList;
        }
    }
}
