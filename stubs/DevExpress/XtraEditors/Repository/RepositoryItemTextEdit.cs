// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemTextEdit: the settings of a text editor (mask, length, casing, password).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        CharacterCasing casing;
        char passwordChar;
        bool useSystemPasswordChar;
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; Changed(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; Changed(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; Changed(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// Of this class's own settings, HideSelection, BeepOnError and
        /// NullValuePromptShowForEmptyValue are not copied here, unlike the DevExpress Assign,
        /// which copies them as well.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (!(item is RepositoryItemTextEdit t)) return;
            MaxLength = t.MaxLength; CharacterCasing = t.CharacterCasing; PasswordChar = t.PasswordChar; UseSystemPasswordChar = t.UseSystemPasswordChar;
            Mask.MaskType = t.Mask.MaskType; Mask.EditMask = t.Mask.EditMask; Mask.UseMaskAsDisplayFormat = t.Mask.UseMaskAsDisplayFormat;
            NullValuePrompt = t.NullValuePrompt;
        }
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool BeepOnError { get; set; }
        // The text put in the box while the user edits the value.
        public virtual string GetEditText(object value) => FormatValue(EditFormat.FormatString.Length > 0 ? EditFormat : null, value);
        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue)
        {
            if (Mask.UseMaskAsDisplayFormat && Mask.MaskType != MaskType.None && !string.IsNullOrEmpty(Mask.EditMask) && editValue is IFormattable && format == DisplayFormat && string.IsNullOrEmpty(format.FormatString))
                return base.GetDisplayText(new DevExpress.Utils.FormatInfo { FormatString = Mask.EditMask }, editValue);
            return base.GetDisplayText(format, editValue);
        }
        // Reads the typed text back into a value of the mask's kind (number, date) or keeps it as text.
        public virtual object ParseText(string text, object oldValue)
        {
            object value = text;
            if (string.IsNullOrEmpty(text)) value = (Mask.MaskType == MaskType.None && !(oldValue is IConvertible && !(oldValue is string))) ? (object)text : null;
            else if (Mask.MaskType == MaskType.Numeric || (oldValue != null && IsNumber(oldValue)))
            {
                string t = text.Replace(" ", "").Replace('.', CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]).Replace(',', CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]);
                if (decimal.TryParse(t.TrimEnd('%', 'z', 'ł', ' '), NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) value = oldValue != null && IsNumber(oldValue) ? Convert.ChangeType(d, oldValue.GetType()) : d;
                else value = oldValue;
            }
            else if (Mask.MaskType == MaskType.DateTime || oldValue is DateTime)
            {
                value = DateTime.TryParse(text, out var dt) ? dt : oldValue;
            }
            return RaiseParse(value);
        }
        static bool IsNumber(object v) => v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte;
    }
}
