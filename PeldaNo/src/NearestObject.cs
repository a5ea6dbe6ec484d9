namespace PeldaNo
{
    /// <summary>
    /// One object the viewer found nearest to a line, as one row of its answer. No caller reads a
    /// field of it yet, so the row's columns are kept as they came.
    /// </summary>
    public class NearestObject
    {
        public string[] Columns { get; set; }

        public NearestObject(string value)
        {
            this.Columns = string.IsNullOrEmpty(value) ? new string[0] : Util.GetColumnData(value);
        }
    }
}
