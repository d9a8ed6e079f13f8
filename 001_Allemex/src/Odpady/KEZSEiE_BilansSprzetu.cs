/*
 * A balance row of a KEZSEiE document, stored in table pozycje_keoagd_bilans and tied to its
 * document through the KEZSEiE association. Its date, group, kind and source properties read
 * straight from that document and drop any value assigned to them, so a row always mirrors its
 * document. Only the two masses hold values of their own.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady{
    [DevExpress.Xpo.OptimisticLocking(true)]
    [Persistent("pozycje_keoagd_bilans")]
    public class KEZSEiE_BilansSprzetu : XPLiteObject{

        private int fId;

        private KEZSEiE fKEZSEiE;

        private DateTime fData;

        private string fNumerGrupy;

        private string fNazwaGrupy;

        private string fNumerRodzaju;

        private string fNazwaRodzaju;

        private int fZrodloPochodzenia;

        private decimal fMasa;

        private decimal fMasaUzytkownik;

        public KEZSEiE_BilansSprzetu()
          : base(null){
        }

        public KEZSEiE_BilansSprzetu(Session session)
          : base(session){
        }

        public override void AfterConstruction(){
            base.AfterConstruction();
        }

        /// <summary>
        /// The database assigns the key when the row is first saved.
        /// </summary>
        [Key(AutoGenerate = true)]
        public int Id{
            get{
                return this.fId;
            }
            set{
                this.SetPropertyValue<int>(nameof(Id), ref this.fId, value);
            }
        }


        /// <summary>
        /// Every mirrored property below dereferences this reference, so they can only be read once
        /// a document is set.
        /// </summary>
        [Association("KEZSEiE-KEZSEiE_BilansSprzetu"), Persistent("dokument_id")]
        public KEZSEiE KEZSEiE{
            get{
                return this.fKEZSEiE;
            }
            set{
                this.SetPropertyValue<KEZSEiE>(nameof(KEZSEiE), ref this.fKEZSEiE, value);
            }
        }

        /// <summary>
        /// The cast requires the document's date to have a value.
        /// </summary>
        [Persistent("data")]
        public DateTime Data{
            get{
                return (DateTime)this.KEZSEiE.Data;
            }
            set{
            }
        }

        [Persistent("numer_grupy"), Size(20)]
        public string NumerGrupy{
            // Reads the backing field, which holds the same reference the neighbouring properties
            // reach through KEZSEiE.
            get{
                return this.fKEZSEiE.NumerGrupy;
            }
            set{
            }
        }

        [Persistent("nazwa_grupy"), Size(-1)]
        public string NazwaGrupy{
            get{
                return this.KEZSEiE.NazwaGrupy;
            }
            set{
            }
        }

        [Persistent("numer_rodzaju"), Size(20)]
        public string NumerRodzaju{
            get{
                return this.KEZSEiE.NumerRodzaju;
            }
            set{
            }
        }

        [Persistent("nazwa_rodzaju"), Size(-1)]
        public string NazwaRodzaju{
            get{
                return this.KEZSEiE.NazwaRodzaju;
            }
            set{
            }
        }

        /// <summary>
        /// The document's source is cast to int; without a Persistent attribute it is stored under
        /// the property's own name.
        /// </summary>
        public int ZrodloPochodzenia{
            get{
                return (int)this.KEZSEiE.ZrodloPochodzenia;
            }
            set{
            }
        }

        /// <summary>
        /// Not stored: each read looks the name up by the source number in this row's session.
        /// </summary>
        [NonPersistent]
        public string ZrodloPochodzenia_Opis{
            get{
                return Odpady.ZrodloPochodzeniaOdpadu.PobierzNazwe(this.Session, this.ZrodloPochodzenia);
            }
            set{
            }
        }

/// <summary>
/// Masa and MasaUzytkownik are stored independently, and nothing here keeps them in step.
/// </summary>
public decimal Masa{
            get{
                return this.fMasa;
            }
            set{
                this.SetPropertyValue<decimal>(nameof(Masa), ref this.fMasa, value);
            }
        }

        public decimal MasaUzytkownik{
            get{
                return this.fMasaUzytkownik;
            }
            set{
                this.SetPropertyValue<decimal>(nameof(MasaUzytkownik), ref this.fMasaUzytkownik, value);
            }
        }
    }
}
