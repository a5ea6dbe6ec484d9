// Stand-in for DevExpress UserLookAndFeel (not served here): only the shared default look and feel.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }
}
