/*
 * Shows a BDO service error to the user and lets them report it as a JIRA ticket. The caller fills
 * Dane with the error rows, sets KodStatusu, then sets JSON with the raw response. The JSON setter
 * reads the response's errorList and either binds Dane to the grid, or hides the raw-object button
 * and disables sending. On Load the rows are joined into text, that text is appended to the ticket
 * description, and the subject gets the status code. Sending awaits ticket creation, logs the
 * outcome and closes the form only when a key comes back.
 */
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.BDO.GUI;
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.Interfejs;
using Allemex.Dodatki.JIRA;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;

namespace Allemex.Dodatki.BDO.GUI
{
  public class BDO_Blad_Okno : dsXtraForm
  {
    #region Dane

    /// <summary>
    /// Error rows shown in the grid, copied to the clipboard and added to the ticket text. They
    /// must be set before JSON is assigned and before the form loads, because both convert or
    /// iterate this list.
    /// </summary>
    public List<BDO_Blad_ViewModel> Dane;

    #endregion

    #region Zmienne prywatne i właściwości

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Net.HttpStatusCode _KodStatusu = new System.Net.HttpStatusCode();
    /// <summary>
    /// This value is only stored; Load reads it to build the ticket subject. If it is never set it
    /// stays at the zero value, which is not a named HttpStatusCode member, so the subject ends
    /// with (0).
    /// </summary>
    public System.Net.HttpStatusCode KodStatusu
    {
      get => _KodStatusu;
      set
      {
        // Wczytaj dane
        _KodStatusu = value;
      }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _JSON = null;
    /// <summary>
    /// Setting this parses the response and configures the grid at once, so Dane has to be assigned
    /// first.
    /// </summary>
    public string JSON
    {
      get => _JSON;
      set
      {
        // Wczytaj dane
        _JSON = value;

        // Serializuj dane
        var Odpowiedz = JsonConvert.DeserializeObject<Dictionary<string, object>>(_JSON);
        // The response must be a JSON object with an errorList key, because the dictionary indexer
        // throws when the key is absent. The value is written back to JSON text and parsed a
        // second time as dynamic.
        var errorList = Odpowiedz["errorList"].ToString();
        var errors = JsonConvert.DeserializeObject<dynamic>(errorList);

        // The parsed errors only choose the branch. The grid rows come from Dane, not from
        // errorList.
        if (errors == null)
        {
          // Ustaw widoczność
          Kontener_Przycisk_PokazObiekt.Visibility = LayoutVisibility.Never;

          // Wyszaruj przycisk do konstruktora wiadomości
          Przycisk_Wyslij.Enabled = false;
        }
        else
        {
          // Utwórz tabelę wykonaną z listy
          DataTable table = Dane.ToDataTable();

          // Wypełnij grid danymi
          Lista.DataSource = table;
          // Columns are generated from the DataTable built out of Dane, after DataSource is
          // assigned so the view can see its fields.
          WidokListy.PopulateColumns();

          // Wykonaj dostosowania dla widoku
          #region Wykonaj dostosowania dla widoku

          // Wykonaj dostosowania dla widoku
          DostosujWidok(WidokListy);

          // Wyszarz niewidoczne puste kolumny
          String[] Kolumny = new string[] {
            nameof(BDO_Blad_ViewModel.FieldName),
            nameof(BDO_Blad_ViewModel.EntityId),
            nameof(BDO_Blad_ViewModel.Path)
          };

          // The column names come from nameof, so they follow any rename of the BDO_Blad_ViewModel
          // properties.
          Lista.WyszarzPustePola(Kolumny);

          #endregion
        }
      }
    }

    #endregion

    #region Kontrolki

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraGrid.GridControl Lista;
    private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Opis;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Kopiuj_Schowek;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.SimpleButton Przycisk_PokazObiekt;
    private DevExpress.XtraLayout.LayoutControlItem Kontener_Przycisk_PokazObiekt;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.EmptySpaceItem Kontener_HttpStatusCode;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraEditors.TextEdit NumerTelefonu;
    private DevExpress.XtraEditors.TextEdit AdresEmail;
    private DevExpress.XtraEditors.MemoEdit InformacjeDodatkowe;
    private DevExpress.XtraEditors.TextEdit Temat;
    private DevExpress.XtraEditors.SimpleButton Przycisk_Wyslij;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

    #endregion

    #region BDO_Blad_Okno

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public BDO_Blad_Okno()
    {
      // Utwórz komponent
      InitializeComponent();

      // Wykonaj dostosowania formularza
      DostosujOkno();
    }

    /// <summary>
    /// Builds the clipboard text. Each row starts with two newlines, followed by Field, FieldName,
    /// EntityId and Path joined with no separator. With two rows the result is two newlines, row
    /// one, two newlines, row two. With an empty Dane it is an empty string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string PobierzSzczegoly()
    {
      // Zadeklaruj zmienne prywatne
      var Szczegoly = "";

      // Przypisz treści szczegółów
      foreach (BDO_Blad_ViewModel vElement in Dane)
      {
        // Przypisz treść szczegółów
        Szczegoly = Szczegoly + $"\n\n" + vElement.Field + vElement.FieldName + vElement.EntityId + vElement.Path;
      }

      // Zwróć wartość
      return Szczegoly;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void Przycisk_Kopiuj_Schowek_Click(object sender, EventArgs e)
    {
      // Kopiuj do schowka
      Clipboard.SetText(PobierzSzczegoly());
    }

    /// <summary>
    /// Builds the same joined text as PobierzSzczegoly, enables sending and sets the subject. It
    /// appends the text, after two newlines, to whatever the description already holds rather than
    /// replacing it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void BDO_Blad_Okno_Load(object sender, EventArgs e)
    {

      #region Przypisz treści szczegółów

      // Zadeklaruj zmienne prywatne
      var Szczegoly = "";

      // Przypisz treści szczegółów
      foreach (BDO_Blad_ViewModel vElement in Dane)
      {
        // Polacz treści
        Szczegoly = Szczegoly + $"\n\n" + vElement.Field + vElement.FieldName + vElement.EntityId + vElement.Path;
      }

      #endregion

      // Oznacz jako prawdziwe
      Przycisk_Wyslij.Enabled = true;
      // The subject is the trimmed prefix plus the enum name from ToString, so a 404 code appears
      // as NotFound inside the parentheses.
      Temat.Text = $"{Stale.JIRA_Prefiks.dsSpaceTrim()} Problemy z usługą BDO ({KodStatusu})";

      // Utwórz opis
      InformacjeDodatkowe.Text += $"\n\n{Szczegoly}";
    }

    /// <summary>
    /// Opens the raw JSON text in a separate modal text window. The button is hidden when errorList
    /// parsed to null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void Przycisk_PokazObiekt_Click(object sender, EventArgs e)
    {
      // Przygotuj i wykonaj funkcję
      #region Przygotuj i wykonaj funkcję

      // Pokaż zawartość
      new dsJEditorText_Okno { Tekst = JSON }.ShowDialog();

      #endregion
    }

    /// <summary>
    /// An async void click handler. The UI is locked and the wait window shown before the awaited
    /// call, and the failure path undoes both.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private async void Przycisk_Wyslij_Click(object sender, EventArgs e)
    {
      // Przygotuj i wykonaj funkcję
      #region Przygotuj i wykonaj funkcję

      // Zablokuj aplikację
      this.dsEnabled(false);
      Thread_Okno.dsPokaz(this);
      
      // Zapisz log dziennika
      Zapisz_LogDziennika($"Pracownik wysyła zgłoszenie (JIRA)");

      // Utwórz zgłoszenie w JIRA
      var vZgloszenie = await UtworzZgloszenie_SzablonWsparcia(new JIRA_Konto_ViewModel(), Det(InformacjeDodatkowe.Text), Temat.Text.dsTrim(), "BDO");
      // A null Key means no ticket was created. The form stays open with the typed subject and
      // description, so the user can send again.
      var Klucz = vZgloszenie.Key;

      // Wyświetl informację
      if (Klucz == null)
      {
        // Zapisz log dziennika
        Zapisz_LogDziennika($"Pracownik KLAWISZ nie wyśle zgłoszenia (JIRA) niepowodzenie (1)");

        // Odblokuj aplikację
        this.dsEnabled(true);
        Thread_Okno.dsSchowaj();

        // Zakończ funkcję
        return;
      }

      // Zapisz log dziennika
      Zapisz_LogDziennika($"Pracownik KLAWISZ wysłał zgłoszenie (JIRA) <{Klucz}>");

      // Wyświetl informację
      aXtraMessageBox.Show(this.dsENV(), "Twoje zgłoszenie zostało wysłane", $"Zgłoszenie numer <{Klucz}>.\n\nPracownik <moze tu> będzie przeprowadzał Cię przez dalsze etapy obsługi wsparcia.", MessageBoxButtons.OK, MessageBoxIcon.Information);

      // Wyświetl informację
      Wiadomosc($"{Properties.Settings.Default.UC}Pracownik pomyślnie wysłał zgłoszenie do wsparcia", $"Numer zgłoszenia <{Klucz}>", VisualEffectTypes.Success);

      // Zamknij formularz
      this.Close();

      #endregion
    }

    #endregion

    #region Instrukcje opisania klasy

    protected override void Dispose(bool disposing)
    {
      // Zwolnij zasoby
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds two tabs over a bottom row of buttons: Błędy holds the grid and Zgłoszenie holds the
    /// ticket fields. Przycisk_OK closes the form through its DialogResult, while the other buttons
    /// and Load are hooked to the handlers above. The grid columns are bound to Field and
    /// FieldName.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
      Root = new DevExpress.XtraLayout.LayoutControlGroup();
      emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      Lista = new DevExpress.XtraGrid.GridControl();
      WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
      gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      Edytor_Opis = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      Przycisk_Kopiuj_Schowek = new DevExpress.XtraEditors.SimpleButton();
      layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      Przycisk_PokazObiekt = new DevExpress.XtraEditors.SimpleButton();
      Kontener_Przycisk_PokazObiekt = new DevExpress.XtraLayout.LayoutControlItem();
      tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
      layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      Kontener_HttpStatusCode = new DevExpress.XtraLayout.EmptySpaceItem();
      layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      NumerTelefonu = new DevExpress.XtraEditors.TextEdit();
      AdresEmail = new DevExpress.XtraEditors.TextEdit();
      InformacjeDodatkowe = new DevExpress.XtraEditors.MemoEdit();
      Temat = new DevExpress.XtraEditors.TextEdit();
      Przycisk_Wyslij = new DevExpress.XtraEditors.SimpleButton();
      layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControl1.SuspendLayout();
      SuspendLayout();

      // layoutControl1
      layoutControl1.Controls.Add(Lista);
      layoutControl1.Controls.Add(Przycisk_Kopiuj_Schowek);
      layoutControl1.Controls.Add(Przycisk_PokazObiekt);
      layoutControl1.Controls.Add(Przycisk_OK);
      layoutControl1.Controls.Add(Temat);
      layoutControl1.Controls.Add(NumerTelefonu);
      layoutControl1.Controls.Add(AdresEmail);
      layoutControl1.Controls.Add(InformacjeDodatkowe);
      layoutControl1.Controls.Add(Przycisk_Wyslij);
      layoutControl1.Dock = DockStyle.Fill;
      layoutControl1.Name = "layoutControl1";
      layoutControl1.Root = Root;

      // Lista
      Lista.MainView = WidokListy;
      Lista.Name = "Lista";
      Lista.RepositoryItems.Add(Edytor_Opis);
      Lista.ViewCollection.Add(WidokListy);

      // WidokListy
      WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2 });
      WidokListy.GridControl = Lista;
      WidokListy.Name = "WidokListy";
      WidokListy.OptionsBehavior.Editable = false;
      WidokListy.OptionsView.RowAutoHeight = true;

      // gridColumn1
      gridColumn1.Caption = "Pole";
      gridColumn1.FieldName = nameof(BDO_Blad_ViewModel.Field);
      gridColumn1.Name = "gridColumn1";
      gridColumn1.Visible = true;
      gridColumn1.VisibleIndex = 0;

      // gridColumn2
      gridColumn2.Caption = "Opis";
      gridColumn2.ColumnEdit = Edytor_Opis;
      gridColumn2.FieldName = nameof(BDO_Blad_ViewModel.FieldName);
      gridColumn2.Name = "gridColumn2";
      gridColumn2.Visible = true;
      gridColumn2.VisibleIndex = 1;

      // Edytor_Opis
      Edytor_Opis.Name = "Edytor_Opis";

      // Przycisk_OK
      Przycisk_OK.DialogResult = DialogResult.OK;
      Przycisk_OK.Name = "Przycisk_OK";
      Przycisk_OK.Text = "OK";

      // Przycisk_Kopiuj_Schowek
      Przycisk_Kopiuj_Schowek.Name = "Przycisk_Kopiuj_Schowek";
      Przycisk_Kopiuj_Schowek.Text = "Kopiuj do schowka";
      Przycisk_Kopiuj_Schowek.Click += Przycisk_Kopiuj_Schowek_Click;

      // Przycisk_PokazObiekt
      Przycisk_PokazObiekt.Name = "Przycisk_PokazObiekt";
      Przycisk_PokazObiekt.Text = "Pokaż obiekt";
      Przycisk_PokazObiekt.Click += Przycisk_PokazObiekt_Click;

      // Temat
      Temat.Name = "Temat";

      // NumerTelefonu
      NumerTelefonu.Name = "NumerTelefonu";

      // AdresEmail
      AdresEmail.Name = "AdresEmail";

      // InformacjeDodatkowe
      InformacjeDodatkowe.Name = "InformacjeDodatkowe";

      // Przycisk_Wyslij
      Przycisk_Wyslij.Name = "Przycisk_Wyslij";
      Przycisk_Wyslij.Text = "Wyślij";
      Przycisk_Wyslij.Click += Przycisk_Wyslij_Click;

      // layoutControlItem1
      layoutControlItem1.Control = Lista;
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.TextVisible = false;

      // layoutControlItem2
      layoutControlItem2.Control = Przycisk_OK;
      layoutControlItem2.Name = "layoutControlItem2";
      layoutControlItem2.TextVisible = false;

      // layoutControlItem3
      layoutControlItem3.Control = Przycisk_Kopiuj_Schowek;
      layoutControlItem3.Name = "layoutControlItem3";
      layoutControlItem3.TextVisible = false;

      // Kontener_Przycisk_PokazObiekt
      Kontener_Przycisk_PokazObiekt.Control = Przycisk_PokazObiekt;
      Kontener_Przycisk_PokazObiekt.Name = "Kontener_Przycisk_PokazObiekt";
      Kontener_Przycisk_PokazObiekt.TextVisible = false;

      // layoutControlItem4
      layoutControlItem4.Control = NumerTelefonu;
      layoutControlItem4.Name = "layoutControlItem4";
      layoutControlItem4.Text = "Numer telefonu";

      // layoutControlItem5
      layoutControlItem5.Control = AdresEmail;
      layoutControlItem5.Name = "layoutControlItem5";
      layoutControlItem5.Text = "Adres e-mail";

      // layoutControlItem6
      layoutControlItem6.Control = InformacjeDodatkowe;
      layoutControlItem6.Name = "layoutControlItem6";
      layoutControlItem6.Text = "Informacje dodatkowe";

      // layoutControlItem7
      layoutControlItem7.Control = Temat;
      layoutControlItem7.Name = "layoutControlItem7";
      layoutControlItem7.Text = "Temat";

      // layoutControlItem8
      layoutControlItem8.Control = Przycisk_Wyslij;
      layoutControlItem8.Name = "layoutControlItem8";
      layoutControlItem8.TextVisible = false;

      // emptySpaceItem1
      emptySpaceItem1.Name = "emptySpaceItem1";

      // Kontener_HttpStatusCode
      Kontener_HttpStatusCode.Name = "Kontener_HttpStatusCode";

      // layoutControlGroup1
      layoutControlGroup1.Name = "layoutControlGroup1";
      layoutControlGroup1.Text = "Błędy";

      // layoutControlGroup2
      layoutControlGroup2.Name = "layoutControlGroup2";
      layoutControlGroup2.Text = "Zgłoszenie";

      // tabbedControlGroup1
      tabbedControlGroup1.Name = "tabbedControlGroup1";
      tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1, layoutControlGroup2 });

