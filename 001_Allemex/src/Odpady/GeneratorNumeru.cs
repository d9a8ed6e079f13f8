using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using D = Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>
    /// Draws document numbers of a series in the session the caller hands over (PodajSesje) and
    /// hands it back (WrocSesje). Numbers run from 1 within a period that the numbering type sets:
    /// a day, a month, a year, or the whole series.
    /// </summary>
    public class GeneratorNumeru
    {
        Session sesja;

        public void PodajSesje(Session Sesja)
        {
            sesja = Sesja;
        }

        public Session WrocSesje()
        {
            return sesja;
        }

        /// <summary>
        /// The next number of the series for the date, e.g. "PWO/7/2024" for a yearly series, "PWO/7/03/2024"
        /// for a monthly one, "PWO/7/15/03/2024" for a daily one and "PWO/7" for any other kind. Pole names
        /// the document field that takes the number; the counter of the series and period is kept in the
        /// session's database and seen before it is committed, so one unit of work numbers on.
        /// </summary>
        public string PobierzNumerYMD(string Seria, DateTime Data, D.TypNumeracji Typ, string Pole)
        {
            if (sesja == null)
                throw new InvalidOperationException("Generator numeru nie ma sesji (PodajSesje).");

            string okres;
            switch (Typ)
            {
                case D.TypNumeracji.Dzienna: okres = Data.ToString("dd/MM/yyyy"); break;
                case D.TypNumeracji.Miesieczna:
                case D.TypNumeracji.Miesiac:
                case D.TypNumeracji.Miesieczny:
                case D.TypNumeracji.AutomatycznaWMiesiacu: okres = Data.ToString("MM/yyyy"); break;
                case D.TypNumeracji.Roczna:
                case D.TypNumeracji.Rok:
                case D.TypNumeracji.AutomatycznaWRoku: okres = Data.ToString("yyyy"); break;
                default: okres = ""; break;
            }

            GeneratorNumeru_Licznik licznik = sesja.FindObject<GeneratorNumeru_Licznik>(PersistentCriteriaEvaluationBehavior.InTransaction, CriteriaOperator.Parse("Seria = ? And Okres = ? And Pole = ?", Seria, okres, Pole));
            if (licznik == null)
                licznik = new GeneratorNumeru_Licznik(sesja) { Seria = Seria, Okres = okres, Pole = Pole };
            licznik.Numer++;
            licznik.Save();

            return Seria + "/" + licznik.Numer + (okres == "" ? "" : "/" + okres);
        }

        /// <summary>
        /// The name of the numbering type shown in lists: its description, else its member name.
        /// </summary>
        public static string OpisTypuNumeracji(D.TypNumeracji Typ)
        {
            var pole = typeof(D.TypNumeracji).GetField(Typ.ToString());
            var opis = pole == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(pole, typeof(DescriptionAttribute));
            return opis != null ? opis.Description : Typ.ToString();
        }
    }

    /// <summary>
    /// The last number drawn by GeneratorNumeru for one series, period and document field.
    /// </summary>
    [OptimisticLocking(true)]
    public class GeneratorNumeru_Licznik : XPLiteObject
    {
        int fId;
        string fSeria;
        string fOkres;
        string fPole;
        int fNumer;

        public GeneratorNumeru_Licznik() : base() { }
        public GeneratorNumeru_Licznik(Session session) : base(session) { }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue<string>(nameof(Seria), ref fSeria, value); }
        }

        [Size(20)]
        public string Okres
        {
            get { return fOkres; }
            set { SetPropertyValue<string>(nameof(Okres), ref fOkres, value); }
        }

        [Size(100)]
        public string Pole
        {
            get { return fPole; }
            set { SetPropertyValue<string>(nameof(Pole), ref fPole, value); }
        }

        public int Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<int>(nameof(Numer), ref fNumer, value); }
        }
    }
}
