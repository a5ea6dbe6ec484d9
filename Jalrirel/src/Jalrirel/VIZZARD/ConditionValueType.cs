/*
 * Tags a condition value as None (0), String (1) or Integer (2).
 */
using System;

namespace Jalrirel.VIZZARD
{
    public enum ConditionValueType
    {
        None,
        String,
        Integer,
    }
}
