// Stand-in for the Sunny.UI control library (not served here): each control is the ordinary
// WinForms control it looks like, with just the members this program's designers set.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Blue, Green, Orange, Red, Gray, White, DarkBlue, Black }

    public enum UIMenuStyle { Custom, Black, White }

    public class UITextBox : TextBox
    {
        public int ButtonSymbol { get; set; }
        public Color FillColor2 { get; set; }
        public double Maximum { get; set; } = double.MaxValue;
        public double Minimum { get; set; } = double.MinValue;
        /// <summary>
        /// Style is only stored in this stub, whereas setting it in Sunny.UI recolours the control
        /// to that theme.
        /// </summary>
        public UIStyle Style { get; set; }

        public ContentAlignment TextAlignment
        {
            get => TextAlign == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter
                 : TextAlign == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            set => TextAlign = value.ToString().EndsWith("Center") ? HorizontalAlignment.Center
                 : value.ToString().EndsWith("Right") ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    public class UISymbolButton : Button
    {
        public int Symbol { get; set; }
        public UIStyle Style { get; set; }
        public Font TipsFont { get; set; }
    }

    public class UIHeaderButton : UISymbolButton
    {
    }

    public class UIGroupBox : GroupBox
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillColor2 { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillColor2 { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UITabControlMenu : TabControl
    {
        public UIMenuStyle MenuStyle { get; set; }
        public UIStyle Style { get; set; }
        public Color TabBackColor { get; set; }
        public Color TabSelectedColor { get; set; }
        public Color TabSelectedForeColor { get; set; }
        public Color TabUnSelectedForeColor { get; set; }

        // The designer sets OwnerDrawFixed, so the tab captions are drawn here.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = e.Index == SelectedIndex;
            using (var back = new SolidBrush(selected ? TabSelectedColor : TabBackColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds,
                selected ? TabSelectedForeColor : TabUnSelectedForeColor);
            base.OnDrawItem(e);
        }
    }

    public delegate void OnMenuItemClick(string itemText, int menuIndex, int pageIndex);

    /// <summary>
    /// The navigation bar as a menu strip: a click on an item without sub-items raises
    /// MenuItemClick with the item's text, its top menu's index and its own index.
    /// </summary>
    public class UINavBar : MenuStrip
    {
        public event OnMenuItemClick MenuItemClick;

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            if (e.Item is ToolStripMenuItem menu)
            {
                menu.DropDownItemClicked += (s, a) =>
                    MenuItemClick?.Invoke(a.ClickedItem.Text, Items.IndexOf(menu), menu.DropDownItems.IndexOf(a.ClickedItem));
            }
        }

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            base.OnItemClicked(e);
            if (e.ClickedItem is ToolStripMenuItem menu && !menu.HasDropDownItems)
            {
                MenuItemClick?.Invoke(menu.Text, Items.IndexOf(menu), 0);
            }
        }
    }
}
