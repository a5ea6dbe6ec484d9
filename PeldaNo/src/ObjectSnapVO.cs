namespace PeldaNo
{
    /// <summary>
    /// One snap point of an object, as one row of the viewer's answer. No caller reads a field of
    /// it yet, so the row's columns are kept as they came.
    /// </summary>
    public class ObjectSnapVO
    {
        public string[] Columns { get; set; }

        public ObjectSnapVO(string value)
        {
            this.Columns = string.IsNullOrEmpty(value) ? new string[0] : Util.GetColumnData(value);
        }
    }
}
