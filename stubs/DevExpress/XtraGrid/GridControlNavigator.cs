// Stand-in for the DevExpress type DevExpress.XtraGrid.GridControlNavigator: the grid's record navigator (its settings are held, it is not shown).
using System;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControlNavigator
    {
        public string Name { get; set; }
        public bool Visible { get; set; }
        public string TextStringFormat { get; set; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public event NavigatorButtonClickEventHandler ButtonClick;
        /// <summary>
        /// Only raises ButtonClick, and no default action follows it, so setting Handled changes
        /// nothing here; in DevExpress, setting Handled to true stops the button's own action, such
        /// as moving to or appending a record.
        /// </summary>
        internal void RaiseButtonClick(NavigatorButton button) { ButtonClick?.Invoke(this, new NavigatorButtonClickEventArgs(button)); }
    }
    public class NavigatorButtons
    {
        public object ImageList { get; set; }
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
    }
    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
    /// <summary>A navigator button pressed; Handled stops its own action.</summary>
    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}
