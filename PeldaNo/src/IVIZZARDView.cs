/*
 * Contract for a view that reports its open state, whether it is the current view, and its
 * DocumentTypes kind.
 */
namespace PeldaNo
{
    public interface IVIZZARDView
    {
        bool IsOpened { get; set; }
        bool IsCurrentView { get; }
        DocumentTypes IVIZZARDViewType { get; }
    }
}
