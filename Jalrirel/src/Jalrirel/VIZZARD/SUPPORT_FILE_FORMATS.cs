/*
 * Bit flags let formats combine, so SAT|DGN is 5, while VIZ is 0 and sets no bit.
 */
using System;

namespace Jalrirel.VIZZARD
{
	[Flags]	
	public enum SUPPORT_FILE_FORMATS
	{
		VIZ = 0,
		SAT = 1,
		JT = 2,
		DGN = 4,
		DWG_DXF = 8
	}
}
