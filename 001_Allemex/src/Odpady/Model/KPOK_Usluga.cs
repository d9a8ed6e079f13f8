/*
 * Declares a static Pobierz method taking an update date, an access token, a context and a
 * KontoTestowe flag that defaults to true, returning a Blad_ViewModel.
 */
using Allemex.Dodatki.BDO;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.Dodatki.ViewModel;
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady.Model
{
    public class KPOK_Usluga
    {

        public static Blad_ViewModel Pobierz(DateTime DataAktualizacji,
                string TokenDostepowy, Kontekst_ViewModel Kontekst, bool KontoTestowe = true)
        {           
            Blad_ViewModel Blad = null;

            return Blad;
        }
    }
}
