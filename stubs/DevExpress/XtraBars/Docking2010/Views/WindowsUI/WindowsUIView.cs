// Stand-in for DevExpress WindowsUIView (not served here): a full-screen view of tile containers, page groups and pages, shown on the host Panel with a caption bar.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class WindowsUIView : BaseView
    {
        private readonly FlowLayoutPanel captionBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40, WrapContents = false };
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };
        private IContentContainer current;

        public WindowsUIView()
        {
            Host.Controls.Add(content);
            Host.Controls.Add(captionBar);
            Host.HandleCreated += (s, e) => { if (current == null) ActivateContainer(ContentContainers.OfType<TileContainer>().FirstOrDefault()); };
        }

        public List<IContentContainer> ContentContainers { get; } = new List<IContentContainer>();
        public SplashScreenProperties SplashScreenProperties { get; } = new SplashScreenProperties();
        public DevExpress.Utils.DefaultBoolean UseSplashScreen { get; set; }

        public event TileClickEventHandler TileClick;
        public event ContentContainerActionCustomizationEventHandler ContentContainerActionCustomization;

        // Shows a screen: the tiles of a tile container, or the control of a page's or page group's document.
        public void ActivateContainer(IContentContainer container)
        {
            if (container == null) return;
            current = container;
            content.Controls.Clear();
            captionBar.Controls.Clear();
            BaseContentContainer parent = container as BaseContentContainer;
            if (parent?.Parent != null)
            {
                Button back = new Button { Text = "←", Width = 40, Height = 34, FlatStyle = FlatStyle.Flat };
                back.Click += (s, e) => ActivateContainer(parent.Parent);
                captionBar.Controls.Add(back);
            }
            captionBar.Controls.Add(new Label { Text = container.Caption, AutoSize = true, Font = new Font(Control.DefaultFont.FontFamily, 16F), Padding = new Padding(4) });
            List<IContentContainerAction> actions = new List<IContentContainerAction>();
            if (container is TileContainer) actions.Add(new ContentContainerAction("Exit", () => Host.FindForm()?.Close()));
            ContentContainerActionCustomization?.Invoke(this, new ContentContainerActionCustomizationEventArgs(container, actions));
            foreach (ContentContainerAction a in actions.OfType<ContentContainerAction>())
            {
                Button b = new Button { Text = a.Caption, AutoSize = true, Height = 34 };
                b.Click += (s, e) => a.Execute();
                captionBar.Controls.Add(b);
            }
            if (container is TileContainer tiles) content.Controls.Add(CreateTilesPanel(tiles));
            else
            {
                BaseDocument doc = (container as PageGroup)?.SelectedDocument ?? (container as Page)?.Document ?? (container as Flyout)?.Document;
                Control c = doc == null ? null : GetControl(doc);
                if (c != null) { c.Dock = DockStyle.Fill; content.Controls.Add(c); }
            }
        }

        private Control CreateTilesPanel(TileContainer container)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(20) };
            foreach (Tile tile in container.Items)
            {
                TileItemElementView(tile, out string text, out Image image);
                Button b = new Button { Text = text, Image = image, Size = new Size(240, 120), FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageAboveText, Margin = new Padding(container.ButtonInterval + 4) };
                if (tile.Appearances.Normal.BackColor != Color.Empty) b.BackColor = tile.Appearances.Normal.BackColor;
                if (tile.Appearances.Normal.ForeColor != Color.Empty) b.ForeColor = tile.Appearances.Normal.ForeColor;
                b.Click += (s, e) => OnTileClick(container, tile);
                panel.Controls.Add(b);
            }
            return panel;
        }

        /// <summary>
        /// Merges a tile's elements into one button: their non-empty texts go one per line and only
        /// the first image is used. DevExpress instead places each element by that element's own
        /// alignment settings.
        /// </summary>
        private static void TileItemElementView(Tile tile, out string text, out Image image)
        {
            text = string.Join(Environment.NewLine, tile.Elements.Select(el => el.Text).Where(t => !string.IsNullOrEmpty(t)));
            image = tile.Elements.Select(el => el.Image).FirstOrDefault(i => i != null);
        }

        private void OnTileClick(TileContainer container, Tile tile)
        {
            TileClickEventArgs e = new TileClickEventArgs(tile);
            tile.RaiseClick(e);
            TileClick?.Invoke(this, e);
            if (tile.Document == null) return;
            if (container.ActivationTarget is PageGroup group) { group.SetSelected(tile.Document); ActivateContainer(group); }
            else if (container.ActivationTarget is Page page) { page.Document = tile.Document; ActivateContainer(page); }
        }

        // Asks the flyout's question in a dialog with a button per command.
        public DialogResult ShowFlyoutDialog(Flyout flyout)
        {
            // DevExpress shows a flyout inside the view itself, over the dimmed screen. This stub
            // instead opens a separate modal Form centred on the host's form.
            FlyoutAction action = flyout.Action ?? new FlyoutAction();
            using (Form dialog = new Form { Text = action.Caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, AutoSize = true, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
                panel.Controls.Add(new Label { Text = action.Description, AutoSize = true });
                FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
                foreach (FlyoutCommand command in action.Commands) buttons.Controls.Add(new Button { Text = command.Text, DialogResult = command.Result });
                panel.Controls.Add(buttons);
                dialog.Controls.Add(panel);
                return dialog.ShowDialog(Host.FindForm());
            }
        }
    }
}
