/*
 * A persisted series row: a generated integer key and a name, which it shows as its text.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A document series of the stocktakings (Inwentaryzacja.Seria).</summary>
    public class Inwentaryzacja_SeriaDokumentow : XPLiteObject
    {
        public Inwentaryzacja_SeriaDokumentow() { }
        public Inwentaryzacja_SeriaDokumentow(Session session) : base(session) { }

        int fId;
        /// <summary>
        /// Key(true): the database generates the Id when the row is first stored.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        /// <summary>
        /// Lists and combo boxes holding series show their names.
        /// </summary>
        public override string ToString() => Nazwa;
    }
}