      // Root
      Root.GroupBordersVisible = false;
      Root.Name = "Root";
      Root.AddItem(tabbedControlGroup1);
      Root.AddItem(layoutControlItem3, tabbedControlGroup1, InsertType.Bottom);
      Root.AddItem(Kontener_Przycisk_PokazObiekt, layoutControlItem3, InsertType.Right);
      Root.AddItem(Kontener_HttpStatusCode, Kontener_Przycisk_PokazObiekt, InsertType.Right);
      Root.AddItem(emptySpaceItem1, Kontener_HttpStatusCode, InsertType.Right);
      Root.AddItem(layoutControlItem2, emptySpaceItem1, InsertType.Right);

      // Zawartość zakładek
      layoutControlGroup1.AddItem(layoutControlItem1);
      layoutControlGroup2.AddItem(layoutControlItem7);
      layoutControlGroup2.AddItem(layoutControlItem4);
      layoutControlGroup2.AddItem(layoutControlItem5);
      layoutControlGroup2.AddItem(layoutControlItem6);
      layoutControlGroup2.AddItem(layoutControlItem8);

      // BDO_Blad_Okno
      ClientSize = new System.Drawing.Size(800, 500);
      Controls.Add(layoutControl1);
      Name = "BDO_Blad_Okno";
      Text = "Błąd usługi BDO";
      Load += BDO_Blad_Okno_Load;
      layoutControl1.ResumeLayout(false);
      ResumeLayout(false);
    }

    #endregion

  }
}
