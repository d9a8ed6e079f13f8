/*
 * Maps sales documents and their lines to XPO persistent objects: a DocumentObject owns its
 * DocumentObjectItem lines through one association, and each line points back to its document.
 * Both classes take a Session, so they are read and saved within one. Every setter goes through
 * SetPropertyValue, which records the change for the session to save and raises a change notice
 * under the given name. With no [Persistent] name, each class maps to the table named after its
 * class.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    /// <summary>A sales document (TYP 5: invoice; PROTOKOL 0: not a protocol) with its lines.</summary>
    public class DocumentObject : XPObject
    {
        /// <summary>
        /// XPO calls this constructor to make or load the object within a session.
        /// </summary>
        public DocumentObject(Session session) : base(session) { }

        int fTYP;
        public int TYP
        {
            get { return fTYP; }
            // The string is the name the change is reported under; it is not checked by the
            // compiler, so keep it equal to the property name when renaming.
            set { SetPropertyValue("TYP", ref fTYP, value); }
        }

        int fPROTOKOL;
        public int PROTOKOL
        {
            get { return fPROTOKOL; }
            set { SetPropertyValue("PROTOKOL", ref fPROTOKOL, value); }
        }

        /// <summary>
        /// The type is not nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        DateTime fDATA_WYSTAWIENIA;
        public DateTime DATA_WYSTAWIENIA
        {
            get { return fDATA_WYSTAWIENIA; }
            set { SetPropertyValue("DATA_WYSTAWIENIA", ref fDATA_WYSTAWIENIA, value); }
        }

        int fKGO;
        /// <summary>The document's key in the sales database.</summary>
        public int KGO
        {
            get { return fKGO; }
            set { SetPropertyValue("KGO", ref fKGO, value); }
        }

        string fNR_DOKUMENTU;
        public string NR_DOKUMENTU
        {
            get { return fNR_DOKUMENTU; }
            set { SetPropertyValue("NR_DOKUMENTU", ref fNR_DOKUMENTU, value); }
        }

        string fNazwaPlatnosci;
        public string NazwaPlatnosci
        {
            get { return fNazwaPlatnosci; }
            set { SetPropertyValue("NazwaPlatnosci", ref fNazwaPlatnosci, value); }
        }

        DateTime fDATA_PLATNOSCI;
        public DateTime DATA_PLATNOSCI
        {
            get { return fDATA_PLATNOSCI; }
            set { SetPropertyValue("DATA_PLATNOSCI", ref fDATA_PLATNOSCI, value); }
        }

        byte[] fSTRING_MACIERZYSTYM;
        /// <summary>The binary Oid of the document this one was made from.</summary>
        public byte[] STRING_MACIERZYSTYM
        {
            get { return fSTRING_MACIERZYSTYM; }
            set { SetPropertyValue("STRING_MACIERZYSTYM", ref fSTRING_MACIERZYSTYM, value); }
        }

        /// <summary>
        /// Size(Unlimited) on the property maps it to an unbounded text column instead of XPO's
        /// default string length of 100.
        /// </summary>
        string fSTRING_PORZADKOWA;
        /// <summary>The document's tagged order data (e.g. &lt;AWF&gt;1&lt;/AWF&gt;).</summary>
        [Size(SizeAttribute.Unlimited)]
        public string STRING_PORZADKOWA
        {
            get { return fSTRING_PORZADKOWA; }
            set { SetPropertyValue("STRING_PORZADKOWA", ref fSTRING_PORZADKOWA, value); }
        }

        /// <summary>
        /// The association name must be the same string as on DocumentObjectItem.Dokument; XPO
        /// pairs the two sides by it, so setting a line's Dokument also puts the line in this
        /// collection.
        /// </summary>
        [Association("DocumentObject-DocumentObjectItems")]
        public XPCollection<DocumentObjectItem> DocumentObjectItems
        {
            // The name passed to GetCollection must match this property's name.
            get { return GetCollection<DocumentObjectItem>("DocumentObjectItems"); }
        }
    }

    /// <summary>A line of a sales document: the product (its code, name and waste code), quantity in its unit and values.</summary>
    public class DocumentObjectItem : XPObject
    {
        public DocumentObjectItem(Session session) : base(session) { }

        /// <summary>
        /// Stored as a column holding the document's key; a line whose Dokument is null belongs to
        /// no document and is in no document's DocumentObjectItems.
        /// </summary>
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

        /// <summary>
        /// ILOSC is in the line's unit JM, so lines in different units cannot be summed directly.
        /// </summary>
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
