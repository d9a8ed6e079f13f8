/*
 * Holds numbering series for ProtokolPrzerobu documents and builds document numbers from them.
 * Each series also carries a protocol type, an ordering position and an access-condition text. An
 * editor list is loaded that always holds at least one series, creating a default automatic series
 * when the table is empty. A combo box can be pointed at a given series. A document's number is
 * the series code followed by the series counter, which is read and then advanced. That counter is
 * shared by every document using the series and must be saved with the series object.
 */
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using Allemex.Dodatki;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Optimistic locking makes a second concurrent save of the same series, for example one with a
    /// stale KolejnyNumer, fail instead of overwriting.
    /// </summary>
    [OptimisticLocking(true)]
    public class ProtokolPrzerobu_SeriaNumeracji : XPLiteObject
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
        /// This is the next number to hand out; GenerujNumer uses it and then adds one.
        /// </summary>
        int fKolejnyNumer;
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }

        /// <summary>
        /// Text of unlimited length; none of the methods here read it.
        /// </summary>
        string fWarunekDostepu;
        [DisplayName("Warunek dostępu")]
        [Size(-1)]
        public string WarunekDostepu
        {
            get { return fWarunekDostepu; }
            set { SetPropertyValue(nameof(WarunekDostepu), ref fWarunekDostepu, value); }
        }

        Enums.TypProtokoluPrzerobu fTyp;
        /// <summary>
        /// Kind of protocol the series numbers; a new protocol window takes the first Przerob series by Position.
        /// </summary>
        [DisplayName("Typ protokołu")]
        public Enums.TypProtokoluPrzerobu Typ
        {
            get { return fTyp; }
            set { SetPropertyValue(nameof(Typ), ref fTyp, value); }
        }

        int fPosition;
        /// <summary>
        /// A plain integer used for ordering, with no uniqueness check, so two series can share a
        /// position.
        /// </summary>
        [DisplayName("Kolejność")]
        public int Position
        {
            get { return fPosition; }
            set { SetPropertyValue(nameof(Position), ref fPosition, value); }
        }


        public ProtokolPrzerobu_SeriaNumeracji(Session session) : base(session)
        {
        }
        public ProtokolPrzerobu_SeriaNumeracji()
            : base()
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();

        }
        /// <summary>
        /// Editors that display items through ToString show the series code rather than Nazwa.
        /// </summary>
        public override string ToString()
        {
            return $"{Seria}";
        }
        /// <summary>
        /// Loads all series for a combo box. On an empty table it first saves a default series
        /// "PROT" that numbers automatically from 1. Typ and Position stay at their default values
        /// on that record.
        /// </summary>
        public static XPCollection<ProtokolPrzerobu_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            XPCollection<ProtokolPrzerobu_SeriaNumeracji> xSeriaNumeracji = new XPCollection<ProtokolPrzerobu_SeriaNumeracji>(Sesja);
            // Prevents bound editors from adding or removing series through this collection.
            xSeriaNumeracji.BindingBehavior = CollectionBindingBehavior.AllowNone;
            // Reloads from the database whenever the list changes while it is loaded and has no
            // unsaved changes.
            xSeriaNumeracji.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e) { var c = (sender as XPCollection<ProtokolPrzerobu_SeriaNumeracji>); if (c.IsLoaded && !c.IsChanged) c.Reload(); };

            // The LINQ count loads the collection and decides whether the default must be created.
            if (xSeriaNumeracji.Where(p => true).Count() == 0)
            {
                ProtokolPrzerobu_SeriaNumeracji xModel = new ProtokolPrzerobu_SeriaNumeracji(Sesja);
                xModel.Nazwa = "Seria domyślna";
                xModel.Seria = "PROT";
                xModel.TypNumeracji = Allemex.Dodatki.TypNumeracji.AutomatycznaWRoku;
                xModel.KolejnyNumer = 1;
                xModel.Save();
            };

            return xSeriaNumeracji;
        }
        /// <summary>
        /// Picks xModel in the combo box, using the last matching item if there are duplicates. If
        /// nothing matches or xModel is null, it falls back to the first item, and an empty list is
        /// left as it is.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, ProtokolPrzerobu_SeriaNumeracji xModel)
        {
            Lista.Properties.BeginUpdate();
            int xIdx = -1;
            for (int xL = 0; xL < Lista.Properties.Items.Count; xL++)
            {
                // Non-series items cast to null and never match a non-null xModel.
                if ((xModel != null) && ((Lista.Properties.Items[xL] as ProtokolPrzerobu_SeriaNumeracji) == xModel)) xIdx = xL;
            };
            if (xIdx != -1) Lista.SelectedIndex = xIdx; else if (Lista.Properties.Items.Count > 0) Lista.SelectedIndex = 0;
            Lista.Properties.EndUpdate();
        }

        /// <summary>
        /// Sets the document's numbers from its series, with no prefix, unlike the production
        /// protocol.
        /// </summary>
        public static void GenerujNumer(ProtokolPrzerobu xDokument)
        {            
            // Clearing first means a missing series leaves both numbers empty after the warning.
            xDokument.Numer = ""; xDokument.NumerWewnetrzny = "";
            if (xDokument.Seria == null) { Messages.ShowWarning($"Wybierz serię numeracji"); return; };
            // All three automatic types read the counter, then add one, with no reset by period in
            // this method. Example: counter 12 gives NumerWewnetrzny "12" and leaves 13. The
            // increment stays in memory until the series is saved.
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
                // AutomatycznaMieszana and any other type, such as Reczna, produce no internal
                // number and leave the counter alone.
                case TypNumeracji.AutomatycznaMieszana:
                    {
                    }; break;
                default:
                    break;
            };
            // Example: series "PROT" with counter 12 gives "PROT12". A manual series gives just
            // "PROT".
            xDokument.Numer = xDokument.Seria.Seria + xDokument.NumerWewnetrzny;
        }
    }
}
