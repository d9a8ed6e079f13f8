using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The editor the weighing ticket list opens for a ticket (Model): its fields in a property
    /// grid; Zapisz totals the lines (Przelicz) and stores the ticket, Anuluj takes back the changes
    /// of a stored ticket. Dodaj and Modyfikuj say whether the ticket is new or stored.
    /// </summary>
    public class KwitWagowy_Edycja : XtraForm
    {
        readonly PropertyGrid Pola;
        KwitWagowy model;

        public KwitWagowy_Edycja()
        {
            StartPosition = FormStartPosition.CenterParent;
            Width = 520;
            Height = 640;
            Pola = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
            Panel Przyciski = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            SimpleButton Zapisz = new SimpleButton { Text = "Zapisz", Left = 320, Top = 6, Width = 80 };
            SimpleButton Anuluj = new SimpleButton { Text = "Anuluj", Left = 410, Top = 6, Width = 80, DialogResult = DialogResult.Cancel };
            Zapisz.Click += Zapisz_Click;
            Przyciski.Controls.Add(Zapisz);
            Przyciski.Controls.Add(Anuluj);
            Controls.Add(Pola);
            Controls.Add(Przyciski);
            CancelButton = Anuluj;
            FormClosed += (s, e) => { if (DialogResult != DialogResult.OK && model != null && !model.Session.IsNewObject(model)) model.Session.Reload(model); };
        }

        /// <summary>The ticket shown and edited.</summary>
        public KwitWagowy Model
        {
            get { return model; }
            set { model = value; Pola.SelectedObject = value; }
        }

        /// <summary>Whether the ticket is a new one.</summary>
        public bool Nowy { get; private set; }

        /// <summary>The ticket is a new one.</summary>
        public void Dodaj()
        {
            Nowy = true;
            Text = "Kwit wagowy - dodawanie";
        }

        /// <summary>The ticket is a stored one.</summary>
        public void Modyfikuj()
        {
            Nowy = false;
            Text = "Kwit wagowy - modyfikacja " + model?.Numer;
        }

        /// <summary>
        /// Makes the KPO cards of the ticket: one per waste code of its lines whose net mass is
        /// greater than zero (their masses summed), from the ticket's contractor, carrier, warehouse
        /// and branch, with the ticket as their source document. A code that has a card from the
        /// ticket gets no second one.
        /// </summary>
        public void xGenerujKPOWiekszyOdZero()
        {
            Modyfikuj();
            int typ = (int)Allemex.Dodatki.TypDokumentu.KwitWagowy;
            var istniejace = xKPO.ZnajdzDokumenty(model.Session, model.Id, typ).Select(k => k.KodOdpadu).ToList();
            foreach (var kod in model.Pozycje.Where(p => p.MasaNetto > 0 && !string.IsNullOrEmpty(p.KodOdpadu)).GroupBy(p => p.KodOdpadu))
            {
                if (istniejace.Contains(kod.Key)) continue;
                new xKPO(model.Session)
                {
                    KodOdpadu = kod.Key, RodzajOdpadu = kod.First().RodzajOdpadu, MasaOdpadow = kod.Sum(p => p.MasaNetto),
                    Przekazujacy = model.Kontrahent, Transportujacy = model.Transportujacy, Magazyn = model.Magazyn, Oddzial = model.Oddzial, Firma = model.Firma,
                    DataWystawienia = DateTime.Today, IdDokumentuZrodlowego = model.Id, TypDokumentuZrodlowego = typ
                }.Save();
                model.KPO = true;
            }
            model.ZapiszWykonane();
        }

        void Zapisz_Click(object sender, EventArgs e)
        {
            model.Przelicz();
            model.ZapiszWykonane();
            DialogResult = DialogResult.OK;
        }
    }
}
