// Stand-in for the DevExpress type DevExpress.XtraRichEdit.API.Native.DocumentPosition: a character offset in a rich text document.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        readonly int offset;

        public DocumentPosition(int offset) { this.offset = offset; }

        public int ToInt() { return offset; }
    }
}
