using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Dodatki.Slowniki.Model
{
    /// <summary>
    /// A VAT procedure code of the JPK file: its short code and description.
    /// </summary>
    public class JPK_ProceduraVAT : XPLiteObject
    {
        public JPK_ProceduraVAT() : base() { }
        public JPK_ProceduraVAT(Session session) : base(session) { }

        Guid fOid;
        [Key(true)]
        public Guid Oid
        {
            get { return fOid; }
            set { SetPropertyValue<Guid>(nameof(Oid), ref fOid, value); }
        }

        string fSkrot;
        [Size(50)]
        public string Skrot
        {
            get { return fSkrot; }
            set { SetPropertyValue<string>(nameof(Skrot), ref fSkrot, value); }
        }

        string fOpis;
        [Size(SizeAttribute.Unlimited)]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>(nameof(Opis), ref fOpis, value); }
        }

        /// <summary>
        /// Writes the code and description into the procedure of that key (a new one of the unit of work too) and commits the unit of
        /// work, new procedures made in it included.
        /// </summary>
        public static void StaticEdit(UnitOfWork Sesja, Guid Oid, string Skrot, string Opis)
        {
            var procedura = Sesja.GetObjectByKey<JPK_ProceduraVAT>(Oid) ?? Sesja.GetObjectsToSave().OfType<JPK_ProceduraVAT>().FirstOrDefault(o => o.Oid == Oid);
            if (procedura != null)
            {
                procedura.Skrot = Skrot;
                procedura.Opis = Opis;
            }
            Sesja.CommitChanges();
        }
    }
}
