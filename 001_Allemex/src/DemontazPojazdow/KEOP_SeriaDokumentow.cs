/*
 * Keeps named numbering series for KEOP documents as persisted objects, each with a prefix and the
 * next sequence number to hand out. GenerujListe loads every series through a session. Wybierz
 * uses that list to fill a combo box and pick an entry. GenerujNumer turns a document's series
 * into a number string and advances that series' counter. UtworzDomyslne creates the table and
 * adds two starting rows. The counter change lives on the series object until the caller's session
 * commits it, and optimistic locking makes conflicting saves of the same series fail.
 */
using System;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Allemex.DemontazPojazdow
{

[OptimisticLocking(true)]
public class KEOP_SeriaDokumentow : XPLiteObject
{
    private int fId; private string fNazwa, fSeria; private int fKolejnyNumer;
    
    public KEOP_SeriaDokumentow() : base() { }
    public KEOP_SeriaDokumentow(Session session) : base(session) { }
    public override void AfterConstruction() { base.AfterConstruction(); }
    
    [DevExpress.Xpo.KeyAttribute(true)]
    public int Id { get { return fId; } set { SetPropertyValue("Id", ref fId, value); } }
    
    [DevExpress.Xpo.SizeAttribute(255)]
    public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }
    [DevExpress.Xpo.SizeAttribute(255)]
    public string Seria { get { return fSeria; } set { SetPropertyValue("Seria", ref fSeria, value); } }
    public int KolejnyNumer { get { return fKolejnyNumer; } set { SetPropertyValue("KolejnyNumer", ref fKolejnyNumer, value); } }
    
    public static void Wybierz(ComboBoxEdit Lista, KEOP_SeriaDokumentow Seria)
    {
        // The session comes from the combo box's Tag, so the caller must store a Session there
        // before calling.
        var tabela = GenerujListe(Lista.Properties.Tag as Session);
        
        Lista.Properties.Items.Clear();
        // Each item shows Nazwa, carries the series object itself as its value, and takes its
        // position as the image index.
        int i = 0; foreach (KEOP_SeriaDokumentow s in tabela) { Lista.Properties.Items.Add(new ImageComboBoxItem(s.Nazwa, s, i++)); }
        // If no series was passed or none matched, a non-empty list falls back to its first entry
        // rather than staying blank.
        if (Seria != null) Lista.EditValue = Seria; if (Lista.Properties.Items.Count > 0 && Lista.SelectedIndex == -1) Lista.SelectedIndex = 0;
    }
    
    public override string ToString() { return this.Nazwa; }
    
    public static void UtworzDomyslne()
    {
        Session Sesja = new Session(DataLayerPDP.Connection);
        
        // Because of "if not exists" the table creation can be repeated, but the inserts below run
        // on every call, so a second call adds the two rows again.
        Sesja.ExecuteNonQuery("create table if not exists keop_serie_dokumentow (" +
                                                                   "Id integer not null primary key autoincrement, " +
                                                                   "Nazwa varchar(255) not null, " +
                                                                   "Seria varchar(255) not null, " +
                                                                   "KolejnyNumer int not null default 0)");
                                                                   
        Sesja.ExecuteNonQuery("insert into keop_serie_dokumentow (Nazwa, Seria, KolejnyNumer) values ('KEOP ECZ/IMP', 'KEOP-ECZ_IMP', 0)");
        Sesja.ExecuteNonQuery("insert into keop_serie_dokumentow (Nazwa, Seria, KolejnyNumer) values ('KEOP EXP', 'KEOP-EX', 0)");
    }
    
    public static void GenerujNumer(KEOP xDokument)
    {
        int numer = xDokument.Seria.KolejnyNumer;
        // With Seria 'KEOP-EX' and KolejnyNumer 42 in month 3, this gives "KEOP-EX 0000042 03/"
        // followed by the four-digit year.
        xDokument.Numer = string.Concat(xDokument.Seria.Seria, " ", numer.ToString("0000000"), " ", DateTime.Now.Month.ToString("00"), "/", DateTime.Now.Year.ToString());
        // The counter is raised only after it has been used, so a new series with 0 starts at
        // 0000000.
        xDokument.Seria.KolejnyNumer++;
    }
    
    public static XPCollection<KEOP_SeriaDokumentow> GenerujListe(Session Sesja)
    {
        XPQuery<KEOP_SeriaDokumentow> tabe = new XPQuery<KEOP_SeriaDokumentow>(Sesja);
        return new XPCollection<KEOP_SeriaDokumentow>(Sesja, tabe);
    }
}
}
