using System;
using System.Linq;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
   [OptimisticLocking(true)]
   public class KEOS_SeriaNumeracji : XPLiteObject
   {        
      int fId;
      [Key(true)]
      public int Id
      {
         get { return fId; }
         set { SetPropertyValue("Id", ref fId, value); }
      }

      string fNazwa;
      [Size(255)]
      public string Nazwa
      {
         get { return fNazwa; }
         set { SetPropertyValue("Nazwa", ref fNazwa, value); }
      }

      string fSeria;
      [Size(255)]
      public string Seria
      {
         get { return fSeria; }
         set { SetPropertyValue("Seria", ref fSeria, value); }
      }

      public KEOS_SeriaNumeracji()             : base() { }

      public KEOS_SeriaNumeracji(Session session) : base(session) { }
      public override void AfterConstruction() { base.AfterConstruction(); }

      /// <summary>
      /// Combo boxes list series through this, so the text they display is Nazwa.
      /// </summary>
      public override string ToString()
      {
         return fNazwa;
      }

      public static XPCollection<KEOS_SeriaNumeracji> GenerujListe(Session Sesja)
      {
         return new XPCollection<KEOS_SeriaNumeracji>(Sesja);
      }

      /// <summary>
      /// Adds every series from Seria's session to the list and selects the one whose Id equals
      /// Seria's. Seria must not be null, and items already in the list stay.
      /// </summary>
      public static void Wybierz(ComboBoxEdit Lista, KEOS_SeriaNumeracji Seria)
      {
         foreach (KEOS_SeriaNumeracji PozycjaLista in new XPCollection<KEOS_SeriaNumeracji>(Seria.Session))
         {
            Lista.Properties.Items.Add(PozycjaLista);
            if (PozycjaLista.Id.Equals(Seria.Id))
            {
               Lista.SelectedItem = PozycjaLista;
            }
         }
      }

      public static void UtworzDomyslna()
      {
         XPCollection<KEOS_SeriaNumeracji> SeriaNumeracji = new XPCollection<KEOS_SeriaNumeracji>();

         if (SeriaNumeracji.Count == 0)
         {

            KEOS_SeriaNumeracji Nowy = new KEOS_SeriaNumeracji();

            Nowy.Nazwa = "Numer ewidencyjny składowanych odpadów pochodzących z instalacji";
            Nowy.Seria = "UK.D1932.XXXX.XX.X - Czytaj prawodajstwo lokalne";

            Nowy = new KEOS_SeriaNumeracji();
            Nowy.Nazwa = "Grunty rekultywowane " + PrineRen.Biblioteka.DataLata();
            Nowy.Seria = "Zgodnie z ";

            XP.Commit();
         }
      }

      /// <summary>
      /// Seeding and committing happen only when no stored series has a non-null Nazwa containing
      /// the current DataLata() text.
      /// </summary>
      public static KEOS_SeriaNumeracji PobierzDomyslna(Session sesja)
      {
         XPCollection<KEOS_SeriaNumeracji> NumerySerii = new XPCollection<KEOS_SeriaNumeracji>(sesja);

         // Seeding happens when no series name contains the current DataLata() text.
         if (!NumerySerii.Any(s => s.Nazwa != null && s.Nazwa.Contains($"{PrineRen.Biblioteka.DataLata()}")))
         {
            
            KEOS_SeriaNumeracji Nowy = new KEOS_SeriaNumeracji();

            Nowy.Nazwa = "Numer ewidencyjny składowanych odpadów pochodzących z instalacji " + PrineRen.Biblioteka.DataLata();
            Nowy.Seria = "UK.D1932.XXXX.XX.X - Czytaj prawodajstwo lokalne";

            Nowy = new KEOS_SeriaNumeracji();
            Nowy.Nazwa = "Grunty rekultywowane " + PrineRen.Biblioteka.DataLata();
            Nowy.Seria = "Zgodnie z ";
            XP.Commit();
         }


         // The same DataLata() text is matched again through a LIKE pattern wrapped in %
         // wildcards. First throws InvalidOperationException when no series matches.
         XpColleQP<KEOS_SeriaNumeracji> seriaNumeracji = XpColleQP<KEOS_SeriaNumeracji>.Sql($"Nazwa LIKE '%{PrineRen.Biblioteka.DataLata()}%'");

         return seriaNumeracji.First<KEOS_SeriaNumeracji>();
      }
   }
}
