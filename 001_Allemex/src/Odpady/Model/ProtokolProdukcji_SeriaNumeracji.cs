/*
 * Holds numbering series for ProtokolProdukcji documents and turns a series into document numbers.
 * Lists for editors are built so that at least one series always exists, with a default created on
 * an empty table. The same default can also be fetched or created directly by its code. The
 * per-series counter KolejnyNumer is state shared by every document numbered from that series.
 * Among these methods only GenerujNumer advances it, changing it in memory and leaving the save to
 * the caller.
 */
using System;
using System.Linq;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

using Allemex;
using Allemex.Dodatki.Model;
using Allemex.Dodatki;
using System.Windows.Forms;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Two users numbering documents in one series both change KolejnyNumer. Optimistic locking
    /// makes the later save fail instead of quietly keeping a duplicate counter.
    /// </summary>
    [OptimisticLocking(true)]
    public class ProtokolProdukcji_SeriaNumeracji : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        string fNazwa;
        [DisplayName("Nazwa")]
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        string fSeria;
        [DisplayName("Seria")]
        [Size(255)]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        Allemex.Dodatki.TypNumeracji fTypNumeracji;
        [DisplayName("Typ")]
        public Allemex.Dodatki.TypNumeracji TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue(nameof(TypNumeracji), ref fTypNumeracji, value); }
        }

        /// <summary>
        /// This is the next number to hand out, not the last one used: GenerujNumer prints this
        /// value and then adds one.
        /// </summary>
        int fKolejnyNumer;
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }



        public ProtokolProdukcji_SeriaNumeracji(Session session) : base(session)
        {
        }
        public ProtokolProdukcji_SeriaNumeracji()
            : base()
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();

        }
        /// <summary>
        /// Editors that display items through ToString show the series code, not Nazwa.
        /// </summary>
        public override string ToString()
        {
            return $"{Seria}";
        }
        /// <summary>
        /// Returns every stored series in a collection meant for a combo box. If the table is
        /// empty, it first creates and saves a default manual series with its counter at 1.
        /// </summary>
        public static XPCollection<ProtokolProdukcji_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            XPCollection<ProtokolProdukcji_SeriaNumeracji> xSeriaNumeracji = new XPCollection<ProtokolProdukcji_SeriaNumeracji>(Sesja);
            // AllowNone stops bound editors from adding or removing series through the collection.
            xSeriaNumeracji.BindingBehavior = CollectionBindingBehavior.AllowNone;
            // When the list changes while it is loaded and holds no unsaved changes, it reloads
            // from the database so it reflects the stored rows.
            xSeriaNumeracji.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e) { var c = (sender as XPCollection<ProtokolProdukcji_SeriaNumeracji>); if (c.IsLoaded && !c.IsChanged) c.Reload(); };

            // Enumerating the collection with LINQ loads it, and the count then decides whether
            // the default series must be created.
            if (xSeriaNumeracji.Where(p => true).Count() == 0)
            {
                ProtokolProdukcji_SeriaNumeracji xModel = new ProtokolProdukcji_SeriaNumeracji(Sesja);
                xModel.Nazwa = "Seria domyślna";
                xModel.Seria = "DOMYSLNA";
                xModel.TypNumeracji = Allemex.Dodatki.TypNumeracji.Reczna;
                xModel.KolejnyNumer = 1;
                xModel.Save();
            };

            return xSeriaNumeracji;
        }
        /// <summary>
        /// Selects xModel in the combo box. If several items match, the last one wins. If none
        /// matches or xModel is null, the first item is chosen, and an empty list keeps its current
        /// selection. BeginUpdate and EndUpdate group the change into one update.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, ProtokolProdukcji_SeriaNumeracji xModel)
        {
            Lista.Properties.BeginUpdate();
            int xIdx = -1;
            for (int xL = 0; xL < Lista.Properties.Items.Count; xL++)
            {
                // Items that are not series objects cast to null and cannot match, because xModel
                // is checked for null first.
                if ((xModel != null) && ((Lista.Properties.Items[xL] as ProtokolProdukcji_SeriaNumeracji) == xModel)) xIdx = xL;
            };
            if (xIdx != -1) Lista.SelectedIndex = xIdx; else if (Lista.Properties.Items.Count > 0) Lista.SelectedIndex = 0;
            Lista.Properties.EndUpdate();
        }
        public static ProtokolProdukcji_SeriaNumeracji PobierzDomyslna(Session Sesja)
        {
            // Comparing in upper case makes the lookup ignore case, so a series stored as
            // "Domyslna" also counts. If several match, the first returned is used.
            ProtokolProdukcji_SeriaNumeracji xModel = new XPQuery<ProtokolProdukcji_SeriaNumeracji>(Sesja).Where(p => p.Seria.ToUpper() == "DOMYSLNA").FirstOrDefault();
            // Creates and saves the same default as GenerujListe, so the two methods agree on what
            // the default series is.
            if (xModel == null)
            {
                xModel = new ProtokolProdukcji_SeriaNumeracji(Sesja);
                xModel.Nazwa = "Seria domyślna";
                xModel.Seria = "DOMYSLNA";
                xModel.TypNumeracji = Allemex.Dodatki.TypNumeracji.Reczna;
                xModel.KolejnyNumer = 1;
                xModel.Save();
            };
            return xModel;
        }

        /// <summary>
        /// Builds Numer and NumerWewnetrzny for the document from its chosen series. For the
        /// automatic types it also advances that series' counter.
        /// </summary>
        public static void GenerujNumer(ProtokolProdukcji xDokument)
        {            
            // Both numbers are cleared first, so a document without a series ends up with empty
            // numbers after the warning.
            xDokument.Numer = ""; xDokument.NumerWewnetrzny = "";
            if (xDokument.Seria == null) { Messages.ShowWarning($"Wybierz serię numeracji"); return; };
            // The three automatic types act the same here: the counter becomes the internal number
            // and then grows by one. This method never resets it by year or month. Example:
            // KolejnyNumer 7 gives NumerWewnetrzny "7" and leaves the series at 8. The counter
            // change is saved only when the series object is saved.
            switch (xDokument.Seria.TypNumeracji)
            {
                case TypNumeracji.Automatyczna:
                    {
                        xDokument.NumerWewnetrzny = (xDokument.Seria.KolejnyNumer).ToString(); xDokument.Seria.KolejnyNumer += 1;
                    }; break;
                case TypNumeracji.AutomatycznaWRoku:
                    {
                        xDokument.NumerWewnetrzny = xDokument.Seria.KolejnyNumer.ToString(); xDokument.Seria.KolejnyNumer += 1;
                    }; break;
                case TypNumeracji.AutomatycznaWMiesiacu:
                    {
                        xDokument.NumerWewnetrzny = xDokument.Seria.KolejnyNumer.ToString(); xDokument.Seria.KolejnyNumer += 1;
                    }; break;
                // AutomatycznaMieszana and any other type, such as Reczna, leave NumerWewnetrzny
                // empty and the counter untouched.
                case TypNumeracji.AutomatycznaMieszana:
                    {
                    }; break;
                default:
                    break;
            };
            // For a document with Przyjecie set and a group present, the text of the group's
            // Pochodzenie goes in front of the number.
            if ((xDokument.Przyjecie) && (xDokument.Grupa != null))
            {
                xDokument.Numer = xDokument.Grupa.Pochodzenie.ToString();
            };
            // Example: series "PROD" with counter 7 and no prefix gives "PROD7". With the receipt
            // prefix it becomes that prefix followed by "PROD7". A manual series gives only the
            // prefix plus the series code.
            xDokument.Numer = xDokument.Numer + xDokument.Seria.Seria + xDokument.NumerWewnetrzny;
        }
    }
}
