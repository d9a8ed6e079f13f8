/*
 * A maintenance window that fills in missing identifiers on stored records. The constructor opens
 * the session kept in NazwaSesji.Sesja, and the button handler reads every MagazynOdpady_Wydanie,
 * MagazynOdpady_Przyjecie and DokumentKasowy object through that session. Each record is changed
 * in memory according to the ticked boxes. All changes reach the database in the one CommitChanges
 * call at the end of the handler. The boxes under the first label pick the UUID field of the
 * warehouse records, and those under the second pick their UUID_Oddzialu.
 */
using DevExpress.XtraEditors;
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady.Narzedzia
{
    /// <summary>
    /// Gives the warehouse issue, warehouse receipt and cash document records without a UUID or
    /// branch identifier a newly generated one, for the kinds ticked in the window.
    /// </summary>
    public class WeryfikacjaUUID : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// When ticked, MagazynOdpady_Przyjecie records get a UUID; MagazynOdpady_Wydania_Info_UUID
        /// does the same for MagazynOdpady_Wydanie.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit MagazynOdpady_Info_UUID;
        private DevExpress.XtraEditors.CheckEdit MagazynOdpady_Wydania_Info_UUID;
        private DevExpress.XtraEditors.CheckEdit DokumentKasowy_Info;
        private DevExpress.XtraEditors.SimpleButton PrzyciskSprawdz;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit MagazynOdpady_Info_UUIDOddzialu;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit MagazynOdpady_Wydania_Info_UUIDOddzialu;

        public WeryfikacjaUUID()
        {
            // The click handler loads and commits through NazwaSesji.Sesja, so it is replaced here
            // with a new connected session before any control exists.
            NazwaSesji.Sesja = new UnitOfWork();
            NazwaSesji.Sesja.Connect();
            InitializeComponent();
        }
        /// <summary>
        /// Only null or empty values of the ticked fields are replaced, so a second run leaves filled
        /// records unchanged. Each record gets its own GenerujUUID call. The cash documents'
        /// checkbox stands for their branch identifier.
        /// </summary>
        private void PrzyciskSprawdz_Click(object sender, EventArgs e)
        {
            XPCollection MagazynOdpady_Wydania_Info_Kolekcja = new XPCollection(NazwaSesji.Sesja, typeof(Allemex.Dodatki.MagazynOdpady_Wydanie));

            foreach (Allemex.Dodatki.MagazynOdpady_Wydanie item in MagazynOdpady_Wydania_Info_Kolekcja)
            {
                // Null and empty both count as missing, so a value of only spaces counts as filled
                // and is kept. The box is tested for each record, so with it cleared the loop
                // still runs but changes nothing.
                if (MagazynOdpady_Wydania_Info_UUID.Checked && (item.UUID == string.Empty || item.UUID == null))
                {
                    item.UUID = Allemex.Odpady.Narzedzia.Narzedzia.GenerujUUID();
                }
                if (MagazynOdpady_Wydania_Info_UUIDOddzialu.Checked && (item.UUID_Oddzialu == string.Empty || item.UUID_Oddzialu == null))
                {
                    item.UUID_Oddzialu = Allemex.Odpady.Narzedzia.Narzedzia.GenerujUUID();
                }
            }
            XPCollection MagazynOdpady_Info_Kolekcja = new XPCollection(NazwaSesji.Sesja, typeof(Allemex.Dodatki.MagazynOdpady_Przyjecie));

            foreach (Allemex.Dodatki.MagazynOdpady_Przyjecie item in MagazynOdpady_Info_Kolekcja)
            {
                if (MagazynOdpady_Info_UUID.Checked && (item.UUID == string.Empty || item.UUID == null))
                {
                    item.UUID = Allemex.Odpady.Narzedzia.Narzedzia.GenerujUUID();
                }
                if (MagazynOdpady_Info_UUIDOddzialu.Checked && (item.UUID_Oddzialu == string.Empty || item.UUID_Oddzialu == null))
                {
                    item.UUID_Oddzialu = Allemex.Odpady.Narzedzia.Narzedzia.GenerujUUID();
                }
            }
            XPCollection DokumentKasowy_InfoKolekcja = new XPCollection(NazwaSesji.Sesja, typeof(Allemex.Kasa.DokumentKasowy));
            foreach (Allemex.Kasa.DokumentKasowy item in DokumentKasowy_InfoKolekcja)
            {
                if (DokumentKasowy_Info.Checked && (item.UUID_Oddzialu == string.Empty || item.UUID_Oddzialu == null))
                {
                    item.UUID_Oddzialu = Allemex.Odpady.Narzedzia.Narzedzia.GenerujUUID();
                }
            }
            // One commit covers all three kinds of record; if it throws, the finish message below
            // is not shown.
            NazwaSesji.Sesja.CommitChanges();
            App.Inf("Aktualizowanie zakończone.");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.MagazynOdpady_Info_UUID = new DevExpress.XtraEditors.CheckEdit();
            this.MagazynOdpady_Wydania_Info_UUID = new DevExpress.XtraEditors.CheckEdit();
            this.DokumentKasowy_Info = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.MagazynOdpady_Info_UUIDOddzialu = new DevExpress.XtraEditors.CheckEdit();
            this.MagazynOdpady_Wydania_Info_UUIDOddzialu = new DevExpress.XtraEditors.CheckEdit();
            this.PrzyciskSprawdz = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "UUID";
            // MagazynOdpady_Info_UUID
            this.MagazynOdpady_Info_UUID.Location = new System.Drawing.Point(12, 32);
            this.MagazynOdpady_Info_UUID.Name = "MagazynOdpady_Info_UUID";
            this.MagazynOdpady_Info_UUID.Properties.Caption = "Magazyn - przyjęcia";
            this.MagazynOdpady_Info_UUID.Size = new System.Drawing.Size(260, 20);
            // MagazynOdpady_Wydania_Info_UUID
            this.MagazynOdpady_Wydania_Info_UUID.Location = new System.Drawing.Point(12, 56);
            this.MagazynOdpady_Wydania_Info_UUID.Name = "MagazynOdpady_Wydania_Info_UUID";
            this.MagazynOdpady_Wydania_Info_UUID.Properties.Caption = "Magazyn - wydania";
            this.MagazynOdpady_Wydania_Info_UUID.Size = new System.Drawing.Size(260, 20);
            // DokumentKasowy_Info
            this.DokumentKasowy_Info.Location = new System.Drawing.Point(12, 80);
            this.DokumentKasowy_Info.Name = "DokumentKasowy_Info";
            this.DokumentKasowy_Info.Properties.Caption = "Dokumenty kasowe";
            this.DokumentKasowy_Info.Size = new System.Drawing.Size(260, 20);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(12, 112);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "UUID oddziału";
            // MagazynOdpady_Info_UUIDOddzialu
            this.MagazynOdpady_Info_UUIDOddzialu.Location = new System.Drawing.Point(12, 132);
            this.MagazynOdpady_Info_UUIDOddzialu.Name = "MagazynOdpady_Info_UUIDOddzialu";
            this.MagazynOdpady_Info_UUIDOddzialu.Properties.Caption = "Magazyn - przyjęcia";
            this.MagazynOdpady_Info_UUIDOddzialu.Size = new System.Drawing.Size(260, 20);
            // MagazynOdpady_Wydania_Info_UUIDOddzialu
            this.MagazynOdpady_Wydania_Info_UUIDOddzialu.Location = new System.Drawing.Point(12, 156);
            this.MagazynOdpady_Wydania_Info_UUIDOddzialu.Name = "MagazynOdpady_Wydania_Info_UUIDOddzialu";
            this.MagazynOdpady_Wydania_Info_UUIDOddzialu.Properties.Caption = "Magazyn - wydania";
            this.MagazynOdpady_Wydania_Info_UUIDOddzialu.Size = new System.Drawing.Size(260, 20);
            // PrzyciskSprawdz
            this.PrzyciskSprawdz.Location = new System.Drawing.Point(12, 190);
            this.PrzyciskSprawdz.Name = "PrzyciskSprawdz";
            this.PrzyciskSprawdz.Size = new System.Drawing.Size(260, 28);
            this.PrzyciskSprawdz.Text = "Sprawdź";
            this.PrzyciskSprawdz.Click += new System.EventHandler(this.PrzyciskSprawdz_Click);
            // WeryfikacjaUUID
            this.ClientSize = new System.Drawing.Size(284, 230);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.MagazynOdpady_Info_UUID);
            this.Controls.Add(this.MagazynOdpady_Wydania_Info_UUID);
            this.Controls.Add(this.DokumentKasowy_Info);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.MagazynOdpady_Info_UUIDOddzialu);
            this.Controls.Add(this.MagazynOdpady_Wydania_Info_UUIDOddzialu);
            this.Controls.Add(this.PrzyciskSprawdz);
            this.Name = "WeryfikacjaUUID";
            this.Text = "Weryfikacja UUID";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
