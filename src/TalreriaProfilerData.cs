/*
 * Plain value type carrying four integer parameters, param0 through param3.
 */
using UnityEngine;


using Contents.Regulation.BuildParameter_Accessory;

public struct TalreriaProfilerData {
	public int	param0;
	public int	param1;
	public int	param2;
	public int	param3;
};
