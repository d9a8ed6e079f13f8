using System;
using System.Collections.Generic;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The RW waste issue document as its window (Magazyn.RWOdpadyOkno) edits it: kind (9 = RW),
    /// number and date, receiving contractor, target branch, warehouse, the lines being edited
    /// (RWOdpady_Pozycje_ViewModel) and the stored lines of the document (RWOdpady_Pozycje). While
    /// it has no number yet (TrybCzasowy) its files are named by its record number. The line
    /// window gets one of these holding the session and the line it edits (RWDokOOdpady).
    /// </summary>
    public class xRWOdpady_ViewModel : xOperatorWystawiajacyDokument_ViewModel
    {
        public UnitOfWork Sesja { get; set; }
        public xRWOdpady_Pozycja_ViewModel RWDokOOdpady { get; set; }
        public int RWOdpadyIDRodz { get; set; }
        public int RWOdpadyRecNum { get; set; }
        public bool TrybCzasowy { get; set; }
        public DateTime RWDataWystawienia { get; set; }
        public string RWSeriaNumerPelnyXYYYY { get; set; }
        public string RWNazwaKontrahentaOdbierajacego { get; set; }
        public int OddzialDocelowyID { get; set; }
        public string MagazynAlias { get; set; }
        public string TytulSzablonu { get; set; }
        public xOdpadyOneryzacja_ViewModel OdpadyOneryzacja { get; set; } = new xOdpadyOneryzacja_ViewModel();
        public xListaViewModel<xRWOdpady_Pozycja_ViewModel> RWOdpady_Pozycje_ViewModel { get; } = new xListaViewModel<xRWOdpady_Pozycja_ViewModel>();
        public xListaViewModel<xRWOdpady_Pozycja_ViewModel> RWOdpady_Pozycje_ViewModelWszystkie { get; } = new xListaViewModel<xRWOdpady_Pozycja_ViewModel>();
        public List<xRWOdpady_Pozycja> RWOdpady_Pozycje { get; } = new List<xRWOdpady_Pozycja>();
    }
}
