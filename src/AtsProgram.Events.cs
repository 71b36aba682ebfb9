using System;

namespace BlocklyAts
{
#pragma warning disable CS0168
#pragma warning disable CS0219
	public partial class AtsProgram
	{
		/// <summary>
		/// RideFluctuation and CASE_MAX are set before the routines at 16 and 17 run, so those
		/// routines see false and 8.
		/// </summary>
		public void Initialize(int _pinitindex)
		{
			_E8_A8_AD_E5_AE_9A_E8_AA_AD_E3_81_BF_E8_BE_BC_E3_81_BF();
			RndList_E5_88_9D_E6_9C_9F_E5_8C_96();
			RideFluctuation = false;
			CASE_MAX = 8;
			_E2_98_85_E5_88_9D_E6_9C_9F_E5_8C_96A_E2_98_85();
			_E2_98_85_E5_88_9D_E6_9C_9F_E5_8C_96B_E2_98_85();
			_E3_83_A9_E3_83_B3_E3_83_80_E3_83_A0_E8_A3_BD_E9_80_A0_E6_A9_9F1();
			_E3_83_A9_E3_83_B3_E3_83_80_E3_83_A0_E8_A3_BD_E9_80_A0_E6_A9_9F2();
			_E3_83_A9_E3_83_B3_E3_83_80_E3_83_A0_E8_A3_BD_E9_80_A0_E6_A9_9F3();
			F__E3_82_B8_E3_83_A3_E3_83_B3_E3_83_97 = false;
		}

		public void _etimertick__E4_B9_97_E8_BB_8A_E7_B5_82_E4_BA_86S()
		{
			_E4_B9_97_E8_BB_8A_E7_B5_82_E4_BA_86_E5_87_A6_E7_90_86();
		}
		public void _etimertick__E9_99_8D_E8_BB_8A_E5_8F_8D_E5_BF_9C_E3_83_A9_E3_83_B3_E3_83_97()
		{
			F_ExitLamp = false;
		}
		public void _etimertick__E9_99_8D_E8_BB_8A_E7_B5_82_E4_BA_86()
		{
			_E9_99_8D_E8_BB_8A_E5_AE_8C_E4_BA_86_E5_87_A6_E7_90_86();
		}
		public void _etimertick__E5_87_BA_E7_99_BAOK()
		{
			_E2_98_85_E4_B9_97_E9_99_8D_E7_B5_82_E4_BA_86_E2_98_85();
		}
		public void SetBeacon(int _pbeaconType, int _pbeaconOptional, int _pbeaconSignal, double _pbeaconDistance)
		{
			// Each beacon type is tested with its own if, so a value equal to more than one of
			// these constants runs each matching branch.
			if (((_pbeaconType) == (B_CASEA)))
			{
				// Length counts the decimal text including any minus sign: 123456789 passes and
				// 12345678 fails. On a mismatch the value is shown in a message box and no field
				// or flag changes.
				if ((Convert.ToString((_pbeaconOptional)).Length) == 9)
				{
					F_B_CASEA = true;
					// The kept text starts at position 2 and runs to LAST.
					CASEA = text_get_substring(Convert.ToString((_pbeaconOptional)), "FROM_START", C.Int(2), "LAST", C.Int(1));
				}
				else
				{
					_f.MsgBox(((("sendDataの桁数が合いません：")) + (Convert.ToString((_pbeaconOptional)))));
				}
			}
			if (((_pbeaconType) == (B_CASEB)))
			{
				if ((Convert.ToString((_pbeaconOptional)).Length) == 9)
				{
					F_B_CASEB = true;
					CASEB = text_get_substring(Convert.ToString((_pbeaconOptional)), "FROM_START", C.Int(2), "LAST", C.Int(1));
				}
				else
				{
					_f.MsgBox(((("sendDataの桁数が合いません：")) + (Convert.ToString((_pbeaconOptional)))));
				}
			}
			if (((_pbeaconType) == (B_NUMBER)))
			{
				// Five characters allow 10000 to 99999, or -1000 to -9999.
				if ((Convert.ToString((_pbeaconOptional)).Length) == 5)
				{
					F_B_NUMBER = true;
					NUMBER = (_pbeaconOptional);
				}
				else
				{
					_f.MsgBox(((("sendDataの桁数が合いません：")) + (Convert.ToString((_pbeaconOptional)))));
				}
			}
			if (((_pbeaconType) == (B_ENABLE)))
			{
				// 101 sets both the enable flag and RideFluctuation, 102 sets only the enable
				// flag, and any other value changes nothing.
				if ((_pbeaconOptional).Equals((101)))
				{
					F__E6_9C_89_E5_8A_B9_E3_81_AB_E3_81_99_E3_82_8B = (true);
					RideFluctuation = (true);
				}
				if ((_pbeaconOptional).Equals((102)))
				{
					F__E6_9C_89_E5_8A_B9_E3_81_AB_E3_81_99_E3_82_8B = (true);
				}
			}
		}
		public void _etimertick__E4_B9_97_E8_BB_8A_E5_8F_8D_E5_BF_9C_E3_83_A9_E3_83_B3_E3_83_97()
		{
			F_RidingLamp = false;
		}

		public void DoorChange()
		{
			if (!_c.LegacyDoorState)
			{
				_E2_98_85_E5_88_9D_E6_9C_9F_E5_8C_96A_E2_98_85();
			}
		}
		public void _etimertick__E9_A7_86_E3_81_91_E8_BE_BC_E3_81_BF_E4_B9_97_E8_BB_8A()
		{
			// The counter is zeroed before both routines run, so they see 0.
			_E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW = 0;
			_E4_B9_97_E8_BB_8A_E3_83_96_E3_82_B6_E3_83_BC_E5_87_A6_E7_90_86();
			_E4_B9_97_E8_BB_8A_E7_B5_82_E4_BA_86_E5_87_A6_E7_90_86();
		}
		public void _etimertick_FareboxEnd()
		{
			// The loop flag is cleared before the two sound calls.
			F_FareboxLP = false;
			_c.SetLegacySound(C.Int(S_FareboxED), 1);
			_c.SetLegacySound(C.Int(S_FareboxLP), -10000);
		}
		/// <summary>
		/// These handlers have empty bodies, so these events change no state.
		/// </summary>
		public void KeyDown(int _pkey)
		{
		}
		public void KeyUp(int _pkey)
		{
		}
		public void HornBlow(int _phorntype)
		{
		}
		public void DoorChangeAny()
		{
		}
		public void SetSignal(int _psignal)
		{
		}
		public void PerformAI()
		{
		}
		public void Load()
		{
		}
		public void Unload()
		{
		}
	}
#pragma warning restore CS0219
#pragma warning restore CS0168
}
