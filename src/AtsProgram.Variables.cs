/*
 * Keeps the state of the AtsProgram partial class in dynamically typed fields, each starting at
 * null, and defines three routines that read and write them through the proxy _c. The second
 * routine always sets two flags and starts a sound. When LegacyDoorState is true and the location
 * differs from nowM, it also records the total time and location, clears
 * F__E3_82_B8_E3_83_A3_E3_83_B3_E3_83_97 and runs another routine. Clearing that flag arms the
 * first routine, which fires once and sets it again. The loop routine either finishes or, once
 * enough time has passed since the recorded total time, runs the main routine.
 */
namespace BlocklyAts
{
	public partial class AtsProgram {

	/// <summary>
	/// Every field is dynamic and starts null, so its type comes from whatever is assigned first. A
	/// flag that is still null compares unequal to both true and false under dynamic lifted
	/// equality.
	/// </summary>
	dynamic F__E6_89_89 = null;

	dynamic RndList = null;

	dynamic F__E4_BD_9C_E5_8B_95 = null;

	dynamic CASETEMP2 = null;

	dynamic F__E4_B9_97_E8_BB_8A_E4_B8_AD = null;

	dynamic F_B_CASEA = null;

	dynamic CASE1_SOUNDN = null;

	dynamic F_ExitLamp = null;

	dynamic BlinkTIME = null;

	dynamic F_RidingLamp = null;

	dynamic _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0NOW = null;

	dynamic ExitBzRnd = null;

	dynamic RidingBzRnd = null;

	dynamic F_FareboxLP = null;

	dynamic F__E5_88_9D_E5_9B_9E = null;

	dynamic F_B_NUMBER = null;

	dynamic _E9_99_8D_E8_BB_8ACASE_E9_81_B8_E5_88_A5temp = null;

	dynamic RidingBzList = null;

	dynamic F__E4_B9_97_E8_BB_8A_E7_82_B9_E6_BB_85 = null;

	dynamic _E4_B9_97_E8_BB_8A_E4_BA_BA_E6_95_B0 = null;

	dynamic _E9_88_8D_E9_87_8D_E3_81_95 = null;

	dynamic CASEA = null;

	dynamic CASE1_TIME = null;

	dynamic P_ExitPs1x = null;

	dynamic P_ExitPsx1 = null;

	dynamic P_RidingPsx1 = null;

	dynamic RidingPsRnd = null;

	dynamic ExitPsRnd = null;

	dynamic F__E9_99_8D_E8_BB_8A_E3_82_BC_E3_83_AD = null;

	dynamic F__E9_99_8D_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD = null;

	dynamic F__E4_B9_97_E8_BB_8A_E3_82_BC_E3_83_AD = null;

	dynamic F__E4_B9_97_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD = null;

	dynamic F__E3_82_B8_E3_83_A3_E3_83_B3_E3_83_97 = null;

	dynamic F_DEBUG = null;

	dynamic P_TEST = null;

	dynamic Response = null;

	dynamic i = null;

	dynamic _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0NOW = null;

	dynamic F__E9_99_8D_E8_BB_8A_E4_B8_AD = null;

	dynamic F__E4_B9_97_E8_BB_8A_E5_AE_8C_E4_BA_86 = null;

	dynamic CASETEMP = null;

	dynamic CASE2_SOUNDN = null;

	dynamic _E9_99_8D_E8_BB_8A_E4_BA_BA_E6_95_B0 = null;

	dynamic F_B_CASEB = null;

	dynamic P_ExitingLamp = null;

	dynamic F_ExitBzList = null;

	dynamic P_RidingLamp = null;

	dynamic P_ExitMode = null;

	dynamic F__E9_99_8D_E8_BB_8A_E5_AE_8C_E4_BA_86 = null;

	dynamic RideFluctuation = null;

	dynamic S_FareboxST = null;

	dynamic F__E9_99_8D_E8_BB_8A_E5_AF_BE_E5_BF_9C_E5_AE_8C_E4_BA_86 = null;

	dynamic F__E6_9C_89_E5_8A_B9_E3_81_AB_E3_81_99_E3_82_8B = null;

	dynamic RideResponse = null;

	dynamic CASE_MAX = null;

	dynamic CaseShare = null;

	dynamic F_Next_E9_99_8D_E8_BB_8A = null;

