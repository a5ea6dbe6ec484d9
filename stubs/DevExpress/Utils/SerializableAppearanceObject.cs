// Stand-in for DevExpress SerializableAppearanceObject (not served here): an AppearanceObject the designer code creates.
namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
