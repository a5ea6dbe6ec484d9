/*
 * Property-grid attributes that take their display name and category from ResourceManager when
 * resources are loaded and language use is on, otherwise from a given default.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Util
{
    /// <summary>
    /// Object의 Reflection 시 Display Label 을 변경하기 위한 Attribute
    /// </summary>
    public class VIZDisplayNameAttribute : DisplayNameAttribute
    {
        /// <summary>
        /// displayName is looked up as a resource key; Default is used only when resources are off.
        /// </summary>
        public VIZDisplayNameAttribute(string Default, string displayName)
        {
            if (ResourceManager.IsLoaded && ResourceManager.UseLanguage)
                DisplayNameValue = ResourceManager.GetResource(displayName);
            else
                DisplayNameValue = Default;
        }
    }

    public class VIZCategoryAttribute : CategoryAttribute
    {
        private string DefaultValue;

        public VIZCategoryAttribute(string Default, string key)
            : base(key)
        {
            DefaultValue = string.Empty;
            DefaultValue = Default;
        }

        /// <summary>
        /// CategoryAttribute passes in the key from the base constructor on the first read of
        /// Category and keeps the result.
        /// </summary>
        protected override string GetLocalizedString(string value)
        {
            if (ResourceManager.IsLoaded && ResourceManager.UseLanguage)
                return ResourceManager.GetResource(value);
            else
                return DefaultValue;
        }
    }
}
