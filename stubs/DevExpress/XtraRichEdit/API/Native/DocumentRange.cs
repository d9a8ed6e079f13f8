// Stand-in for the DevExpress type DevExpress.XtraRichEdit.API.Native.DocumentRange: a span of characters in a rich text document.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentRange
    {
        public DocumentRange(int start, int length)
        {
            Start = new DocumentPosition(start);
            Length = length;
        }

        public DocumentPosition Start { get; }
        public int Length { get; }
    }
}
