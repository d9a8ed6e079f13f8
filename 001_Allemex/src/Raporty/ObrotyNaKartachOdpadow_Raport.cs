using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Allemex.LogistykaMagazynow;

namespace Allemex.Raporty
{
    /// <summary>
    /// Turnover on a waste record card: the warehouse issues of the item (of the warehouse when one
    /// is given) between the dates rDataOd and rDataDo, one line each, with their total, under the
    /// header logo. Its values are set before it is printed, like the parameters the user would
    /// otherwise be asked for.
    /// </summary>
    public class ObrotyNaKartachOdpadow_Raport : Allemex.Wydruki.WydrukListyUniwersalny
    {
        /// <summary>A value of the report the caller sets (a date, the group, the "various" flag).</summary>
        public class Parametr
        {
            public object EditValue { get; set; }
        }

        readonly Allemex.Odpady.Magazyn Magazyn;
        readonly Allemex.Odpady.Towar Towar;
        readonly lacz_joined.xOpMagTyp Typ;

        public Parametr rDataOd = new Parametr(), rDataDo = new Parametr(), rGrupa = new Parametr(), rRozne = new Parametr();

        /// <summary>The file of the header logo (none when null).</summary>
        public new string LogoFirmy { get; set; }

        public ObrotyNaKartachOdpadow_Raport(Allemex.Odpady.Magazyn Magazyn, Allemex.Odpady.Towar Towar, lacz_joined.xOpMagTyp Typ)
        {
            this.Magazyn = Magazyn;
            this.Towar = Towar;
            this.Typ = Typ;
        }

        protected override void OnBeforePrint(CancelEventArgs e)
        {
            DateTime od = Convert.ToDateTime(rDataOd.EditValue ?? DateTime.MinValue).Date;
            DateTime doDnia = Convert.ToDateTime(rDataDo.EditValue ?? DateTime.MaxValue.Date);
            base.LogoFirmy.Image = LogoFirmy == null ? null : System.Drawing.Image.FromFile(LogoFirmy);
            DrukujPrzegladTablicyNaglowek.Text = "Obroty na karcie odpadu: " + Towar?.Nazwa + " (" + od.ToString("dd.MM.yyyy") + " - " + doDnia.ToString("dd.MM.yyyy") + ")";

            Tabela.Rows.Clear();
            DodajWiersz("Data", "Numer", "Kontrahent", "Ilość");
            decimal suma = 0m;
            var okres = CriteriaOperator.And(new BinaryOperator("DataWydania", od, BinaryOperatorType.GreaterOrEqual),
                new BinaryOperator("DataWydania", doDnia.AddDays(1), BinaryOperatorType.Less),
                Magazyn == null ? null : new BinaryOperator("IdMagazynu", Magazyn.Id));
            var wiersze = Typ == lacz_joined.xOpMagTyp.Odpady
                ? new XPCollection<Allemex.Dodatki.MagazynOdpady_Wydanie>(Towar?.Session ?? XpoDefault.Session, CriteriaOperator.And(okres, new BinaryOperator("Towar", Towar)))
                    .Select(w => new { w.DataWydania, w.Numer, w.Kontrahent, w.WydanaMasa })
                : new XPCollection<Allemex.Dodatki.MagazynSprzet_Wydanie>(XpoDefault.Session, okres)
                    .Select(w => new { w.DataWydania, w.Numer, w.Kontrahent, w.WydanaMasa });
            foreach (var w in wiersze.OrderBy(p => p.DataWydania))
            {
                DodajWiersz(w.DataWydania.ToString("dd.MM.yyyy"), w.Numer, w.Kontrahent, w.WydanaMasa.ToString("N2"));
                suma += w.WydanaMasa;
            }
            DodajWiersz("", "", "Razem", suma.ToString("N2"));
            base.OnBeforePrint(e);
        }
    }
}
