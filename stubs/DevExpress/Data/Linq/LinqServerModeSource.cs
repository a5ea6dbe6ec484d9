// Stand-in for DevExpress LinqServerModeSource (not served here): only what the program uses, a data source component that is created and initialised.
using System.ComponentModel;

namespace DevExpress.Data.Linq
{
    public class LinqServerModeSource : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
