using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Ewidencja_KPO;

namespace Allemex.Dokumenty
{
    /// <summary>Where the contractor picker of the documents comes from.</summary>
    public static class KarotaFAModul
    {
        /// <summary>The module the document windows open the contractor picker for.</summary>
        public static string KontrahenciModul()
        {
            return "Kontrahenci";
        }
    }

    /// <summary>Options of the KPO card picker.</summary>
    public class OpcjeKpo
    {
        /// <summary>The profile (layout) the picker lists the cards with.</summary>
        public string KpoProfil { get; set; } = "DPR";
    }

    /// <summary>The program's options the document windows read.</summary>
    public static class glOpcje
    {
        public static OpcjeKpo knOpcje { get; } = new OpcjeKpo();
    }

    /// <summary>
    /// KPO card picker: lists the stored KPO cards (xKPO) of the caller's session; the records' entries
    /// of the ticked ones are in xLista once "OK" closes it (PrzyciskOk), nothing when it is closed otherwise.
    /// </summary>
    public class OknoKpoFormularz : XtraForm
    {
        readonly CheckedListBox Karty = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public string Profil { get; private set; }
        public bool PrzyciskOk { get; private set; }
        public List<EwidencjaKPO> xLista { get; } = new List<EwidencjaKPO>();

        public OknoKpoFormularz(ref UnitOfWork Sesja, string Profil)
        {
            this.Profil = Profil;
            Text = "Karty przekazania odpadów";
            Karty.DisplayMember = "Numer";
            foreach (Allemex.Odpady.xKPO k in new XPCollection<Allemex.Odpady.xKPO>(Sesja)) Karty.Items.Add(k);
            SimpleButton Ok = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom };
            Ok.Click += (s, e) => Zatwierdz();
            Controls.Add(Karty);
            Controls.Add(Ok);
        }

        /// <summary>Takes the ticked cards and closes the picker.</summary>
        public void Zatwierdz()
        {
            xLista.Clear();
            xLista.AddRange(Karty.CheckedItems.Cast<Allemex.Odpady.xKPO>().Select(EwidencjaKPO.Z));
            PrzyciskOk = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
