/*
 * Stand-in for DevExpress.XtraEditors, .Controls and .Repository, written from the callers in this
 * project. A repository item describes how a grid cell shows and edits its value; here each item
 * makes the DataGridView cell that does that job (text, check box, date, drop-down look-up, image).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// XtraForm here is a plain Windows Forms form with nothing added, unlike DevExpress, whose
    /// XtraForm draws its frame and caption in the application skin.
    /// </summary>
    public class XtraForm : Form
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Ellipsis,
        Combo
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; private set; }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; private set; }
        public object Value { get; private set; }
        public int ImageIndex { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public bool AutoHeight { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The grid cell that shows and edits a value of the given type with this item.</summary>
        internal abstract DataGridViewCell CreateCell(Type valueType);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal override DataGridViewCell CreateCell(Type valueType)
        {
            return new DataGridViewTextBoxCell();
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            // Buttons starts empty in this stub, while a DevExpress button edit creates a default
            // button, so here a look-up cell gets a drop-down arrow only when a Combo button is
            // added.
            Buttons = new List<EditorButton>();
        }

        public List<EditorButton> Buttons { get; private set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal override DataGridViewCell CreateCell(Type valueType)
        {
            bool nullable = valueType == null || Nullable.GetUnderlyingType(valueType) != null;
            return new DataGridViewCheckBoxCell(nullable) { TrueValue = true, FalseValue = false };
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        internal override DataGridViewCell CreateCell(Type valueType)
        {
            var cell = new DataGridViewTextBoxCell();
            cell.Style.Format = "T";
            return cell;
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemTimeEdit();
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }

        internal override DataGridViewCell CreateCell(Type valueType)
        {
            var cell = new DataGridViewTextBoxCell();
            cell.Style.Format = "d";
            return cell;
        }
    }

    /// <summary>A drop-down that shows DisplayMember of the DataSource item whose ValueMember equals the cell value.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }

        internal override DataGridViewCell CreateCell(Type valueType)
        {
            var cell = new DataGridViewComboBoxCell
            {
                DataSource = DataSource,
                DisplayMember = DisplayMember,
                ValueMember = ValueMember,
                DisplayStyle = Buttons.Any(b => b.Kind == ButtonPredefines.Combo)
                    ? DataGridViewComboBoxDisplayStyle.DropDownButton
                    : DataGridViewComboBoxDisplayStyle.Nothing
            };
            cell.Style.NullValue = NullText;
            return cell;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemImageComboBox()
        {
            Items = new List<ImageComboBoxItem>();
        }

        public List<ImageComboBoxItem> Items { get; private set; }

        public ImageList LargeImages { get; set; }

        public ImageList SmallImages { get; set; }

        internal override DataGridViewCell CreateCell(Type valueType)
        {
            return new ImageComboBoxCell { Item = this };
        }

        /// <summary>The image of the item whose value equals the given one (compared as text).</summary>
        internal Image GetImage(object value)
        {
            var item = Items.FirstOrDefault(i => Convert.ToString(i.Value) == Convert.ToString(value));
            ImageList images = SmallImages ?? LargeImages;
            if (item == null || images == null || item.ImageIndex < 0 || item.ImageIndex >= images.Images.Count) return null;
            return images.Images[item.ImageIndex];
        }
    }

    internal class ImageComboBoxCell : DataGridViewImageCell
    {
        public RepositoryItemImageComboBox Item { get; set; }

        public override Type ValueType
        {
            get { return typeof(object); }
        }

        public override object Clone()
        {
            var cell = (ImageComboBoxCell)base.Clone();
            cell.Item = Item;
            return cell;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // The cell shows only the matching image and never the item's Description, while the
            // DevExpress image combo box shows the image beside the description text.
            return Item == null ? null : Item.GetImage(value);
        }
    }
}
