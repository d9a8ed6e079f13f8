using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// A sales document: its number and date, whether it was written on paper (Papierowy other
    /// than 0) and its goods lines.
    /// </summary>
    public class Dokument : XPObject
    {
        public Dokument() { }

        public Dokument(Session session) : base(session) { }

        private string fNumer;
        [Size(50)]
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }

        private DateTime fData;
        public DateTime Data { get => fData; set => SetPropertyValue(nameof(Data), ref fData, value); }

        private int fPapierowy;
        public int Papierowy { get => fPapierowy; set => SetPropertyValue(nameof(Papierowy), ref fPapierowy, value); }

        /// <summary>The kind of the document (Allemex.Dodatki.TypDokumentu).</summary>
        private int fTypDokumentu;
        public int TypDokumentu { get => fTypDokumentu; set => SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); }

        /// <summary>The session the document is kept in.</summary>
        [NonPersistent]
        public Session Sesja => Session;

        /// <summary>The document being written now.</summary>
        public static Dokument AktualnyDokument { get; set; }

        /// <summary>A new document of the kind, dated now.</summary>
        public static Dokument Utworz(Session Sesja, Allemex.Dodatki.TypDokumentu Typ)
        {
            return new Dokument(Sesja) { TypDokumentu = (int)Typ, Data = DateTime.Now };
        }

        [Association("Dokument-Element")]
        public XPCollection<Pozycja> Element => GetCollection<Pozycja>(nameof(Element));
    }
}
