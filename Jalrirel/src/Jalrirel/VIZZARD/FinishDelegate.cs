/*
 * Declares a callback that takes an unsigned 16-bit task identifier (0 to 65535) and returns
 * nothing.
 */
using System;

namespace Jalrirel.VIZZARD
{
	internal delegate void FinishedClashTestTaskDelegate(UInt16 nTaskId);
}
