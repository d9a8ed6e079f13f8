using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Faktury
{
    /// <summary>A panel of a dialog of the object store: it shows an object's fields and writes them back.</summary>
    public interface IPanelDialogu<T>
    {
        void Wczytaj(T Obiekt);
        void Zapisz(T Obiekt);
    }

    /// <summary>
    /// The object store's dialog: the given panel with OK and Cancel. In the mode Wystaw OK makes a
    /// new object, in Modyfikuj it changes xModel; the panel writes its fields into it, and with
    /// Zapisuj set the object is saved.
    /// </summary>
    public class fDialog<T> : XtraForm where T : XPBaseObject
    {
        public enum Tryb { Wystaw, Modyfikuj }

        private readonly Control Panel;
        private readonly bool Zapisuj;

        public fDialog(Control Panel, string Tytul, bool Zapisuj)
        {
            this.Panel = Panel;
            this.Zapisuj = Zapisuj;
            Text = Tytul;
            StartPosition = FormStartPosition.CenterParent;
            Width = 460;
            Height = 320;
            Panel.Dock = DockStyle.Fill;
            Panel Przyciski = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            SimpleButton PrzyciskOK = new SimpleButton { Name = "PrzyciskOK", Text = "OK", Left = 260, Top = 6, Width = 80 };
            SimpleButton PrzyciskAnuluj = new SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", Left = 350, Top = 6, Width = 80, DialogResult = DialogResult.Cancel };
            PrzyciskOK.Click += PrzyciskOK_Click;
            Przyciski.Controls.Add(PrzyciskOK);
            Przyciski.Controls.Add(PrzyciskAnuluj);
            Controls.Add(Panel);
            Controls.Add(Przyciski);
            CancelButton = PrzyciskAnuluj;
            Load += (s, e) => { if (xModel != null) (Panel as IPanelDialogu<T>)?.Wczytaj(xModel); };
        }

        public Tryb ZapiszObiektTryb { get; set; }

        public T xModel { get; set; }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (ZapiszObiektTryb == Tryb.Wystaw)
                xModel = (T)Activator.CreateInstance(typeof(T), Session.DefaultSession);
            (Panel as IPanelDialogu<T>)?.Zapisz(xModel);
            if (Zapisuj)
                xModel.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
