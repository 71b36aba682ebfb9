/*
 * Schedules two one-shot timers once both door panels read zero, holds a looped sound at full
 * volume while its flag is set, and refreshes random values. These are a rolling list of integers
 * from 1 to 100 and four values from 0 to 3. The constructor stores the two helpers used
 * throughout.
 */
using System;
using System.Windows.Forms;

namespace BlocklyAts
{
	public partial class AtsProgram
	{
		private void _E6_96_99_E9_87_91_E7_AE_B1_E5_87_A6_E7_90_86()
		{
			if ((_c.GetPanel(C.Int(this.P_doorL)) == 0) && (_c.GetPanel(C.Int(this.P_doorR)) == 0))
			{
				// Clearing the flag makes the timers start only once until it is set again.
				if (F__E6_89_89 == true)
				{
					_f.SetTimer("FareboxEnd",C.Int(this.FareboxEDtime),C.Bool(false));
					this.F__E6_89_89 = false;
					_f.SetTimer("_E5_87_BA_E7_99_BAOK",C.Int(2000),C.Bool(false));
				}
			}
			if (F_FareboxLP == true)
			{
				_c.SetLegacySoundLV(C.Int(this.S_FareboxLP),C.Dbl(100));
			}
		}
		private void _E3_83_A9_E3_83_B3_E3_83_80_E3_83_A0_E8_A3_BD_E9_80_A0_E6_A9_9F1()
		{
			// At 36 entries the oldest is dropped before the add, so the list never exceeds 36.
			if (35<RndList.Count)
			{
				RndList.RemoveAt(0);
			}
			RndList.Add(math_random_int(C.Int(1),C.Int(100)));
		}
		private void _E3_83_A9_E3_83_B3_E3_83_80_E3_83_A0_E8_A3_BD_E9_80_A0_E6_A9_9F2()
		{
			this.ExitBzRnd = math_random_int(C.Int(0),C.Int(3));
			this.RidingPsRnd = math_random_int(C.Int(0),C.Int(3));
		}
		private void _E3_83_A9_E3_83_B3_E3_83_80_E3_83_A0_E8_A3_BD_E9_80_A0_E6_A9_9F3()
		{
			this.RidingBzRnd = math_random_int(C.Int(0),C.Int(3));
			this.ExitPsRnd = math_random_int(C.Int(0),C.Int(3));
		}
		public AtsProgram (ApiProxy c, FunctionCompanion f)
		{
			_c = c;
			_f = f;
		}
	}
}
