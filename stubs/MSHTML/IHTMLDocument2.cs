// Stand-in for the MSHTML interfaces IHTMLDocument2, IHTMLElement, IHTMLSelectionObject and IHTMLTxtRange: the members the HTML editor calls.
namespace MSHTML
{
    public interface IHTMLDocument2
    {
        string designMode { get; set; }
        IHTMLElement body { get; }
        IHTMLElement head { get; }
        IHTMLSelectionObject selection { get; }
        bool execCommand(string cmdID, bool showUI, object value);
    }

    public interface IHTMLElement
    {
        string innerText { get; set; }
        string innerHTML { get; set; }
        string outerHTML { get; }
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
    }

    public interface IHTMLTxtRange
    {
        void pasteHTML(string html);
    }
}
