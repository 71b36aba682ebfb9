/*
 * Builds the per-position list CASE for one group whose count is held in a field, and handles the
 * zero-count case for a second group. A count of zero or less zeroes the matching current count,
 * sets a flag and stops. For a positive count, CASE gets one entry per position: either 9
 * everywhere, or an entry drawn from a candidate list through RndList. That second route first
 * parses rates into CASETEMP and calls another method before picking entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BlocklyAts
{
    public partial class AtsProgram
    {
        private void _E2_98_85_E5_88_9D_E5_9B_9E_E5_87_A6_E7_90_86_E3_80_90_E9_99_8D_E8_BB_8A_E3_80_91_E2_98_85()
        {
            if (_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 <= 0)
            {
				_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0NOW = 0;
				F__E9_99_8D_E8_BB_8A_E3_82_BC_E3_83_AD = true;
                return;
            }
            else
            {
				CASETEMP = new List<object>();
				_E9_99_8D_E8_BB_8A_E7_8E_87_E5_90_88_E8_A8_88 = 0;

				if (F__E9_99_8D_E8_BB_8A_E5_AF_BE_E5_BF_9C_E5_AE_8C_E4_BA_86 == true)
				{
					CASE = new List<object>();
					ExitBzList = new List<object>();

					double start = C.Dbl(1);
					dynamic end = C.Dbl(_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0);
					double step = Math.Abs(C.Dbl(1));

					if (start > end){
						step=-step;
					}

					for (k = start; (step >= 0) ? k <= end : k >= end; k += step )
					{
						ExitCase = 9;
						// Inserting at k-1 into the freshly emptied list appends in order, so CASE
						// ends with one entry per position.
						CASE.Insert(C.Int(C.Int(k) - 1), ExitCase);
					}
				}
				else
				{
					double start = C.Dbl(1);
					dynamic end = C.Dbl(CASE_MAX);
					double step = Math.Abs(C.Dbl(1));

					if (start > end){
						step=-step;
					}

					for (j = start; (step >= 0) ? j <= end : j >= end; j += step )
					{
						// Slice j spans positions 2j-1 to 2j, so j=3 reads positions 5 to 6 of the
						// rate string.
						C_E4_BD_8D_E7_BD_AE = C.Sub(C.Mul(j, 2), 1);
						CaseRate = text_get_substring(Convert.ToString(CASE_E7_A2_BA_E7_8E_87), "FROM_START", C.Int(C_E4_BD_8D_E7_BD_AE), "FROM_START", C.Int(C.Add(C_E4_BD_8D_E7_BD_AE, 1)));
						CASETEMP.Add(C.Dbl(CaseRate));
						// The total starts as an integer 0, so the first pass adds to 0d instead.
						_E9_99_8D_E8_BB_8A_E7_8E_87_E5_90_88_E8_A8_88 = ((_E9_99_8D_E8_BB_8A_E7_8E_87_E5_90_88_E8_A8_88.GetType().Name == "Double") ? _E9_99_8D_E8_BB_8A_E7_8E_87_E5_90_88_E8_A8_88 : 0d) + C.Dbl(CaseRate);
					}

					_E2_98_85CASE_E7_8E_87_E8_A8_88_E7_AE_97_E2_98_85();
					// The total goes after the CASE_MAX rates, giving CASETEMP CASE_MAX+1 entries.
					CASETEMP.Add(C.Dbl(_E9_99_8D_E8_BB_8A_E7_8E_87_E5_90_88_E8_A8_88));

					_E9_99_8D_E8_BB_8A_E5_87_A6_E7_90_86_E8_A1_A8_E7_A4_BA_E7_94_A8L = new List<object>();
					CASE = new List<object>();
					ExitCase = new List<object>();
					ExitBzList = new List<object>();

					double start2 = C.Dbl(1);
					dynamic end2 = C.Dbl(_E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0);
					double step2 = Math.Abs(C.Dbl(1));

					if (start2 > end2){
						step2=-step2;
					}

					for (k = start2; (step2 >= 0) ? k <= end2 : k >= end2; k += step2 )
					{
						// The RndList value is capped at the candidate count, then made
						// zero-based: value 7 with 5 candidates picks index 4.
						ExitCase = _E9_99_8D_E8_BB_8ACASE_E9_81_B8_E5_88_A5temp[Math.Min(C.Int(RndList[C.Int(k) - 1]), _E9_99_8D_E8_BB_8ACASE_E9_81_B8_E5_88_A5temp.Count) - 1];
						CASE.Insert(C.Int(C.Int(k) - 1), ExitCase);
					}
				}

				if (F_DEBUG == true)
				{
					_f.MsgBox(string.Join(",", CASE));
				}
			}
		}

        private void _E2_98_85_E5_88_9D_E5_9B_9E_E5_87_A6_E7_90_86_E3_80_90_E4_B9_97_E8_BB_8A_E3_80_91_E2_98_85()
        {
            // Only the zero-or-less count is handled here; a positive count leaves state
            // unchanged.
            if (_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 <= 0)
            {
                _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW = 0;
                F__E4_B9_97_E8_BB_8A_E3_82_BC_E3_83_AD = true;
            }
        }
    }
}
