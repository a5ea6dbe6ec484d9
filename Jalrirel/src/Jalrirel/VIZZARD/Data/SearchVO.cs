/*
 * Holds one search request, made up of a login option, three search-type selectors and the value
 * to match, with SearchType2 preset to a fixed label.
 */
using PeldaNo;

namespace Jalrirel.VIZZARD.Data
{
    public class SearchVO
    {
        public PeldaNo.SearchLoginOption SearchLoginOption { get; set; }
        public SearchType1 SearchType1 { get; set; }
        public string SearchType2 { get; set; }
        public SearchType3 SearchType3 { get; set; }
        public string Value { get; set; }
        public SearchVO()
        {
            SearchType2 = "이름";
        }
    }
}
