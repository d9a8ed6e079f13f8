using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// A payment type of the payment forms' dictionary: one row for each kind of payment the
    /// documents store (Allemex.Dodatki.TypPlatnosci: cash, transfer), named by its description.
    /// </summary>
    [Persistent("typy_platnosci")]
    public class TypPlatnosci : XPLiteObject
    {
        public TypPlatnosci(Session session) : base(session) { }

        Guid fId;
        [Key(true)]
        public Guid Id
        {
            get { return fId; }
            set { SetPropertyValue<Guid>(nameof(Id), ref fId, value); }
        }

        Allemex.Dodatki.TypPlatnosci fRodzaj;
        public Allemex.Dodatki.TypPlatnosci Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue<Allemex.Dodatki.TypPlatnosci>(nameof(Rodzaj), ref fRodzaj, value); }
        }

        string fNazwa;
        [Size(100)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        public override string ToString()
        {
            return Nazwa;
        }

        /// <summary>
        /// The payment types of the dictionary in the order of their kinds. A kind that has no row
        /// yet gets one, saved in the given session.
        /// </summary>
        public static List<TypPlatnosci> UtworzListe(Session Sesja)
        {
            var typy = new XPCollection<TypPlatnosci>(Sesja).ToList();
            foreach (Allemex.Dodatki.TypPlatnosci rodzaj in Enum.GetValues(typeof(Allemex.Dodatki.TypPlatnosci)))
            {
                if (typy.Any(t => t.Rodzaj == rodzaj))
                    continue;
                var opis = typeof(Allemex.Dodatki.TypPlatnosci).GetField(rodzaj.ToString())
                    .GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
                var typ = new TypPlatnosci(Sesja) { Rodzaj = rodzaj, Nazwa = opis?.Description ?? rodzaj.ToString() };
                typ.Save();
                typy.Add(typ);
            }
            return typy.OrderBy(t => t.Rodzaj).ToList();
        }
    }

    /// <summary>
    /// Which program's set of default payment forms is created (IdentyfikatorWWW of
    /// SlownikDomyslnychFormRozliczeniowych).
    /// </summary>
    public enum Identyfikatory
    {
        Products
    }

    /// <summary>
    /// The default payment forms a new database gets: a transfer, the default form, and cash.
    /// </summary>
    public class SlownikDomyslnychFormRozliczeniowych
    {
        public string IdentyfikatorWWW { get; set; }

        /// <summary>
        /// Creates and commits the default forms in the session, each with its payment type.
        /// </summary>
        public void UtworzDomyslne(Session Sesja)
        {
            var typy = TypPlatnosci.UtworzListe(Sesja);
            var przelew = new FormaPlatnosci(Sesja)
            {
                Nazwa = "Przelew",
                TypPlatnosci = typy.First(t => t.Rodzaj == Allemex.Dodatki.TypPlatnosci.Przelew),
                LiczbaDni = 14,
                Domyslna = true
            };
            var gotowka = new FormaPlatnosci(Sesja)
            {
                Nazwa = "Gotówka",
                TypPlatnosci = typy.First(t => t.Rodzaj == Allemex.Dodatki.TypPlatnosci.Gotowka)
            };
            Sesja.Save(przelew);
            Sesja.Save(gotowka);
        }
    }
}
