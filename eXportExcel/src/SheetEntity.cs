using System.Collections.Generic;

namespace eXportExcel
{
    /// <summary>
    /// The results of one clash test, written to a sheet of their own named SheetName.
    /// </summary>
    public class SheetEntity
    {
        public string SheetName { get; set; }
        public List<ClashResult> ClashResultList { get; set; }
    }
}