	dynamic F_Next_E4_B9_97_E8_BB_8A = null;

	dynamic _E9_99_8D_E8_BB_8A_E7_8E_87_E5_90_88_E8_A8_88 = null;

	dynamic CASE3_SOUNDN = null;

	dynamic CASEB = null;

	dynamic CASE2_TIME = null;

	dynamic RidingBzTIME = null;

	dynamic B_CASEA = null;

	dynamic P_RidingMode = null;

	dynamic P_RidingPs1x = null;

	dynamic S_FareboxED = null;

	dynamic P_doorL = null;

	dynamic nowTIME = null;

	dynamic Exittime = null;

	dynamic K_nowTIME = null;

	dynamic NextExitTIME = null;

	dynamic E_nowTIME = null;

	dynamic F_T = null;

	dynamic R_nowTIME = null;

	dynamic CASE4_SOUNDN = null;

	dynamic NUMBER = null;

	dynamic RidingBz1TIME = null;

	dynamic RidingBz2TIME = null;

	dynamic RidingBz3TIME = null;

	dynamic ExitBzList = null;

	dynamic B_CASEB = null;

	dynamic F__E5_AF_BE_E5_BF_9C_E3_81_AA_E3_81_97_E9_99_8D_E8_BB_8A = null;

	dynamic FareboxEDtime = null;

	dynamic S_FareboxLP = null;

	dynamic P_doorR = null;

	dynamic RideTIME = null;

	dynamic nowCASE = null;

	dynamic CASE = null;

	dynamic j = null;

	dynamic CASE5_SOUNDN = null;

	dynamic CASE_E7_A2_BA_E7_8E_87 = null;

	dynamic CASE3_TIME = null;

	dynamic S_RidingBuzzer1 = null;

	dynamic S_RidingBuzzer2 = null;

	dynamic S_RidingBuzzer3 = null;

	dynamic ExitBzTIME = null;

	dynamic F__E3_81_BE_E3_81_B0_E3_82_89_E4_B9_97_E8_BB_8A = null;

	dynamic F__E4_B9_97_E9_99_8D_E4_B8_AD_E8_A1_A8_E7_A4_BA = null;

	dynamic P_GettingInAndOut1 = null;

	dynamic nowM = null;

	dynamic F_ExitBuzz = null;

	dynamic nowTT = null;

	dynamic RideTIMEMAX = null;

	dynamic CaseDigits = null;

	dynamic P_ExitPsCASE = null;

	dynamic K_resp_time = null;

	dynamic RideWaitTIME = null;

	dynamic C_E4_BD_8D_E7_BD_AE = null;

	dynamic CASE6_SOUNDN = null;

	dynamic CASE_E7_A2_BA_E7_8E_87Def = null;

	dynamic ExitBz1TIME = null;

	dynamic ExitBz2TIME = null;

	dynamic ExitBz3TIME = null;

	dynamic B_NUMBER = null;

	dynamic P_GettingInAndOut2 = null;

	dynamic ExitWaitTIME = null;

	dynamic k = null;

	dynamic CaseRate = null;

	dynamic CASE7_SOUNDN = null;

	dynamic CASE4_TIME = null;

	dynamic S_ExitBuzz1 = null;

	dynamic S_ExitBuzz2 = null;

	dynamic S_ExitBuzz3 = null;

	dynamic B_ENABLE = null;

	dynamic nowMM = null;

	dynamic CASE_TIME_List = null;

	dynamic ExitCase = null;

	dynamic CASE8_SOUNDN = null;

	dynamic _E9_99_8D_E8_BB_8A_E5_87_A6_E7_90_86_E8_A1_A8_E7_A4_BA_E7_94_A8L = null;

	dynamic CASE5_TIME = null;

	dynamic F_RidingBzList = null;

	dynamic CASE6_TIME = null;

	dynamic CASE7_TIME = null;

	dynamic CASE8_TIME = null;

	dynamic CASE_SOUNDN_List = null;

	dynamic F__E5_89_8D_E6_89_89_E9_96_8B = null;

	dynamic F__E5_BE_8C_E6_89_89_E9_96_8B = null;

