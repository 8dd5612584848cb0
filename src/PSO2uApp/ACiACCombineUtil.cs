/*
 * Holds a label and two icon names chosen per platform. SetAndroid or SetIPhone must run before
 * the properties are read, since they are null until then; calling the other later overwrites all
 * three.
 */
using UnityEngine;

#pragma warning disable 612, 618
#pragma warning disable 0219
#pragma warning disable 0162

namespace PSO2uApp
{
	public static class ACiACCombineUtil
	{
		private const string ACDispForAndroid = "AC";
		private const string ACDispForIPhone = "iAC";

		private const string ACIconAssignForAndroid = "b_icon_ac_02";
		private const string ACIconAssignForIPhone =  "b_icon_ac_02_i";

		private const string ACIconNewAssignForAndroid = "re_icon02";
		private const string ACIconNewAssignForIPhone =  "re_icon02i";

		public static void SetAndroid()
		{
			ACDisp = ACDispForAndroid;
			ACIconAssign = ACIconAssignForAndroid;
			ACIconNewAssign = ACIconNewAssignForAndroid;
		}

		public static void SetIPhone()
		{
			ACDisp = ACDispForIPhone;
			ACIconAssign = ACIconAssignForIPhone;
			ACIconNewAssign = ACIconNewAssignForIPhone;
		}

		/// <summary>
		/// Only the two setters assign these, so all three values come from one platform.
		/// </summary>
		public static string ACDisp{get;private set;}

		public static string ACIconAssign{get;private set;}

		public static string ACIconNewAssign{get;private set;}
	}

}

#pragma warning restore 612, 618
#pragma warning restore 0219
#pragma warning restore 0162
