// Stand-in for the DevExpress type DevExpress.XtraEditors.Mask.MaskProperties: an editor's input mask, held as set; numbers and dates typed are read back by its kind.
using System;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public bool IgnoreMaskBlank { get; set; } = true;
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
    }
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
}
