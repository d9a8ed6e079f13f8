/*
 * A persistent XPO class for one section of an auction template. It holds the section's order,
 * kind, up to two pictures and two texts, a feature code and a photo identifier, and it can build
 * its own editing view. GenerujWidok picks a layout from RodzajSekcji and creates a layout group
 * whose Tag and DevModel point back to the section. It fills the group with picture and memo
 * editors preloaded from the section, then appends the group to the given LayoutControl's root and
 * to the caller's list. The editors write straight back into the section: a dropped
 * Edytor_Piktogram replaces Obraz_1 or Obraz_2, and typing replaces Tekst_1 or Tekst_2. These
 * changes reach the database only when the session that owns the section is committed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils.Layout;
using System.Windows.Forms;

namespace Allemex.Allegro.Edytor
{
    /// <summary>
    /// With optimistic locking on, XPO checks that a row has not changed since it was loaded before
    /// it saves changes to that row.
    /// </summary>
    [OptimisticLocking(true)]
    public class SzablonAukcji_Sekcja : XPLiteObject
    {
        private int fId;
        /// <summary>
        /// The key is generated by XPO, so a new section gets its Id when its session is committed.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(@"Id", ref fId, value); }
        }

        /// <summary>
        /// Sort position of the section within its template; SzablonAukcji_Okno builds section
        /// views in ascending Kolejnosc.
        /// </summary>
        private int fKolejnosc;
        [DisplayName(@"Kolejnosc")]
        public int Kolejnosc
        {
            get { return fKolejnosc; }
            set { SetPropertyValue(@"Kolejnosc", ref fKolejnosc, value); }
        }

        private SzablonAukcji fSzablon;
        /// <summary>
        /// One end of the association with SzablonAukcji; adding a section to a template's Sekcje
        /// collection sets this reference.
        /// </summary>
        [Association(@"SzablonAukcji-SzablonAukcji_Sekcja")]
        [DisplayName(@"Szablon")]
        public SzablonAukcji Szablon
        {
            get { return fSzablon; }
            set { SetPropertyValue(@"Szablon", ref fSzablon, value); }
        }

        /// <summary>
        /// Picks which layout GenerujWidok builds; kinds without a case below produce no view.
        /// </summary>
        private Edytor_RodzajSekcji fRodzajSekcji;
        [DisplayName(@"RodzajSekcji")]
        public Edytor_RodzajSekcji RodzajSekcji
        {
            get { return fRodzajSekcji; }
            set { SetPropertyValue(@"RodzajSekcji", ref fRodzajSekcji, value); }
        }

        /// <summary>
        /// Picture shown in the first picture editor of every kind below; null leaves that editor
        /// empty.
        /// </summary>
        private Edytor_Piktogram fObraz_1;
        [DisplayName(@"Obraz_1")]
        public Edytor_Piktogram Obraz_1
        {
            get { return fObraz_1; }
            set { SetPropertyValue(@"Obraz_1", ref fObraz_1, value); }
        }

        /// <summary>
        /// Second picture, used only by the Obraz_2 and four-part layouts.
        /// </summary>
        private Edytor_Piktogram fObraz_2;
        [DisplayName(@"Obraz_2")]
        public Edytor_Piktogram Obraz_2
        {
            get { return fObraz_2; }
            set { SetPropertyValue(@"Obraz_2", ref fObraz_2, value); }
        }

        /// <summary>
        /// Unlimited length, and delayed: the text is read from the database only on first access,
        /// not when the section is loaded.
        /// </summary>
        [Size(-1), Delayed]
        public string Tekst_1
        {
            get { return GetDelayedPropertyValue<string>(@"Tekst_1"); }
            set { SetDelayedPropertyValue<string>(@"Tekst_1", value); }
        }

        /// <summary>
        /// Same storage rules as Tekst_1; only the four-part layout shows and edits it.
        /// </summary>
        [Size(-1), Delayed]
        public string Tekst_2
        {
            get { return GetDelayedPropertyValue<string>(@"Tekst_2"); }
            set { SetDelayedPropertyValue<string>(@"Tekst_2", value); }
        }

        /// <summary>
        /// Code of the part feature whose value a Kod section writes into its text (Aukcja.GenerujTresc).
        /// </summary>
        private string fKodCechy;
        [Size(255)]
        public string KodCechy
        {
            get { return fKodCechy; }
            set { SetPropertyValue(@"KodCechy", ref fKodCechy, value); }
        }

        /// <summary>
        /// Which of the part's photos an IdentyfikatorZdjecia section shows.
        /// </summary>
        private Edytor_IdentyfikatorZdjecia fIdentyfikator;
        public Edytor_IdentyfikatorZdjecia Identyfikator
        {
            get { return fIdentyfikator; }
            set { SetPropertyValue(@"Identyfikator", ref fIdentyfikator, value); }
        }

        /// <summary>
        /// Constructor used for new sections, which live in the given session until it is
        /// committed.
        /// </summary>
        public SzablonAukcji_Sekcja(Session session) : base(session) { }

        public SzablonAukcji_Sekcja() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Builds the editing view for this section inside Widok and adds the resulting group to
        /// Elementy. SzablonAukcji_Okno calls it for each stored section in Load and for each
        /// section added from its button.
        /// </summary>
        public void GenerujWidok(LayoutControl Widok, List<dsLayoutControlGroup> Elementy, BarManager PaskiNarzedzi, PopupMenu MenuKontekstowe)
        {
            // Only the four kinds handled below produce a view; any other RodzajSekcji value
            // matches no case, and nothing is added to Widok or Elementy.
            switch (this.RodzajSekcji)
            {
                case Edytor_RodzajSekcji.Obraz_1:
                    {
                        // Outer group for the section. Tag and DevModel both reference this
                        // section, so code holding only the group can reach the model. For
                        // example, Id 12 gives the name LayoutControlGroup_Sekcja_12.
                        dsLayoutControlGroup GrupaGlowna = new dsLayoutControlGroup();
                        GrupaGlowna.Tag = this;
                        GrupaGlowna.Text = "Obraz 1";
                        GrupaGlowna.Name = "LayoutControlGroup_Sekcja_" + this.Id.ToString();
                        GrupaGlowna.DevModel = this;
                        // Picture icon from the project resources, drawn before the caption text.
                        GrupaGlowna.CaptionImageOptions.Image = Allemex.Allegro.Edytor.Properties.Resources.picture_16x16;
                        GrupaGlowna.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
                        GrupaGlowna.Size = new System.Drawing.Size(30, 15);
                        GrupaGlowna.Location = new System.Drawing.Point(0, 0);
                        GrupaGlowna.AppearanceGroup.Options.UseTextOptions = true;
                        GrupaGlowna.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        // The single item inside the group; its Control is the picture editor, and
                        // its caption and tooltip name the section kind.
                        LayoutControlItem ElementMenu = new LayoutControlItem();
                        ElementMenu.Tag = this;
                        ElementMenu.Text = "Obraz 1";
                        ElementMenu.Name = "LayoutControlItem_Sekcja_" + this.Id.ToString();
                        ElementMenu.Size = new System.Drawing.Size(30, 15);
                        ElementMenu.Location = new System.Drawing.Point(0, 0);
                        ElementMenu.AppearanceItemCaption.Options.UseTextOptions = true;
                        ElementMenu.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        ElementMenu.OptionsToolTip.ToolTip = "Obraz 1";

                        // This local editor is named Obraz_1 and hides the Obraz_1 property, so
                        // inside this case the property is reached only as this.Obraz_1.
                        PictureEdit Obraz_1 = new PictureEdit();
                        Obraz_1.Name = "PrzegladarkaDanych_Obraz_1_" + this.Id.ToString();
                        Obraz_1.Size = new System.Drawing.Size(30, 30);
                        Obraz_1.Location = new System.Drawing.Point(0, 0);
                        // The editor may hold no picture. Clearing it does not touch this.Obraz_1,
                        // because only the DragDrop handler writes to the property.
                        Obraz_1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        Obraz_1.Properties.AllowScrollViaMouseDrag = false;
                        Obraz_1.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
                        // Without AllowDrop the DragOver and DragDrop handlers below would never
                        // be raised.
                        Obraz_1.AllowDrop = true;
                        Obraz_1.Properties.ReadOnly = false;
                        // Text shown while the editor has no image.
                        Obraz_1.Properties.NullText = "Perła 7,8xñ się ukazuje, jaw wstawać zaczyna, ciemne smugi nocy";

                        // Preload the stored picture. A null reference leaves the editor empty and
                        // shows the null text instead.
                        if (this.Obraz_1 != null)
                        {
                            // A null Obraz array makes the MemoryStream constructor throw
                            // ArgumentNullException, and bytes that are not an image make
                            // Image.FromStream throw ArgumentException. The stream is left open
                            // because GDI+ needs it for the image's lifetime.
                            byte[] Bufor = this.Obraz_1.Obraz;
                            System.IO.MemoryStream Strumien = new System.IO.MemoryStream(Bufor);
                            System.Drawing.Image Image = System.Drawing.Image.FromStream(Strumien);

                            Obraz_1.Image = Image;
                        }

                        // Accepts only an Edytor_Piktogram payload, which is what the picture grid
                        // in SzablonAukcji_Okno puts on a drag; any other data shows the no-drop
                        // cursor.
                        Obraz_1.DragOver += delegate (object s, System.Windows.Forms.DragEventArgs e)
                        {
                            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
                            if (zdjecie != null)
                            {
                                e.Effect = DragDropEffects.Copy;
                            }
                            else
                            {
                                e.Effect = DragDropEffects.None;
                            }
                        };

                        // The image is decoded before the property is changed, so a failed decode
                        // throws while the section still holds its old picture.
                        Obraz_1.DragDrop += delegate (object s, System.Windows.Forms.DragEventArgs e)
                        {
                            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
                            if (zdjecie != null)
                            {
                                // s is the editor that raised the event, so the new image goes
                                // onto the control that received the drop.
                                PictureEdit Czytuj_Obraz_1 = (PictureEdit)s;

                                byte[] Bufor = zdjecie.Obraz;
                                System.IO.MemoryStream Strumien = new System.IO.MemoryStream(Bufor);
                                System.Drawing.Image Image = System.Drawing.Image.FromStream(Strumien);

                                // The setter records the change in the section's session; it is
                                // saved only when that session commits, which SzablonAukcji_Lista
                                // does after the dialog returns OK.
                                this.Obraz_1 = zdjecie;
                                Czytuj_Obraz_1.Image = Image;
                            }
                        };

                        // The picture editor itself is the item's control; this layout needs no
                        // table panel.
                        ElementMenu.Control = Obraz_1;

                        GrupaGlowna.AddItem(ElementMenu);

                        // Adding the group to Widok's root is what makes the section visible in
                        // the editor.
                        Widok.Root.AddItem(GrupaGlowna);

                        // Elementy receives the same group, so the caller's list holds one entry
                        // per section built.
                        Elementy.Add(GrupaGlowna);
                        break;
                    }
                // Two pictures side by side: Obraz_1 on the left and Obraz_2 on the right, in one
                // table panel.
                case Edytor_RodzajSekcji.Obraz_2:
                    {
                        dsLayoutControlGroup GrupaGlowna = new dsLayoutControlGroup();
                        GrupaGlowna.Tag = this;
                        GrupaGlowna.Text = "Obraz 2";
                        GrupaGlowna.Name = "LayoutControlGroup_Sekcja_" + this.Id.ToString();
                        GrupaGlowna.DevModel = this;
                        GrupaGlowna.CaptionImageOptions.Image = Allemex.Allegro.Edytor.Properties.Resources.picture_16x16;
                        GrupaGlowna.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
                        // Twice as wide as the single-picture group, to fit two 30-pixel editors.
                        GrupaGlowna.Size = new System.Drawing.Size(60, 15);
                        GrupaGlowna.Location = new System.Drawing.Point(0, 0);
                        GrupaGlowna.AppearanceGroup.Options.UseTextOptions = true;
                        GrupaGlowna.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        LayoutControlItem ElementMenu = new LayoutControlItem();
                        ElementMenu.Tag = this;
                        ElementMenu.Text = "Obraz 2";
                        ElementMenu.Name = "LayoutControlItem_Sekcja_" + this.Id.ToString();
                        ElementMenu.Size = new System.Drawing.Size(60, 15);
                        ElementMenu.Location = new System.Drawing.Point(0, 0);
                        ElementMenu.AppearanceItemCaption.Options.UseTextOptions = true;
                        ElementMenu.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        ElementMenu.OptionsToolTip.ToolTip = "Obraz 2";

                        // Two relative columns of 50 each split the width equally; at the starting
                        // 60-pixel width each column is 30 pixels, matching one editor. The single
                        // row takes the full height.
                        TablePanel TablicaObrazow = new TablePanel();
                        TablicaObrazow.Size = new System.Drawing.Size(60, 30);
                        TablicaObrazow.Location = new System.Drawing.Point(0, 0);
                        TablicaObrazow.Columns.AddRange(new TablePanelColumn[] {
                            new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                            new TablePanelColumn(TablePanelEntityStyle.Relative, 50F)});
                        TablicaObrazow.Rows.AddRange(new TablePanelRow[] {
                            new TablePanelRow(TablePanelEntityStyle.Relative, 100F)});

                        // Left editor, configured like the single-picture case and bound to
                        // this.Obraz_1.
                        PictureEdit Obraz_1 = new PictureEdit();
                        Obraz_1.Name = "PrzegladarkaDanych_Obraz_1_" + this.Id.ToString();
                        Obraz_1.Size = new System.Drawing.Size(30, 30);
                        Obraz_1.Location = new System.Drawing.Point(0, 0);
                        Obraz_1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        Obraz_1.Properties.AllowScrollViaMouseDrag = false;
                        Obraz_1.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
                        Obraz_1.AllowDrop = true;
                        Obraz_1.Properties.ReadOnly = false;
                        Obraz_1.Properties.NullText = "Perła 7,8xñ się ukazuje, jaw wstawać zaczyna, ciemne smugi nocy";

                        // Preload as in the single-picture case; a null picture leaves this cell
                        // empty.
                        if (this.Obraz_1 != null)
                        {
                            byte[] Bufor = this.Obraz_1.Obraz;
                            System.IO.MemoryStream Strumien = new System.IO.MemoryStream(Bufor);
                            System.Drawing.Image Image = System.Drawing.Image.FromStream(Strumien);

                            Obraz_1.Image = Image;
                        }

                        Obraz_1.DragOver += delegate (object s, System.Windows.Forms.DragEventArgs e)
                        {
                            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
                            if (zdjecie != null)
                            {
                                e.Effect = DragDropEffects.Copy;
                            }
                            else
                            {
                                e.Effect = DragDropEffects.None;
                            }
                        };

                        // A drop on the left editor replaces only Obraz_1; the right editor and
                        // Obraz_2 are untouched.
                        Obraz_1.DragDrop += delegate (object s, System.Windows.Forms.DragEventArgs e)
                        {
                            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
                            if (zdjecie != null)
                            {
                                PictureEdit Czytuj_Obraz_1 = (PictureEdit)s;

                                byte[] Bufor = zdjecie.Obraz;
                                System.IO.MemoryStream Strumien = new System.IO.MemoryStream(Bufor);
                                System.Drawing.Image Image = System.Drawing.Image.FromStream(Strumien);

                                this.Obraz_1 = zdjecie;
                                Czytuj_Obraz_1.Image = Image;
                            }
                        };

                        // Cell row 0, column 0.
                        TablicaObrazow.Controls.Add(Obraz_1);
                        TablicaObrazow.SetRow(Obraz_1, 0);
                        TablicaObrazow.SetColumn(Obraz_1, 0);

                        // Right editor, bound to this.Obraz_2 with the same settings as the left
                        // one.
                        PictureEdit Obraz_2 = new PictureEdit();
                        Obraz_2.Name = "PrzegladarkaDanych_Obraz_2_" + this.Id.ToString();
                        Obraz_2.Size = new System.Drawing.Size(30, 30);
                        Obraz_2.Location = new System.Drawing.Point(0, 0);
                        Obraz_2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        Obraz_2.Properties.AllowScrollViaMouseDrag = false;
                        Obraz_2.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
                        Obraz_2.AllowDrop = true;
                        Obraz_2.Properties.ReadOnly = false;
                        Obraz_2.Properties.NullText = "Perła 7,8xñ się ukazuje, jaw wstawać zaczyna, ciemne smugi nocy";

                        // A null Obraz_2 leaves the right cell empty; the bytes are decoded the
                        // same way as for Obraz_1.
                        if (this.Obraz_2 != null)
                        {
                            byte[] Bufor = this.Obraz_2.Obraz;
                            System.IO.MemoryStream Strumien = new System.IO.MemoryStream(Bufor);
                            System.Drawing.Image Image = System.Drawing.Image.FromStream(Strumien);

                            Obraz_2.Image = Image;
                        }

                        Obraz_2.DragOver += delegate (object s, System.Windows.Forms.DragEventArgs e)
                        {
                            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
                            if (zdjecie != null)
                            {
                                e.Effect = DragDropEffects.Copy;
                            }
                            else
                            {
                                e.Effect = DragDropEffects.None;
                            }
                        };

                        // A drop on the right editor replaces only Obraz_2.
                        Obraz_2.DragDrop += delegate (object s, System.Windows.Forms.DragEventArgs e)
                        {
                            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
                            if (zdjecie != null)
                            {
                                PictureEdit Czytuj_Obraz_2 = (PictureEdit)s;

                                byte[] Bufor = zdjecie.Obraz;
                                System.IO.MemoryStream Strumien = new System.IO.MemoryStream(Bufor);
                                System.Drawing.Image Image = System.Drawing.Image.FromStream(Strumien);

                                this.Obraz_2 = zdjecie;
                                Czytuj_Obraz_2.Image = Image;
                            }
                        };

                        // Cell row 0, column 1.
                        TablicaObrazow.Controls.Add(Obraz_2);
                        TablicaObrazow.SetRow(Obraz_2, 0);
                        TablicaObrazow.SetColumn(Obraz_2, 1);

                        // The table panel is the item's control, so both editors sit inside one
                        // layout item.
                        ElementMenu.Control = TablicaObrazow;

                        GrupaGlowna.AddItem(ElementMenu);

                        Widok.Root.AddItem(GrupaGlowna);

                        Elementy.Add(GrupaGlowna);
                        break;
                    }
                // Picture on the left, editable text on the right; the group caption and the item
                // caption use different wording for the same kind.
                case Edytor_RodzajSekcji.Obraz_1_Tekst_1:
                    {
                        dsLayoutControlGroup GrupaGlowna = new dsLayoutControlGroup();
                        GrupaGlowna.Tag = this;
                        GrupaGlowna.Text = "Obraz nagłówka + Tekst";
                        GrupaGlowna.Name = "LayoutControlGroup_Sekcja_" + this.Id.ToString();
                        GrupaGlowna.DevModel = this;
                        GrupaGlowna.CaptionImageOptions.Image = Allemex.Allegro.Edytor.Properties.Resources.picture_16x16;
                        GrupaGlowna.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
                        GrupaGlowna.Size = new System.Drawing.Size(60, 15);
                        GrupaGlowna.Location = new System.Drawing.Point(0, 0);
                        GrupaGlowna.AppearanceGroup.Options.UseTextOptions = true;
                        GrupaGlowna.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        LayoutControlItem ElementMenu = new LayoutControlItem();
                        ElementMenu.Tag = this;
                        ElementMenu.Text = "Obraz 1 + Tekst 1";
                        ElementMenu.Name = "LayoutControlItem_Sekcja_" + this.Id.ToString();
                        ElementMenu.Size = new System.Drawing.Size(60, 15);
                        ElementMenu.Location = new System.Drawing.Point(0, 0);
                        ElementMenu.AppearanceItemCaption.Options.UseTextOptions = true;
                        ElementMenu.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        ElementMenu.OptionsToolTip.ToolTip = "Obraz 1 + Tekst 1";

                        // Same 60x30 two-column grid as the Obraz_2 case; the right cell holds a
                        // memo instead of a second picture.
                        TablePanel TablicaObrazow = new TablePanel();
                        TablicaObrazow.Size = new System.Drawing.Size(60, 30);
                        TablicaObrazow.Location = new System.Drawing.Point(0, 0);
                        TablicaObrazow.Columns.AddRange(new TablePanelColumn[] {
                            new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                            new TablePanelColumn(TablePanelEntityStyle.Relative, 50F)});
                        TablicaObrazow.Rows.AddRange(new TablePanelRow[] {
                            new TablePanelRow(TablePanelEntityStyle.Relative, 100F)});

                        PictureEdit Obraz_1 = new PictureEdit();
                        Obraz_1.Name = "PrzegladarkaDanych_Obraz_1_" + this.Id.ToString();
                        Obraz_1.Size = new System.Drawing.Size(30, 30);
                        Obraz_1.Location = new System.Drawing.Point(0, 0);
                        Obraz_1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        Obraz_1.Properties.AllowScrollViaMouseDrag = false;
                        Obraz_1.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
                        Obraz_1.AllowDrop = true;
                        Obraz_1.Properties.ReadOnly = false;
                        Obraz_1.Properties.NullText = "Perła 7,8xñ się ukazuje, jaw wstawać zaczyna, ciemne smugi nocy";

                        // Preloads Obraz_1 exactly as in the other cases; the section's Obraz_2 is
                        // not shown in this layout.
                        if (this.Obraz_1 != null)
                        {
                            byte[] Bufor = this.Obraz_1.Obraz;
                            System.IO.MemoryStream Strumien = new System.IO.MemoryStream(Bufor);
                            System.Drawing.Image Image = System.Drawing.Image.FromStream(Strumien);

                            Obraz_1.Image = Image;
                        }

                        Obraz_1.DragOver += delegate (object s, System.Windows.Forms.DragEventArgs e)
                        {
                            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
                            if (zdjecie != null)
                            {
                                e.Effect = DragDropEffects.Copy;
                            }
                            else
                            {
                                e.Effect = DragDropEffects.None;
                            }
                        };

                        // The drop handler updates only Obraz_1.
                        Obraz_1.DragDrop += delegate (object s, System.Windows.Forms.DragEventArgs e)
                        {
                            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
                            if (zdjecie != null)
                            {
                                PictureEdit Czytuj_Obraz_1 = (PictureEdit)s;

                                byte[] Bufor = zdjecie.Obraz;
                                System.IO.MemoryStream Strumien = new System.IO.MemoryStream(Bufor);
                                System.Drawing.Image Image = System.Drawing.Image.FromStream(Strumien);

                                this.Obraz_1 = zdjecie;
                                Czytuj_Obraz_1.Image = Image;
                            }
                        };

                        // Picture in row 0, column 0.
                        TablicaObrazow.Controls.Add(Obraz_1);
                        TablicaObrazow.SetRow(Obraz_1, 0);
                        TablicaObrazow.SetColumn(Obraz_1, 0);

                        // This local MemoEdit named Tekst_1 hides the Tekst_1 property; inside the
                        // handlers the bare name is the control and this.Tekst_1 is the property.
                        MemoEdit Tekst_1 = new MemoEdit();
                        Tekst_1.Name = "PrzegladarkaDanych_Tekst_1_" + this.Id.ToString();
                        Tekst_1.Size = new System.Drawing.Size(30, 30);
                        Tekst_1.Location = new System.Drawing.Point(0, 0);
                        Tekst_1.Properties.NullText = "Perła 7,8xñ się ukazuje, jaw wstawać zaczyna, ciemne smugi nocy";
                        // Long text wraps inside the 30-pixel-wide cell instead of scrolling
                        // sideways.
                        Tekst_1.Properties.WordWrap = true;
                        Tekst_1.Properties.ReadOnly = false;

                        // Reading this.Tekst_1 loads the delayed value from the database on first
                        // access. Null leaves the memo empty, showing the null text.
                        if (this.Tekst_1 != null)
                        {
                            Tekst_1.Text = this.Tekst_1;
                        }

                        // Subscribed after the preload, so filling the memo does not write the
                        // value back. From then on every change, down to each keystroke, is copied
                        // into this.Tekst_1.
                        Tekst_1.TextChanged += delegate (object s, EventArgs e)
                        {
                            this.Tekst_1 = Tekst_1.Text;
                        };

                        // Memo in row 0, column 1, to the right of the picture.
                        TablicaObrazow.Controls.Add(Tekst_1);
                        TablicaObrazow.SetRow(Tekst_1, 0);
                        TablicaObrazow.SetColumn(Tekst_1, 1);

                        // The table panel becomes the item's control, holding the picture and memo
                        // together.
                        ElementMenu.Control = TablicaObrazow;

                        GrupaGlowna.AddItem(ElementMenu);

                        Widok.Root.AddItem(GrupaGlowna);

                        Elementy.Add(GrupaGlowna);
                        break;
                    }
                // Two-by-two grid: the first row holds Obraz_1 and Tekst_1, and the second row
                // holds Obraz_2 and Tekst_2.
                case Edytor_RodzajSekcji.Obraz_1_Tekst_1_Obraz_2_Tekst_2:
                    {
                        dsLayoutControlGroup GrupaGlowna = new dsLayoutControlGroup();
                        GrupaGlowna.Tag = this;
                        GrupaGlowna.Text = "Obraz + Tekst + Obraz + Tekst";
                        GrupaGlowna.Name = "LayoutControlGroup_Sekcja_" + this.Id.ToString();
                        GrupaGlowna.DevModel = this;
                        GrupaGlowna.CaptionImageOptions.Image = Allemex.Allegro.Edytor.Properties.Resources.picture_16x16;
                        GrupaGlowna.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
                        GrupaGlowna.Size = new System.Drawing.Size(60, 15);
                        GrupaGlowna.Location = new System.Drawing.Point(0, 0);
                        GrupaGlowna.AppearanceGroup.Options.UseTextOptions = true;
                        GrupaGlowna.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        LayoutControlItem ElementMenu = new LayoutControlItem();
                        ElementMenu.Tag = this;
                        ElementMenu.Text = "Obraz + Tekst + Obraz + Tekst";
                        ElementMenu.Name = "LayoutControlItem_Sekcja_" + this.Id.ToString();
                        ElementMenu.Size = new System.Drawing.Size(60, 15);
                        ElementMenu.Location = new System.Drawing.Point(0, 0);
                        ElementMenu.AppearanceItemCaption.Options.UseTextOptions = true;
                        ElementMenu.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        ElementMenu.OptionsToolTip.ToolTip = "Obraz + Tekst + Obraz + Tekst";

                        TablePanel TablicaObrazow = new TablePanel();
                        // The panel is 60x60 with two relative columns and two relative rows of 50
                        // each, so each of the four cells starts at 30x30, the size given to every
                        // editor.
                        TablicaObrazow.Size = new System.Drawing.Size(60, 60);
                        TablicaObrazow.Location = new System.Drawing.Point(0, 0);
                        TablicaObrazow.Columns.AddRange(new TablePanelColumn[] {
                            new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                            new TablePanelColumn(TablePanelEntityStyle.Relative, 50F)});
                        TablicaObrazow.Rows.AddRange(new TablePanelRow[] {
                            new TablePanelRow(TablePanelEntityStyle.Relative, 50F),
                            new TablePanelRow(TablePanelEntityStyle.Relative, 50F)});

                        PictureEdit Obraz_1 = new PictureEdit();
                        Obraz_1.Name = "PrzegladarkaDanych_Obraz_1_" + this.Id.ToString();
                        Obraz_1.Size = new System.Drawing.Size(30, 30);
                        Obraz_1.Location = new System.Drawing.Point(0, 0);
                        Obraz_1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        Obraz_1.Properties.AllowScrollViaMouseDrag = false;
                        Obraz_1.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
                        Obraz_1.AllowDrop = true;
                        Obraz_1.Properties.ReadOnly = false;
                        Obraz_1.Properties.NullText = "Perła 7,8xñ się ukazuje, jaw wstawać zaczyna, ciemne smugi nocy";

                        // Top-left picture preloaded from Obraz_1; a null reference leaves it
                        // empty.
                        if (this.Obraz_1 != null)
                        {
                            byte[] Bufor = this.Obraz_1.Obraz;
                            System.IO.MemoryStream Strumien = new System.IO.MemoryStream(Bufor);
                            System.Drawing.Image Image = System.Drawing.Image.FromStream(Strumien);

                            Obraz_1.Image = Image;
                        }

                        Obraz_1.DragOver += delegate (object s, System.Windows.Forms.DragEventArgs e)
                        {
                            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
                            if (zdjecie != null)
                            {
                                e.Effect = DragDropEffects.Copy;
                            }
                            else
                            {
                                e.Effect = DragDropEffects.None;
                            }
                        };

                        // A drop on the top-left editor replaces only Obraz_1.
                        Obraz_1.DragDrop += delegate (object s, System.Windows.Forms.DragEventArgs e)
                        {
                            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
                            if (zdjecie != null)
                            {
                                PictureEdit Czytuj_Obraz_1 = (PictureEdit)s;

                                byte[] Bufor = zdjecie.Obraz;
                                System.IO.MemoryStream Strumien = new System.IO.MemoryStream(Bufor);
                                System.Drawing.Image Image = System.Drawing.Image.FromStream(Strumien);

                                this.Obraz_1 = zdjecie;
                                Czytuj_Obraz_1.Image = Image;
                            }
                        };

                        // Row 0, column 0.
                        TablicaObrazow.Controls.Add(Obraz_1);
                        TablicaObrazow.SetRow(Obraz_1, 0);
                        TablicaObrazow.SetColumn(Obraz_1, 0);

                        MemoEdit Tekst_1 = new MemoEdit();
                        Tekst_1.Name = "PrzegladarkaDanych_Tekst_1_" + this.Id.ToString();
                        Tekst_1.Size = new System.Drawing.Size(30, 30);
                        Tekst_1.Location = new System.Drawing.Point(0, 0);
                        Tekst_1.Properties.NullText = "Perła 7,8xñ się ukazuje, jaw wstawać zaczyna, ciemne smugi nocy";
                        Tekst_1.Properties.WordWrap = true;
                        Tekst_1.Properties.ReadOnly = false;

                        // Delayed Tekst_1 is read here for the first time if it was not already
                        // loaded; null leaves the memo empty.
                        if (this.Tekst_1 != null)
                        {
                            Tekst_1.Text = this.Tekst_1;
                        }

                        // Attached after the preload, so only user edits write into this.Tekst_1.
                        Tekst_1.TextChanged += delegate (object s, EventArgs e)
                        {
                            this.Tekst_1 = Tekst_1.Text;
                        };

                        // Row 0, column 1, beside the first picture.
                        TablicaObrazow.Controls.Add(Tekst_1);
                        TablicaObrazow.SetRow(Tekst_1, 0);
                        TablicaObrazow.SetColumn(Tekst_1, 1);

                        PictureEdit Obraz_2 = new PictureEdit();
                        Obraz_2.Name = "PrzegladarkaDanych_Obraz_2_" + this.Id.ToString();
                        Obraz_2.Size = new System.Drawing.Size(30, 30);
                        Obraz_2.Location = new System.Drawing.Point(0, 0);
                        Obraz_2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                        Obraz_2.Properties.AllowScrollViaMouseDrag = false;
                        Obraz_2.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
                        Obraz_2.AllowDrop = true;
                        Obraz_2.Properties.ReadOnly = false;
                        Obraz_2.Properties.NullText = "Perła 7,8xñ się ukazuje, jaw wstawać zaczyna, ciemne smugi nocy";

                        // Bottom-left picture preloaded from Obraz_2.
                        if (this.Obraz_2 != null)
                        {
                            byte[] Bufor = this.Obraz_2.Obraz;
                            System.IO.MemoryStream Strumien = new System.IO.MemoryStream(Bufor);
                            System.Drawing.Image Image = System.Drawing.Image.FromStream(Strumien);

                            Obraz_2.Image = Image;
                        }

                        Obraz_2.DragOver += delegate (object s, System.Windows.Forms.DragEventArgs e)
                        {
                            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
                            if (zdjecie != null)
                            {
                                e.Effect = DragDropEffects.Copy;
                            }
                            else
                            {
                                e.Effect = DragDropEffects.None;
                            }
                        };

                        // A drop on the bottom-left editor replaces only Obraz_2.
                        Obraz_2.DragDrop += delegate (object s, System.Windows.Forms.DragEventArgs e)
                        {
                            Edytor_Piktogram zdjecie = e.Data.GetData(typeof(Edytor_Piktogram)) as Edytor_Piktogram;
                            if (zdjecie != null)
                            {
                                PictureEdit Czytuj_Obraz_2 = (PictureEdit)s;

                                byte[] Bufor = zdjecie.Obraz;
                                System.IO.MemoryStream Strumien = new System.IO.MemoryStream(Bufor);
                                System.Drawing.Image Image = System.Drawing.Image.FromStream(Strumien);

                                this.Obraz_2 = zdjecie;
                                Czytuj_Obraz_2.Image = Image;
                            }
                        };

                        // Row 1, column 0, below the first picture.
                        TablicaObrazow.Controls.Add(Obraz_2);
                        TablicaObrazow.SetRow(Obraz_2, 1);
                        TablicaObrazow.SetColumn(Obraz_2, 0);

                        MemoEdit Tekst_2 = new MemoEdit();
                        Tekst_2.Name = "PrzegladarkaDanych_Tekst_2_" + this.Id.ToString();
                        Tekst_2.Size = new System.Drawing.Size(30, 30);
                        Tekst_2.Location = new System.Drawing.Point(0, 0);
                        Tekst_2.Properties.NullText = "Perła 7,8xñ się ukazuje, jaw wstawać zaczyna, ciemne smugi nocy";
                        Tekst_2.Properties.WordWrap = true;
                        Tekst_2.Properties.ReadOnly = false;

                        // Delayed Tekst_2 is loaded on this first read; null leaves the memo
                        // showing its null text.
                        if (this.Tekst_2 != null)
                        {
                            Tekst_2.Text = this.Tekst_2;
                        }

                        // Each change in the lower memo is copied into this.Tekst_2; the upper
                        // memo only ever writes Tekst_1.
                        Tekst_2.TextChanged += delegate (object s, EventArgs e)
                        {
                            this.Tekst_2 = Tekst_2.Text;
                        };

                        // Row 1, column 1, the last cell of the grid.
                        TablicaObrazow.Controls.Add(Tekst_2);
                        TablicaObrazow.SetRow(Tekst_2, 1);
                        TablicaObrazow.SetColumn(Tekst_2, 1);

                        ElementMenu.Control = TablicaObrazow;

                        GrupaGlowna.AddItem(ElementMenu);

                        Widok.Root.AddItem(GrupaGlowna);

                        // Recorded in Elementy like the other kinds, so the caller's list grows by
                        // exactly one group per built section.
                        Elementy.Add(GrupaGlowna);
                        break;
                    }

            }
        }
    }
}
