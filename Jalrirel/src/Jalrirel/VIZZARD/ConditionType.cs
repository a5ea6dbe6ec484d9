namespace Jalrirel.VIZZARD
{
    public enum ConditionType
    {
        /// <summary>
        /// None is 0, the default of an unassigned field.
        /// </summary>
        None,

        Contains,                 //포함됨,
        Does_Not_Contain,         //포함하지 않음,
        Begins_With,              //로 시작,
        Ends_With,                //로 끝남,
        SubString,                //하위 문자열,
        Equals,                   //같음,
        Does_Not_Equal,           //같지 않음,
        Is_greater_than,          //보다 큼,
        Is_greater_than_or_equal_to, //보다 크거나 같음,
        Is_less_than,             //보다 작음,
        Is_less_than_or_equal_to, //보다 작거나 같음,
        /// <summary>
        /// Contains to Is_less_than_or_equal_to are 1 to 11; SubRule is 12, so new conditions added
        /// above it shift its value.
        /// </summary>
        SubRule               // SubRule 추가
    }
}
