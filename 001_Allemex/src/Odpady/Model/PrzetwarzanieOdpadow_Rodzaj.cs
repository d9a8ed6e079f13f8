// Stand-in: the kinds, default codes, method groups and attached files the processing window
// (GUI/PrzetwarzanieOdpadow_Okno) reads on its document and lines; nothing in the project held them.
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>The sector of a waste kind's code (SD: the municipal sector).</summary>
    public enum KodPrzetwarzaniaSektor { Brak = 0, SD = 1 }

    /// <summary>How the FMO of a processing document is counted (FMO: counted automatically).</summary>
    public enum TSposobNaliczeniaFMO { Brak = 0, FMO = 1 }

    /// <summary>The kind of a processing line: its waste code, name and sector. Read as text it is its code.</summary>
    public class PrzetwarzanieOdpadow_Rodzaj : XPLiteObject
    {
        public PrzetwarzanieOdpadow_Rodzaj(Session session) : base(session) { }
        public PrzetwarzanieOdpadow_Rodzaj() : base(Session.DefaultSession) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
        string fKod;
        public string Kod { get { return fKod; } set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); } }
        string fNazwa;
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }
        KodPrzetwarzaniaSektor fSektor;
        public KodPrzetwarzaniaSektor Sektor { get { return fSektor; } set { SetPropertyValue<KodPrzetwarzaniaSektor>(nameof(Sektor), ref fSektor, value); } }

        [NonPersistent]
        public string KodNazwaTowaru_Opis => Kod + " " + Nazwa;

        public static implicit operator string(PrzetwarzanieOdpadow_Rodzaj r) => r?.Kod;
    }

    /// <summary>A waste code of an equipment group (its default or one of its subordinate codes). Read as text it is the kind's name.</summary>
    public class KEZSEiE_GrupaSprzetu_KodOdpadu : XPLiteObject
    {
        public KEZSEiE_GrupaSprzetu_KodOdpadu(Session session) : base(session) { }
        public KEZSEiE_GrupaSprzetu_KodOdpadu() : base(Session.DefaultSession) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
        KEZSEiE_GrupaSprzetu fGrupa;
        [Association("KEZSEiE_GrupaSprzetu-PodrzedneKodOdpadu")]
        public KEZSEiE_GrupaSprzetu Grupa { get { return fGrupa; } set { SetPropertyValue<KEZSEiE_GrupaSprzetu>(nameof(Grupa), ref fGrupa, value); } }
        PrzetwarzanieOdpadow_Rodzaj fKod;
        public PrzetwarzanieOdpadow_Rodzaj Kod { get { return fKod; } set { SetPropertyValue<PrzetwarzanieOdpadow_Rodzaj>(nameof(Kod), ref fKod, value); } }

        public static implicit operator string(KEZSEiE_GrupaSprzetu_KodOdpadu k) => k?.Kod?.Nazwa;
    }

    /// <summary>A group of processing methods (its code, e.g. R1), picked as the document's method.</summary>
    public class Rodzaje_Grupa_KEZSEiE : XPLiteObject
    {
        public Rodzaje_Grupa_KEZSEiE(Session session) : base(session) { }
        public Rodzaje_Grupa_KEZSEiE() : base(Session.DefaultSession) { }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
        string fKod;
        public string Kod { get { return fKod; } set { SetPropertyValue<string>(nameof(Kod), ref fKod, value); } }
        string fNazwa;
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); } }

        [NonPersistent]
        public int xOid => Id;
        [NonPersistent]
        public string DisplayName => Kod + " " + Nazwa;
    }

    /// <summary>A folder of files attached to a processing document (its path, relative to the program or rooted).</summary>
    public class Folders : XPLiteObject
    {
        public Folders(Session session) : base(session) { }
        public Folders(string sciezka) : base(Session.DefaultSession) { wPath = sciezka; }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
        string fwPath;
        [Size(SizeAttribute.Unlimited)]
        public string wPath { get { return fwPath; } set { SetPropertyValue<string>(nameof(wPath), ref fwPath, value); } }
    }

    /// <summary>A file referenced by a processing document.</summary>
    public class PrzetwarzanieOdpadow_DokumentReference : XPLiteObject
    {
        public PrzetwarzanieOdpadow_DokumentReference(Session session) : base(session) { }
        public PrzetwarzanieOdpadow_DokumentReference(string sciezka) : base(Session.DefaultSession) { Sciezka = sciezka; }

        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue<int>(nameof(Id), ref fId, value); } }
        PrzetwarzanieOdpadow fDokument;
        [Association("PrzetwarzanieOdpadow-xReferences")]
        public PrzetwarzanieOdpadow Dokument { get { return fDokument; } set { SetPropertyValue<PrzetwarzanieOdpadow>(nameof(Dokument), ref fDokument, value); } }
        string fSciezka;
        [Size(SizeAttribute.Unlimited)]
        public string Sciezka { get { return fSciezka; } set { SetPropertyValue<string>(nameof(Sciezka), ref fSciezka, value); } }
    }
}
