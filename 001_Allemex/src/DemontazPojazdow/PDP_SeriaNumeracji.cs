/*
 * Holds PDP numbering series in table dokumenty_pdp_ustawienia. Typ tells the kinds of series
 * apart and is the key that lookups match on. GenerujListe loads all rows. The two Wybierz
 * overloads fill a combo box and select a series given either as an object or as a Typ code.
 * PobierzDomyslna picks the Typ named by GlobalneParametry.PDP_DomyslnaSeria and falls back to a
 * row flagged Domyslna. GenerujNumer builds a document number from the document's series and
 * increments its counter, which is saved with the caller's session.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Allemex.DemontazPojazdow
{

/// <summary>
/// KolejnyNumer and Nazwa are stored under the column names kolejny_numer and opis, matching the
/// table that UtworzDomyslne creates.
/// </summary>
[OptimisticLocking(true), Persistent("dokumenty_pdp_ustawienia")]
public class PDP_SeriaNumeracji : XPLiteObject
{
    private int fTyp, fId, fKolejnyNumer;
    private string fSeria; private bool fDomyslna; private string fNazwa, fMagazyn;
    
    public PDP_SeriaNumeracji(Session session) : base(session) { }
    public PDP_SeriaNumeracji() : base() { }
    public override void AfterConstruction() { base.AfterConstruction(); }
    public override string ToString() { return this.Nazwa; }
    
    public int Typ { get { return fTyp; } set { SetPropertyValue("Typ", ref fTyp, value); } }
    
    public static XPCollection<PDP_SeriaNumeracji> GenerujListe(Session Sesja)
    {
        XPQuery<PDP_SeriaNumeracji> tabe = new XPQuery<PDP_SeriaNumeracji>(Sesja);
        return new XPCollection<PDP_SeriaNumeracji>(Sesja, tabe);
    }
    
    public static void Wybierz(ComboBoxEdit Lista, PDP_SeriaNumeracji Seria)
    {
        // Expects a Session to have been placed in the combo box's Tag beforehand.
        var tabela = GenerujListe(Lista.Properties.Tag as Session);
        
        Lista.Properties.Items.Clear();
        int i = 0; foreach (PDP_SeriaNumeracji s in tabela) { Lista.Properties.Items.Add(new ImageComboBoxItem(s.Nazwa, s, i++)); }
        if (Seria != null) Lista.EditValue = Seria; if (Lista.Properties.Items.Count > 0 && Lista.SelectedIndex == -1) Lista.SelectedIndex = 0;
    }
    
    /// <summary>
    /// Selects by Typ code instead of by object, and 0 means that no particular series is
    /// requested.
    /// </summary>
    public static void Wybierz(ComboBoxEdit Lista, int Seria)
    {
        var tabela = GenerujListe(Lista.Properties.Tag as Session);
        
        Lista.Properties.Items.Clear();
        int i = 0; foreach (PDP_SeriaNumeracji s in tabela) { Lista.Properties.Items.Add(new ImageComboBoxItem(s.Nazwa, s, i++)); }
        if (Seria != 0)
        { PDP_SeriaNumeracji ser = tabela.SingleOrDefault<PDP_SeriaNumeracji>(p => p.Typ == Seria); Lista.EditValue = ser; }
        if (Lista.Properties.Items.Count > 0 && Lista.SelectedIndex == -1) Lista.SelectedIndex = 0;
    }
    
    public static void GenerujNumer(xPDPPojazdy xDokument)
    {
        int numer = xDokument.Seria.KolejnyNumer;
        // Given Seria 'ZL-PDP' and KolejnyNumer 1 in month 7, the result is "ZL-PDP 0000001 07/"
        // followed by the four-digit year.
        xDokument.Numer = string.Concat(xDokument.Seria.Seria, " ", numer.ToString("0000000"), " ", DateTime.Now.Month.ToString("00"), "/", DateTime.Now.Year.ToString());
        // Incrementing after use means the stored value is always the next number to issue, and
        // the seeded rows start it at 1.
        xDokument.Seria.KolejnyNumer++;
    }
    
    public static PDP_SeriaNumeracji PobierzDomyslna(Session Sesja)
    {
        var tabela = GenerujListe(Sesja);
        
        int seria = GlobalneParametry.PDP_DomyslnaSeria;
        
        // This throws when more than one row has the configured Typ, and it yields null when no
        // row does.
        PDP_SeriaNumeracji domyslna = tabela.SingleOrDefault<PDP_SeriaNumeracji>(p => p.Typ == seria);
        // The fallback returns the first row flagged Domyslna in collection order. Both seeded
        // rows carry that flag, and the result is null if no row is flagged.
        if (domyslna == null) { return tabela.FirstOrDefault<PDP_SeriaNumeracji>(p => p.Domyslna == true); }
        return domyslna;
    }

    public static void UtworzDomyslne()
    {
        Session Sesja = new Session(DataLayerPDP.Connection);
        
        // The integer Domyslna column holds the bool property, with 1 standing for true.
        Sesja.ExecuteNonQuery("create table if not exists dokumenty_pdp_ustawienia (" +
                                                                       "Id integer not null primary key autoincrement, " +
                                                                       "Typ int not null, " +
                                                                       "kolejny_numer int not null, " +
                                                                       "Seria varchar(255) not null, " +
                                                                       "opis varchar(255) not null, " +
                                                                       "Magazyn varchar(255) null, " +
                                                                       "Domyslna int not null) ");
        
        // The seeded Typ codes are 1 and 10. Running this method twice inserts them again, and the
        // repeated Typ values then make the SingleOrDefault lookups throw.
        Sesja.ExecuteNonQuery("insert into dokumenty_pdp_ustawienia (Typ, kolejny_numer, Seria, opis, Magazyn, Domyslna) VALUES (1, 1, 'ZL-PDP', 'Zlecenia PDP', NULL, 1)");
		Sesja.ExecuteNonQuery("insert into dokumenty_pdp_ustawienia (Typ, kolejny_numer, Seria, opis, Magazyn, Domyslna) VALUES (10, 1, 'PK-PDP', 'Paragony PDP', NULL, 1)");
    }

    [DevExpress.Xpo.KeyAttribute(true)]
    public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
    
    [DevExpress.Xpo.PersistentAttribute("kolejny_numer")]
    public int KolejnyNumer { get { return fKolejnyNumer; } set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); } }

    [DevExpress.Xpo.SizeAttribute(255)]
    public string Seria { get { return fSeria; } set { SetPropertyValue("Seria", ref fSeria, value); } }
    public bool Domyslna { get { return fDomyslna; } set { SetPropertyValue("Domyslna", ref fDomyslna, value); } }
    
    /// <summary>
    /// Nazwa is stored in column opis and is the text shown by ToString and in the combo box items.
    /// </summary>
    [DevExpress.Xpo.SizeAttribute(255), DevExpress.Xpo.PersistentAttribute("opis")]
    public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }
    [DevExpress.Xpo.SizeAttribute(255)]
    public string Magazyn { get { return fMagazyn; } set { SetPropertyValue("Magazyn", ref fMagazyn, value); } }
}
}
