namespace Allemex.Odpady
{
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using System.Diagnostics;
    using DevExpress.Xpo.DB.Exceptions;
    using System.Linq;
    using Allemex.Ustawienia;
    /// <summary>
    /// Información del documento acerca del wezwanie do zaplaty
    /// </summary>
    [OptimisticLocking(true)]
    public class WezwanieDoZaplaty : XPLiteObject
    {
        /// <summary>
        /// Key(true) makes the database generate Id on insert, so a new object has Id 0 until it is
        /// saved and must not be looked up by Id before that.
        /// </summary>
        int fId;
        /// <summary>
        /// Primary key that identifies a record in the database.
        /// Clave principal que identifica un registro en la base de datos
        /// </summary>
        [Key(true)]
        public int Id
        {
            get
            {
                return fId;
            }
            set
            {
                // The key is set without SetPropertyValue, so no change notification fires; XPO
                // fills it itself after insert.
                fId = value;
            }
        }
        /// <summary>
        /// Indica si el registro es nuevo (true) o existente en la base de datos (false).
        /// </summary>
        [NonPersistent]
        public bool Nowy
        {
            get
            {
                return fNowy;
            }
            set
            {
                fNowy = value;
            }
        }
        /// <summary>
        /// Nowy is NonPersistent and assigned directly, with no SetPropertyValue, so changing it
        /// neither marks the object as modified nor reaches the database; it is lost when the
        /// object is reloaded.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool fNowy;
        xPieczatka fFirma;
        /// <summary>
        /// Establece el dato Firma (firma) del tipo  Allemex.Ustawienia.xPieczatka.
        /// </summary>
        public xPieczatka Firma
        {
            get
            {
                return fFirma;
            }
            set
            {
                // SetPropertyValue raises change notification and marks the object modified, which
                // the optimistic locking on the class relies on to detect that another session
                // saved the same row first.
                SetPropertyValue("Firma", ref fFirma, value);
            }
        }
        string fNumer;
        /// <summary>
        /// Establece el dato Numer (número) del tipo System.String. Tamaño del campo - 255.
        /// </summary>
        [Size(255)]
        public string Numer
        {
            get
            {
                return fNumer;
            }
            set
            {
                SetPropertyValue("Numer", ref fNumer, value);
            }
        }
        WezwanieDoZaplaty_Seria fSeria;
        /// <summary>
        /// Establece el dato Seria (serie) del tipo  Allemex.Odpady.WezwanieDoZaplaty_Seria.
        /// </summary>
        public WezwanieDoZaplaty_Seria Seria
        {
            get
            {
                return fSeria;
            }
            set
            {
                SetPropertyValue("Seria", ref fSeria, value);
            }
        }
        DateTime fDataWystawienia;
        /// <summary>
        /// Establece el dato DataWystawienia (fecha) del tipo System.DateTime.
        /// </summary>
        public DateTime DataWystawienia
        {
            get
            {
                return fDataWystawienia;
            }
            set
            {
                // DataWystawienia is a non-nullable DateTime, so an unset date is stored as
                // DateTime.MinValue rather than null.
                SetPropertyValue("DataWystawienia", ref fDataWystawienia, value);
            }
        }
        Allemex.Dokumenty.WezwanieDoZaplaty_Typ fTyp;
        /// <summary>
        /// Establece el dato Typ (tipo) del tipo  Allemex.Dokumenty.WezwanieDoZaplaty_Typ.
        /// </summary>
        [DisplayName("Typ")]
        public Allemex.Dokumenty.WezwanieDoZaplaty_Typ Typ
        {
            get
            {
                return fTyp;
            }
            set
            {
                SetPropertyValue("Typ", ref fTyp, value);
            }
        }
        Allemex.Kontrahenci.xKontrahent fKontrahent;
        /// <summary>
        /// Establece el dato Kontrahent (contratante) del tipo  Allemex.Kontrahenci.xKontrahent.
        /// </summary>
        public Allemex.Kontrahenci.xKontrahent Kontrahent
        {
            get
            {
                return fKontrahent;
            }
            set
            {
                SetPropertyValue("Kontrahent", ref fKontrahent, value);
            }
        }
        string fNazwaBanku;
        /// <summary>
        /// Establece el dato NazwaBanku (bank name) del tipo System.String. Tamaño del campo - 255.
        /// </summary>
        [Size(255)]
        public string NazwaBanku
        {
            get
            {
                return fNazwaBanku;
            }
            set
            {
                SetPropertyValue("NazwaBanku", ref fNazwaBanku, value);
            }
        }
        string fNumerKonta;
        /// <summary>
        /// Establece el dato NumerKonta (número de la cuenta) del tipo System.String. Tamaño del campo - 255.
        /// </summary>
        [Size(255)]
        public string NumerKonta
        {
            get
            {
                return fNumerKonta;
            }
            set
            {
                SetPropertyValue("NumerKonta", ref fNumerKonta, value);
            }
        }
        /// <summary>
        /// Aggregated ties each WezwanieDoZaplaty_Pozycja to this letter: XPO deletes the items
        /// together with the letter. The association name must match the one declared on the item
        /// side, or XPO cannot pair the two ends.
        /// </summary>
        [Aggregated, Association("WezwanieDoZaplaty-WezwanieDoZaplaty_Pozycja")]
        /// <summary>
        /// Obtiene una colección de tipo XPCollection que contiene registros de tipo  Allemex.Odpady.WezwanieDoZaplaty_Pozycja relacionados con el actual registro generado automáticamente.
        /// </summary>
        public XPCollection<WezwanieDoZaplaty_Pozycja> Pozycje
        {
            get
            {
                return GetCollection<WezwanieDoZaplaty_Pozycja>("Pozycje");
            }
        }
        decimal fRazemNetto;
        [DisplayName("Wartość netto")]
        /// <summary>
        /// Establece el dato RazemNetto (importe neto total) del tipo System.Decimal.
        /// </summary>
        public decimal RazemNetto
        {
            get
            {
                return fRazemNetto;
            }
            set
            {
                SetPropertyValue("RazemNetto", ref fRazemNetto, value);
            }
        }
        decimal fRazemBrutto;
        [DisplayName("Wartość brutto")]
        /// <summary>
        /// Establece el dato RazemBrutto (valor total bruto) del tipo System.Decimal.
        /// </summary>
        public decimal RazemBrutto
        {
            get
            {
                return fRazemBrutto;
            }
            set
            {
                SetPropertyValue("RazemBrutto", ref fRazemBrutto, value);
            }
        }
        decimal fRazemPozostalo;
        [DisplayName("Pozostało")]
        /// <summary>
        /// Establece el dato RazemPozostalo (remaining total) del tipo System.Decimal.
        /// </summary>
        public decimal RazemPozostalo
        {
            get
            {
                return fRazemPozostalo;
            }
            set
            {
                SetPropertyValue("RazemPozostalo", ref fRazemPozostalo, value);
            }
        }
        /// <summary>
        /// Establece el dato KwotaSlownie (texto cantidad) del tipo System.String.
        /// </summary>
        [Delayed]
        public string KwotaSlownie
        {
            get
            {
                // Delayed properties are loaded from the database only on first access, so reading
                // KwotaSlownie from a grid or a loop issues one extra query per letter. Storage
                // goes through XPO's delayed holder, not a plain field.
                return GetDelayedPropertyValue<string>("KwotaSlownie");
            }
            set
            {
                SetDelayedPropertyValue("KwotaSlownie", value);
            }
        }
        /// <summary>
        /// Establece el dato KwotaSlownie_ZOdsetkami (cantidad de texto con intereses) del tipo System.String. Tamaño del campo - Sin límites.
        /// </summary>
        [Size(-1)]
        [Delayed]
        public string KwotaSlownie_ZOdsetkami
        {
            get
            {
                // Same delayed loading as KwotaSlownie; with Size(-1) the column is unlimited
                // text, so keeping it delayed avoids pulling long texts when a list of letters is
                // loaded.
                return GetDelayedPropertyValue<string>("KwotaSlownie_ZOdsetkami");
            }
            set
            {
                SetDelayedPropertyValue("KwotaSlownie_ZOdsetkami", value);
            }
        }
        decimal fStawkaOdsetek;
        [DisplayName("Stawka odsetek")]
        /// <summary>
        /// Establece el dato StawkaOdsetek (tasa de intereses) del tipo System.Decimal.
        /// </summary>
        public decimal StawkaOdsetek
        {
            get
            {
                return fStawkaOdsetek;
            }
            set
            {
                SetPropertyValue("StawkaOdsetek", ref fStawkaOdsetek, value);
            }
        }
        decimal fOdsetkiRazem;
        [DisplayName("Wartość odsetek")]
        /// <summary>
        /// Establece el dato OdsetkiRazem (intereses totales) del tipo System.Decimal.
        /// </summary>
        public decimal OdsetkiRazem
        {
            get
            {
                return fOdsetkiRazem;
            }
            set
            {
                SetPropertyValue("OdsetkiRazem", ref fOdsetkiRazem, value);
            }
        }
        decimal fRazemZOdsetkami;
        /// <summary>
        /// Establece el dato RazemZOdsetkami (total con intereses) del tipo System.Decimal.
        /// </summary>
        public decimal RazemZOdsetkami
        {
            get
            {
                return fRazemZOdsetkami;
            }
            set
            {
                SetPropertyValue("RazemZOdsetkami", ref fRazemZOdsetkami, value);
            }
        }
        bool fWyslano;
        [DisplayName("Wysłano")]
        /// <summary>
        /// Establece el dato Wyslano (enviado) del tipo System.Boolean.
        /// </summary>
        public bool Wyslano
        {
            get
            {
                return fWyslano;
            }
            set
            {
                SetPropertyValue("Wyslano", ref fWyslano, value);
            }
        }
        DateTime fDataWyslania;
        [DisplayName("Data wysłania")]
        /// <summary>
        /// Establece el dato DataWyslania (fecha de envío) del tipo System.DateTime.
        /// </summary>
        public DateTime DataWyslania
        {
            get
            {
                return fDataWyslania;
            }
            set
            {
                // Non-nullable like DataWystawienia: a letter never sent still holds
                // DateTime.MinValue here, so Wyslano rather than this date tells whether it went
                // out.
                SetPropertyValue("DataWyslania", ref fDataWyslania, value);
            }
        }
        bool fEmail_Wyslano;
        /// <summary>
        /// Establece el dato Email_Wyslano (email_sent) del tipo System.Boolean.
        /// </summary>
        public bool Email_Wyslano
        {
            get
            {
                return fEmail_Wyslano;
            }
            set
            {
                SetPropertyValue("Email_Wyslano", ref fEmail_Wyslano, value);
            }
        }
        DateTime fEmail_DataWyslania;
        /// <summary>
        /// Establece el dato Email_DataWyslania (email_sent_date) del tipo System.DateTime.
        /// </summary>
        public DateTime Email_DataWyslania
        {
            get
            {
                return fEmail_DataWyslania;
            }
            set
            {
                // An unsent e-mail keeps DateTime.MinValue here; Email_Wyslano is the flag to
                // test.
                SetPropertyValue("Email_DataWyslania", ref fEmail_DataWyslania, value);
            }
        }
        string fEmail_Adres;
        /// <summary>
        /// Establece el dato Email_Adres (Email_Address) del tipo System.String. Tamaño del campo - 255.
        /// </summary>
        [DisplayName("Email_Adres")]
        [Size(255)]
        public string Email_Adres
        {
            get
            {
                return fEmail_Adres;
            }
            set
            {
                SetPropertyValue("Email_Adres", ref fEmail_Adres, value);
            }
        }
        string fEmail_BladWysylania;
        /// <summary>
        /// Establece el dato Email_BladWysylania (Email_sending error) del tipo System.String. Tamaño del campo - Sin límites.
        /// </summary>
        [Size(-1)]
        [DisplayName("Email_BladWysylania")]
        public string Email_BladWysylania
        {
            get
            {
                return fEmail_BladWysylania;
            }
            set
            {
                // Size(-1) maps to unlimited text, so a full error message can be kept without
                // truncation.
                SetPropertyValue("Email_BladWysylania", ref fEmail_BladWysylania, value);
            }
        }
        string fTrescWezwania;
        [Size(-1)]
        [DisplayName("Treść wezwania")]
        /// <summary>
        /// Establece el dato TrescWezwania (content onwezence) del tipo System.String. Tamaño del campo - Sin límites.
        /// </summary>
        public string TrescWezwania
        {
            get
            {
                return fTrescWezwania;
            }
            set
            {
                SetPropertyValue("TrescWezwania", ref fTrescWezwania, value);
            }
        }
        string fTematWezwania;
        /// <summary>
        /// Size(512) limits the subject column; a longer value fails when the record is saved.
        /// </summary>
        [Size(512)]
        [DisplayName("Temat wezwania")]
        /// <summary>
        /// Establece el dato TematWezwania (theme wezwania) del tipo System.String. Tamaño del campo - 512.
        /// </summary>
        public string TematWezwania
        {
            get
            {
                return fTematWezwania;
            }
            set
            {
                SetPropertyValue("TematWezwania", ref fTematWezwania, value);
            }
        }
        /// <summary>
        /// Crea una instancia de la clase .
        /// </summary>
        public WezwanieDoZaplaty(Session session) : base(session)
        {
        }
        /// <summary>
        /// Crea una instancia de la clase .
        /// </summary>
        public WezwanieDoZaplaty()
        {
        }
        /// <summary>
        /// Runs only for objects created in code, not for ones loaded from the database, so
        /// defaults placed here never overwrite stored values.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            DataWystawienia = DateTime.Today;
        }
        /// <summary>
        /// Numbers the letter in its series (the default one when none is set): the series' mark,
        /// the next number of that series in the year of issue and the year, e.g. DEFAULT/0003/2024.
        /// </summary>
        public void GenerujNumer()
        {
            if (Seria == null)
                Seria = WezwanieDoZaplaty_Seria.PobierzDomyslna(Session);
            if (Seria == null)
                return;
            int Rok = DataWystawienia.Year;
            int Kolejny = new XPCollection<WezwanieDoZaplaty>(Session, CriteriaOperator.Parse("Seria = ?", Seria))
                .Count(w => w != this && w.DataWystawienia.Year == Rok) + 1;
            Numer = Seria.Seria + "/" + Kolejny.ToString("0000") + "/" + Rok;
        }
        /// <summary>
        /// Implementa la función WezwanieDoZaplaty.SprawdzWydruki ()
        /// </summary>
        public static void SprawdzWydruki()
        {
        }
        /// <summary>
        /// The demand letter of this payment demand: shown in the preview, or printed; for an
        /// export (Eksport) it is only built and handed back. UUID names no template here: the
        /// letter has one layout.
        /// </summary>
        public Allemex.Wydruki.WezwanieDoZaplaty_Wydruk Drukuj(bool Podglad, bool Eksport, string UUID)
        {
            var Wydruk = new Allemex.Wydruki.WezwanieDoZaplaty_Wydruk(this);
            if (Eksport) return Wydruk;
            if (Podglad) Wydruk.ShowPreview();
            else Wydruk.Print();
            return Wydruk;
        }
        /// <summary>
        /// Implementa la función WezwanieDoZaplaty.Przelicz ()
        /// </summary>
        public void Przelicz()
        {
            // Totals are rebuilt from the current contents of Pozycje each time, so any value
            // previously written to RazemBrutto, RazemNetto, RazemPozostalo or OdsetkiRazem is
            // overwritten. With no line items every sum is zero, and Enumerable.Sum over decimal
            // throws OverflowException rather than wrapping if the total exceeds decimal range.
            RazemBrutto = Pozycje.Sum(p => p.KwotaBrutto);
            RazemNetto = Pozycje.Sum(p => p.KwotaNetto);
            RazemPozostalo = Pozycje.Sum(p => p.PozostaloDoZaplaty);
            // StawkaOdsetek and the two KwotaSlownie texts are not touched here,
            // so after a change to line items they keep their old values until set elsewhere.
            // Example: items with Odsetki 12.50 and 7.50 give OdsetkiRazem 20.00, and
            // RazemZOdsetkami becomes RazemPozostalo plus 20.00.
            OdsetkiRazem = Pozycje.Sum(p => p.Odsetki);
            RazemZOdsetkami = RazemPozostalo + OdsetkiRazem;
        }
    }
}
