/*
 * Builds its fields only once the form is shown: a label and text field per Props entry, 28 pixels
 * apart, filled from the loaded certificate's property of that name when Editing, else from the
 * entry's value. Props, Editing and Load must therefore be set before Show. Zapisz copies each
 * field back through reflection, converting it to the property's type, saves the certificate, adds
 * a new one to Items and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Editor of a waste transfer certificate: a text field per property named in Props (its
    /// value for a new certificate beside it). Saving writes the fields into the loaded
    /// certificate (Editing) or into a new one added to Items, and saves it.
    /// </summary>
    public class DPO2_Edytor : XtraForm
    {
        /// <summary>
        /// Keyed by DPO2 property names taken from Props; Zapisz writes only the properties listed
        /// here.
        /// </summary>
        readonly Dictionary<string, TextEdit> Pola = new Dictionary<string, TextEdit>();
        DPO2 Dokument;

        public DPO2_Edytor(Form Wlasciciel)
        {
            Owner = Wlasciciel;
            Text = "Zaświadczenie";
            StartPosition = FormStartPosition.CenterParent;
            Width = 420;
            Shown += (s, e) => Wczytaj();
        }

        public XPCollection<DPO2> Items { get; set; }

        public Dictionary<string, string> Props { get; } = new Dictionary<string, string>();

        public bool Editing { get; set; }

        /// <summary>
        /// Hides the inherited Load event; only stores the certificate that Wczytaj reads at Shown.
        /// </summary>
        public new void Load(DPO2 Dokument) { this.Dokument = Dokument; }

        void Wczytaj()
        {
            int Gora = 8;
            foreach (KeyValuePair<string, string> Pole in Props)
            {
                Controls.Add(new LabelControl { Text = Pole.Key, Left = 8, Top = Gora + 3 });
                TextEdit Edycja = new TextEdit { Name = Pole.Key, Left = 130, Top = Gora, Width = 260 };
                Edycja.EditValue = Editing && Dokument != null ? Convert.ToString(typeof(DPO2).GetProperty(Pole.Key).GetValue(Dokument)) : Pole.Value;
                Controls.Add(Edycja);
                Pola[Pole.Key] = Edycja;
                // Three fields end with Gora at 92, so the button sits at 100 and the client
                // height is 136.
                Gora += 28;
            }
            SimpleButton PrzyciskZapisz = new SimpleButton { Name = "PrzyciskZapisz", Text = "Zapisz", Left = 130, Top = Gora + 8 };
            PrzyciskZapisz.Click += (s, e) => Zapisz();
            Controls.Add(PrzyciskZapisz);
            ClientSize = new System.Drawing.Size(400, Gora + 44);
        }

        public void Zapisz()
        {
            // In edit mode with nothing loaded, nothing is written and the form stays open.
            if (Editing && Dokument == null) return;
            // A new certificate goes into the collection's session, so it saves alongside Items.
            DPO2 Cel = Editing ? Dokument : new DPO2(Items.Session);
            foreach (KeyValuePair<string, TextEdit> Pole in Pola)
            {
                var Wlasciwosc = typeof(DPO2).GetProperty(Pole.Key);
                Wlasciwosc.SetValue(Cel, Convert.ChangeType(Pole.Value.EditValue, Wlasciwosc.PropertyType));
            }
            Cel.Save();
            if (!Editing) Items.Add(Cel);
            Close();
        }
    }
}
