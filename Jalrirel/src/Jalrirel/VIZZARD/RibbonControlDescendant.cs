/*
 * Swaps in custom view-info classes for a DevExpress ribbon so that, in the Quick Access Toolbar,
 * check items that show their checkbox before the text are laid out as small items with text. The
 * chain runs from RibbonControlDescendant.CreateViewInfo, which builds a RibbonViewInfoDescendant,
 * whose CreateToolbarInfo builds a RibbonQuickAccessToolbarViewInfoDescendant. That last class
 * lets the base build the item view infos first and then adjusts their AllowedStyles.
 */
namespace Jalrirel.VIZZARD
{
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.ViewInfo;

    /// <summary>
    /// Class to get override RibbonViewInfo Class
    /// </summary>
    public class RibbonControlDescendant : RibbonControl
    {
        private System.ComponentModel.IContainer components;

        public RibbonControlDescendant()
        {
            // The constructor leaves components null, so Dispose disposes it only if it is
            // assigned later.
            this.components = null;
        }

        protected override DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo CreateViewInfo()
        {
            return new RibbonViewInfoDescendant(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }

    /// <summary>
    /// Only forwards to the base constructor and changes no behavior.
    /// </summary>
    public class RibbonItemViewInfoDescendant : RibbonItemViewInfo
    {
        public RibbonItemViewInfoDescendant(BaseRibbonViewInfo viewInfo, IRibbonItem item) : base(viewInfo, item)
        {
        }
    }

    public class RibbonQuickAccessToolbarViewInfoDescendant : RibbonQuickAccessToolbarViewInfo
    {
        public RibbonQuickAccessToolbarViewInfoDescendant(RibbonQuickAccessToolbar toolbar) : base(toolbar)
        {
        }

        protected override void CreateItemsViewInfo()
        {
            // The base call comes first because it fills Items, which the loop below then patches
            // in place.
            base.CreateItemsViewInfo();

            for (int i = 0; i < Toolbar.ItemLinks.Count; i++)
            {
                BarItemLink link = Toolbar.ItemLinks[i];

                if (link is BarCheckItemLink)
                {
                    BarCheckItemLink checkItemLink = (BarCheckItemLink)link;
                    BarCheckItem checkItem = (BarCheckItem)checkItemLink.Item;

                    // Only links whose item is a check-style button with
                    // CheckBoxVisibility.BeforeText are changed; every other link keeps the styles
                    // the base assigned.
                    if (checkItemLink.Item.ButtonStyle == BarButtonStyle.Check && checkItem.CheckBoxVisibility == CheckBoxVisibility.BeforeText)
                    {
                        try
                        {
                            // The view info for link i is read at Items index i + 1, one position
                            // past the link index; if that index is out of range the exception is
                            // swallowed and the item keeps its default styles.
                            Items[i + 1].AllowedStyles = RibbonItemStyles.SmallWithText;
                        }
                        catch(System.Exception)
                        {
                        }
                    }
                }
            }
        }
    }

    public class RibbonViewInfoDescendant : RibbonViewInfo
    {
        public RibbonViewInfoDescendant(RibbonControl ribbon) : base(ribbon)
        {
        }

        protected override RibbonQuickAccessToolbarViewInfo CreateToolbarInfo()
        {
            return new RibbonQuickAccessToolbarViewInfoDescendant(Ribbon.Toolbar);
        }

    }
}
