// Stand-in for DevExpress PictureEdit (not served here): a picture editor on PictureBox; EditValue is the Image (or its bytes).
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox, BaseEdit
    {
        readonly RepositoryItemPictureEdit properties;
        object editValue;

        public PictureEdit() : this(null) { }

        internal PictureEdit(RepositoryItemPictureEdit properties)
        {
            this.properties = properties ?? new RepositoryItemPictureEdit();
            this.properties.Attach(this, ApplyProperties);
            ApplyProperties();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemPictureEdit Properties => properties;
        RepositoryItem BaseEdit.Properties => properties;
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }

        public object EditValue
        {
            get => editValue;
            set { if (properties.ChangeValue(this, ref editValue, value, false)) base.Image = ToImage(value); }
        }

        public new Image Image { get => base.Image; set => EditValue = value; }

        static Image ToImage(object value)
        {
            if (value is Image image) return image;
            if (value is byte[] bytes && bytes.Length > 0)
                try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { }
            return null;
        }

        void ApplyProperties()
        {
            switch (properties.SizeMode)
            {
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                // Squeeze is drawn as Zoom here, so a small image is stretched to fill the box. In
                // DevExpress, Squeeze keeps an image that fits at its own size and only shrinks
                // larger ones.
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: SizeMode = PictureBoxSizeMode.Zoom; break;
                default: SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }
    }
}
