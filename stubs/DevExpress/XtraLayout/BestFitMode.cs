// Stand-in for DevExpress BestFitMode (not served here).
namespace DevExpress.XtraLayout
{
	public enum BestFitMode { BestFitResizeAllMoveOwn }
}
