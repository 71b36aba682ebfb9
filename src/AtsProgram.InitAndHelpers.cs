/*
 * Helper routines: a periodic check that clears one flag and calls another routine when either a
 * flag is set or a time limit has passed, two resets that set groups of boolean flags to false, a
 * 35-entry list of random integers, and a substring helper that turns position options into
 * zero-based indices.
 */
#pragma warning disable 1591, 0105, 0219, 0162
using System;
using System.Collections.Generic;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;

namespace BlocklyAts {
public partial class AtsProgram
{
void _E2_98_85_E4_B9_97_E8_BB_8ALOOP_E2_98_85 (
)
{
// Returning here keeps the time check below from calling the same routine a second time in one
// pass.
if (((F__E4_B9_97_E8_BB_8A_E3_82_BC_E3_83_AD) == true)) {
F__E4_B9_97_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD = false;
_E2_98_85_E6_9C_AC_E4_BD_93_E5_87_A6_E7_90_86_E3_80_90_E4_B9_97_E8_BB_8A_E3_80_91_E2_98_85();
return;
 }
if ((((F__E9_99_8D_E8_BB_8A_E5_AF_BE_E5_BF_9C_E5_AE_8C_E4_BA_86)) == false)) {
// Fires once _c.EData_TotalTime passes nowTIME plus RideResponse.
if (((_c.EData_TotalTime > C.Add(nowTIME, RideResponse)))) {
F__E4_B9_97_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD = false;
_E2_98_85_E6_9C_AC_E4_BD_93_E5_87_A6_E7_90_86_E3_80_90_E4_B9_97_E8_BB_8A_E3_80_91_E2_98_85();
 }
 }
}


Random random = new Random();
int math_random_int(int a, int b)
{
// Bounds may come in either order; Next's upper bound is exclusive, hence +1, so a=1, b=100 yields
// 1 to 100.
if ((a > b)) {
int c = a;
a = b;
b = c;
 }
return (a + random.Next((b - a) + 1));
}
void RndList_E5_88_9D_E6_9C_9F_E5_8C_96 (
)
{
// Each call replaces the list, dropping earlier values.
RndList = new List<object> ();
for (int count1 = C.Int((35)), loop1 = 1; loop1 <= count1; loop1++) {
RndList.Add(math_random_int(C.Int((1)), C.Int((100))));
 }
}
void _E2_98_85_E5_88_9D_E6_9C_9F_E5_8C_96A_E2_98_85 (
)
{
F__E4_BD_9C_E5_8B_95 = false;
F__E5_88_9D_E5_9B_9E = false;
F__E4_B9_97_E8_BB_8A_E4_B8_AD = false;
F__E9_99_8D_E8_BB_8A_E4_B8_AD = false;
F_FareboxLP = false;
F__E6_89_89 = false;
F_ExitBuzz = false;
F_ExitBzList = false;
F_RidingLamp = false;
F_ExitLamp = false;
F__E9_99_8D_E8_BB_8A_E5_AF_BE_E5_BF_9C_E5_AE_8C_E4_BA_86 = false;
F_RidingBzList = false;
F__E4_B9_97_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD = false;
F__E9_99_8D_E8_BB_8A_E6_BA_96_E5_82_99_E4_B8_AD = false;
F__E4_B9_97_E9_99_8D_E4_B8_AD_E8_A1_A8_E7_A4_BA = false;
F__E4_B9_97_E8_BB_8A_E3_82_BC_E3_83_AD = false;
F__E9_99_8D_E8_BB_8A_E3_82_BC_E3_83_AD = false;
F__E3_81_BE_E3_81_B0_E3_82_89_E4_B9_97_E8_BB_8A = false;
F__E5_AF_BE_E5_BF_9C_E3_81_AA_E3_81_97_E9_99_8D_E8_BB_8A = false;
F__E5_89_8D_E6_89_89_E9_96_8B = false;
F__E5_BE_8C_E6_89_89_E9_96_8B = false;
}
void _E2_98_85_E5_88_9D_E6_9C_9F_E5_8C_96B_E2_98_85 (
)
{
F_B_NUMBER = false;
F_B_CASEA = false;
F_B_CASEB = false;
F__E6_9C_89_E5_8A_B9_E3_81_AB_E3_81_99_E3_82_8B = false;
}
string text_get_substring (
string text, 
dynamic where1, int at1, dynamic where2, int at2)
{
Func<dynamic, int, int> getAt = (where, at) => {
// FROM_START is one-based and FROM_END counts back from the length; any other option throws.
if (((where) == "FROM_START"))
at--;
else if (((where) == "FROM_END"))
at = ((text.Length) - at);
else if (((where) == "FIRST"))
at = 0;
else if (((where) == "LAST"))
at = ((text.Length) - 1);
else
throw new ApplicationException("Unhandled option (text_getSubstring).");
return at;
};
at1 = getAt(where1, at1);
// Adding 1 makes the end inclusive: "abcdef", FROM_START 2 to FROM_START 4 gives Substring(1, 3),
// "bcd".
at2 = getAt(where2, at2) + 1;
return ((text).Substring((at1), ((at2) - (at1))));
}
}
}
#pragma warning restore 1591, 0105, 0219, 0162
