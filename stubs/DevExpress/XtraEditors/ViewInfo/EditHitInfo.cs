// Stand-in for DevExpress EditHitInfo (not served here): what part of an editor is at a point.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class EditHitInfo
    {
        public EditHitInfo(EditHitTest hitTest, object hitObject) { HitTest = hitTest; HitObject = hitObject; }
        public EditHitTest HitTest { get; }
        public object HitObject { get; }
    }
}
