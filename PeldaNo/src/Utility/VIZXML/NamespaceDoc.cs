namespace PeldaNo.Utility.VIZXML
{
    /// <summary>
    /// Viz-xml 정보 변환 유틸
    /// </summary>
    class NamespaceDoc
    {
    }
}
