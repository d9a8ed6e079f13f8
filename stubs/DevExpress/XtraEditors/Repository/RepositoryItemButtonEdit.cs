// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit: the settings of a button editor: its buttons, text editing style and button events.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Changing the buttons or the text style raises Changed; Assign takes over another button
    /// item's buttons, style and both event handlers.
    /// </summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.CollectionChanged += (s, e) => Changed(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; Changed(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (!(item is RepositoryItemButtonEdit b)) return;
            Buttons.Clear(); foreach (var eb in b.Buttons) Buttons.Add(eb);
            TextEditStyle = b.TextEditStyle; ButtonClick = b.ButtonClick; ButtonPressed = b.ButtonPressed;
        }
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
    }
}
