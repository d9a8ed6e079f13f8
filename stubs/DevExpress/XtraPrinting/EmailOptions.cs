// Stand-in for the DevExpress type DevExpress.XtraPrinting.EmailOptions: the e-mail settings of a document sent from the preview.

namespace DevExpress.XtraPrinting
{
    public class EmailOptions
    {
        public string RecipientAddress { get; set; }
        public string RecipientName { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
