namespace Jalrirel.VIZZARD.Data
{
    /// <summary>
    /// 탐색 타입
    /// </summary>
    public enum SearchType1
    {
        /// <summary>
        /// The first member is 0, so default(SearchType1) selects it.
        /// </summary>
        모델개체,
        모델속성,
    }
    /// <summary>
    /// 탐색 타입
    /// </summary>
    public enum SearchType3
    {
        포함,
        일치,
    }
}