	/// <summary>
	/// In the routines shown, _c is the only source of engine data (EData_TotalTime,
	/// EData_Vehicle_Location, LegacyDoorState) and the only sound output, through SetLegacySound.
	/// </summary>
	private ApiProxy _c;

	private FunctionCompanion _f;
	/// <summary>
	/// Runs its two routines and then sets the flag to true, so later calls do nothing until the
	/// second routine clears it again. A flag that has never been assigned is null and is never
	/// equal to false, so nothing runs before the flag is first assigned false.
	/// </summary>
	private void _E9_A7_85_E3_82_B8_E3_83_A3_E3_83_B3_E3_83_97_E6_A4_9C_E7_9F_A5_E5_87_A6_E7_90_86 (
		) {
	if (F__E3_82_B8_E3_83_A3_E3_83_B3_E3_83_97 == false ) {
		_E2_98_85_E4_B9_97_E9_99_8D_E7_B5_82_E4_BA_86_E2_98_85 (
) ;
		_E2_98_85_E5_88_9D_E6_9C_9F_E5_8C_96A_E2_98_85 (
) ;
		F__E3_82_B8_E3_83_A3_E3_83_B3_E3_83_97 = true ;
		}
	}
	/// <summary>
	/// Sets F__E6_89_89 and F_FareboxLP and starts sound S_FareboxST with value 1 on every call,
	/// whatever the door state. The snapshot below needs both a true LegacyDoorState and a location
	/// different from nowM.
	/// </summary>
	private void _E3_83_89_E3_82_A2_E3_81_8C_E9_96_8B_E3_81_84_E3_81_9F_E3_81_A8_E3_81_8D_E3_81_AE_E5_88_9D_E6_9C_9F_E5_87_A6_E7_90_86 (
		) {
	F__E6_89_89 = true ;
	F_FareboxLP = true ;
	_c .SetLegacySound (
C .Int (
S_FareboxST ), 1 ) ;
	if (_c .LegacyDoorState ) {
		if (nowM != _c .EData_Vehicle_Location ) {
			F__E4_BD_9C_E5_8B_95 = true ;
			F__E5_88_9D_E5_9B_9E = true ;
			// The loop routine measures elapsed time from this nowTIME, so each snapshot restarts
			// its wait.
			nowTIME = _c .EData_TotalTime ;
			nowMM = _c .EData_Vehicle_Location ;
			// Clearing this flag is what arms the first routine, which otherwise does nothing.
			F__E3_82_B8_E3_83_A3_E3_83_B3_E3_83_97 = false ;
			_E2_98_85_E4_B9_97_E9_99_8D_E4_BA_BA_E6_95_B0_E8_A7_A3_E6_9E_90_E2_98_85 (
) ;
			}
		}
	}
	/// <summary>
	/// Each call takes one of two paths. If F__E9_99_8D_E8_BB_8A_E3_82_BC_E3_83_AD is true, it runs
	/// the completion routine and clears two flags. Otherwise it checks whether the total time has
	/// passed the result of C.Add on nowTIME and Response.
	/// </summary>
	private void _E2_98_85_E9_99_8D_E8_BB_8ALOOP_E2_98_85 (
		) {
	if (F__E9_99_8D_E8_BB_8A_E3_82_BC_E3_83_AD == true ) {
		_E9_99_8D_E8_BB_8A_E5_AE_8C_E4_BA_86_E5_87_A6_E7_90_86 (
) ;
		// Both flags are cleared only after the completion routine returns, so that routine still
		// sees their earlier values.
		F__E9_99_8D_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD = false ;
		F__E9_99_8D_E8_BB_8A_E5_AF_BE_E5_BF_9C_E5_AE_8C_E4_BA_86 = false ;
		}
	else {
		// The test is strict, so a total time exactly equal to the C.Add result does not pass.
		// Nothing here moves nowTIME, so once passed, the branch repeats on every later call until
		// the flag checked above becomes true.
		if (_c .EData_TotalTime >C . Add (
nowTIME ,Response ) ) {
			// The flag is cleared before the main routine is called, so that routine already sees
			// it as false.
			F__E9_99_8D_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD = false ;
			_E2_98_85_E6_9C_AC_E4_BD_93_E5_87_A6_E7_90_86_E3_80_90_E9_99_8D_E8_BB_8A_E3_80_91_E2_98_85 (
) ;
			}
		}
	}
	}
}
