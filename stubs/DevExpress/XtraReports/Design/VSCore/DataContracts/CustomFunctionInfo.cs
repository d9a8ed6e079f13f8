// Stand-in for the DevExpress type DevExpress.XtraReports.Design.VSCore.DataContracts.CustomFunctionInfo: a custom function or aggregate as the designer sees it; Hash is its key in later calls (the same in every process).

namespace DevExpress.XtraReports.Design.VSCore.DataContracts
{
    public class CustomFunctionInfo
    {
        public string Name { get; set; }
        public string Scope { get; set; }
        public bool IsBrowsable { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public int MinOperandCount { get; set; }
        public int MaxOperandCount { get; set; }
        public byte[] Image { get; set; }
        public string DisplayName { get; set; }
        public bool IsFormattable { get; set; }
        public string FunctionCategory { get; set; }
        public bool IsAggregate { get; set; }
        public int Hash
        {
            get
            {
                int hash = IsAggregate ? 1 : 0;
                foreach (char c in Name + "|" + Scope)
                    hash = unchecked(hash * 31 + c);
                return hash;
            }
        }
    }
}
