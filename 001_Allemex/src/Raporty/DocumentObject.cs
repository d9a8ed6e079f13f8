using System;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    /// <summary>A sales document (TYP 5: invoice; PROTOKOL 0: not a protocol) with its lines.</summary>
    public class DocumentObject : XPObject
    {
        public DocumentObject(Session session) : base(session) { }

        int fTYP;
        public int TYP
        {
            get { return fTYP; }
            set { SetPropertyValue("TYP", ref fTYP, value); }
        }

        int fPROTOKOL;
        public int PROTOKOL
        {
            get { return fPROTOKOL; }
            set { SetPropertyValue("PROTOKOL", ref fPROTOKOL, value); }
        }

        DateTime fDATA_WYSTAWIENIA;
        public DateTime DATA_WYSTAWIENIA
        {
            get { return fDATA_WYSTAWIENIA; }
            set { SetPropertyValue("DATA_WYSTAWIENIA", ref fDATA_WYSTAWIENIA, value); }
        }

        [Association("DocumentObject-DocumentObjectItems")]
        public XPCollection<DocumentObjectItem> DocumentObjectItems
        {
            get { return GetCollection<DocumentObjectItem>("DocumentObjectItems"); }
        }
    }

    /// <summary>A line of a sales document: the product (its code, name and waste code), quantity in its unit and values.</summary>
    public class DocumentObjectItem : XPObject
    {
        public DocumentObjectItem(Session session) : base(session) { }

        DocumentObject fDokument;
        [Association("DocumentObject-DocumentObjectItems")]
        public DocumentObject Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue("Dokument", ref fDokument, value); }
        }

        string fKodTowaru;
        public string KodTowaru
        {
            get { return fKodTowaru; }
            set { SetPropertyValue("KodTowaru", ref fKodTowaru, value); }
        }

        string fNAZWA;
        public string NAZWA
        {
            get { return fNAZWA; }
            set { SetPropertyValue("NAZWA", ref fNAZWA, value); }
        }

        string fKOD_ODPADU;
        public string KOD_ODPADU
        {
            get { return fKOD_ODPADU; }
            set { SetPropertyValue("KOD_ODPADU", ref fKOD_ODPADU, value); }
        }

        string fJM;
        public string JM
        {
            get { return fJM; }
            set { SetPropertyValue("JM", ref fJM, value); }
        }

        decimal fILOSC;
        public decimal ILOSC
        {
            get { return fILOSC; }
            set { SetPropertyValue("ILOSC", ref fILOSC, value); }
        }

        decimal fWARTNetto;
        public decimal WARTNetto
        {
            get { return fWARTNetto; }
            set { SetPropertyValue("WARTNetto", ref fWARTNetto, value); }
        }

        decimal fWARTBrutto;
        public decimal WARTBrutto
        {
            get { return fWARTBrutto; }
            set { SetPropertyValue("WARTBrutto", ref fWARTBrutto, value); }
        }
    }
}
