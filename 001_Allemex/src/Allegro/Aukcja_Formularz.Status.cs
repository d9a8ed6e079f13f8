namespace Allemex.Allegro
{
    using System;

    public partial class Aukcja_Formularz
    {
        /// <summary>The key of the form under the name the lists read (Oid).</summary>
        [DevExpress.Xpo.NonPersistent]
        public int Oid => Id;

        /// <summary>
        /// Sets the status from what the form records: cancelled when deleted or its payment was
        /// cancelled, carried out when marked done, finished when sent or its payment completed;
        /// otherwise the status stays as set (new, invoiced). Status_Opis gets the status's name.
        /// </summary>
        public void AktualizujStatus()
        {
            if (Usuniety || PayU_DataAnulowania > DateTime.MinValue) Status = 1;
            else if (Zrealizowane) Status = 4;
            else if (Wyslane || PayU_DataZakonczenia > DateTime.MinValue) Status = 2;
            string[] nazwy = { StatusFormularza_Nowy, StatusFormularza_Anulowany, StatusFormularza_Zakonczony, StatusFormularza_Zafakturowany, StatusFormularza_Zrealizowany };
            if (Status >= 0 && Status < nazwy.Length) Status_Opis = nazwy[Status];
            Save();
        }
    }
}
