// Stand-in for DevExpress RibbonSkins (not served here): the ribbon skin of a look and feel and its element names.
namespace DevExpress.Skins
{
    using System.Collections.Generic;
    using DevExpress.LookAndFeel;

    public static class RibbonSkins
    {
        public const string SkinStatusBarBackground = "StatusBarBackground";
        public const string SkinStatusBarFormBackground = "StatusBarFormBackground";
        public const string SkinStatusBarSeparator = "StatusBarSeparator";
        public const string SkinApplicationButton2010 = "ApplicationButton2010";
        public const string SkinBackstageViewControlLeftPane = "BackstageViewControlLeftPane";
        public const string SkinBackstageViewControlTab = "BackstageViewControlTab";

        private static readonly Dictionary<UserLookAndFeel, Skin> skins = new Dictionary<UserLookAndFeel, Skin>();

        /// <summary>
        /// Each look and feel gets its own new Skin, made on first request and kept in the
        /// dictionary, while DevExpress returns the ribbon skin loaded for the active skin.
        /// </summary>
        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            Skin skin;
            if (!skins.TryGetValue(lookAndFeel, out skin)) skins[lookAndFeel] = skin = new Skin();
            return skin;
        }
    }
}
