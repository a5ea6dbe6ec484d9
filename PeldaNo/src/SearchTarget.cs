namespace PeldaNo
{
    /// <summary>
    /// AllNode is 0, so a default value searches every node.
    /// </summary>
    public enum SearchTarget : ushort
    {
        AllNode = 0,    // 전체 노드
        SelectedNode    // 선택 노드만
    }
}
