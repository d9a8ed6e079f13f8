// Stand-in for the DevExpress type DevExpress.Data.CustomSummaryEventArgs: one step (start, each row, finish) of a custom summary's calculation.
using System;

namespace DevExpress.Data
{
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }
        public CustomSummaryEventArgs(int rowHandle, object totalValue, object fieldValue, int groupRowHandle, CustomSummaryProcess summaryProcess, object item, int groupLevel)
        {
            RowHandle = rowHandle; TotalValue = totalValue; FieldValue = fieldValue; GroupRowHandle = groupRowHandle;
            SummaryProcess = summaryProcess; Item = item; GroupLevel = groupLevel;
        }
        public int RowHandle { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        /// <summary>The running total by another name (the code sets either).</summary>
        public object CustomValue { get => TotalValue; set => TotalValue = value; }
        /// <summary>The running total: like TotalValue, null until one is set.</summary>
        public object SummaryValue => TotalValue;
        public object FieldValue { get; set; }
        public int GroupRowHandle { get; set; }
        public int GroupLevel { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object Item { get; set; }
        public object Row { get; set; }
        public bool IsTotalSummary => GroupRowHandle == 0 && GroupLevel < 0;
        public bool IsGroupSummary => !IsTotalSummary;
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
