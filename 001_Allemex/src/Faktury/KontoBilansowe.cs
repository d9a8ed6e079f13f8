using System.Collections.Generic;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>An account of the chart of accounts that an invoice series books on: its number and name.</summary>
    public class KontoBilansowe : XPLiteObject
    {
        public KontoBilansowe(Session session) : base(session) { }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        string fNumer;
        [Size(50)]
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        /// <summary>"number - name", as the series window shows and reads it.</summary>
        public override string ToString() => string.IsNullOrEmpty(Nazwa) ? Numer : Numer + " - " + Nazwa;
    }

    /// <summary>The accounting registers an invoice series can book in.</summary>
    public static class RejestrKsiegowy
    {
        /// <summary>The registers of the program: the default one of the documents.</summary>
        public static List<Allemex.PanelStart.RejestrKsiegowy> GenerujListe(Session Sesja)
        {
            return new List<Allemex.PanelStart.RejestrKsiegowy> { Allemex.PanelStart.Metody.xRejestryKsiegowe.Domyslny };
        }
    }
}

namespace Allemex.VAT
{
    /// <summary>A VAT register: the sales and the purchase register of the program.</summary>
    public class RejestrVAT
    {
        public RejestrVAT(string Nazwa) { this.Nazwa = Nazwa; }

        public string Nazwa { get; }

        public override string ToString() => Nazwa;

        public static List<RejestrVAT> GenerujListe(Session Sesja)
        {
            return new List<RejestrVAT> { new RejestrVAT("Sprzedaż"), new RejestrVAT("Zakup") };
        }
    }
}
