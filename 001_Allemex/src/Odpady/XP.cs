using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The program's default XPO session as the waste dictionaries use it: objects made without a
    /// session live in it, and Commit stores what was made or changed there (the program's default
    /// session is a unit of work).
    /// </summary>
    public static class XP
    {
        public static Session Session => Session.DefaultSession;

        public static void Commit()
        {
            if (Session is UnitOfWork uow)
                uow.CommitChanges();
        }

        /// <summary>Criteria written as text.</summary>
        public static class Bin
        {
            /// <summary>The criteria the text gives, e.g. sKEOS.zNowySkrot.</summary>
            public static CriteriaOperator Csto(string Warunek) => CriteriaOperator.Parse(Warunek);
        }

        /// <summary>The names of members the criteria and sortings name.</summary>
        public static class Z
        {
            public static class sKontrahent
            {
                public const string KodKontrahenta = "KodKontrahenta";
            }
        }
    }

    /// <summary>A collection of the default session, narrowed by criteria written in the query language.</summary>
    public class XpColleQP<T> : XPCollection<T>
    {
        public XpColleQP() : base(XP.Session) { }

        public XpColleQP(CriteriaOperator Kryteria) : base(XP.Session, Kryteria) { }

        /// <summary>The objects that meet the condition, e.g. "Nazwa LIKE '%2024%'".</summary>
        public static XpColleQP<T> Sql(string Warunek) => new XpColleQP<T>(CriteriaOperator.Parse(Warunek));

        /// <summary>
        /// The objects (the contractors) that the given holders and nomenclature entries name, as
        /// the branches of a tree; empty when they name none.
        /// </summary>
        public static XpColleQP<T> Dodrzewa(IEnumerable<KontrahenciPosidacze> Posiadacze, IEnumerable<xKontrahentNomenklatura> Nomenklatury)
        {
            List<object> klucze = Posiadacze.Select(p => (object)p.Kontrahent).Concat(Nomenklatury.Select(n => (object)n.Kontrahent))
                .OfType<T>().Select(o => XP.Session.GetKeyValue(o)).Distinct().ToList();
            return new XpColleQP<T>(new InOperator(XP.Session.GetClassInfo(typeof(T)).KeyProperty.Name, klucze));
        }
    }

    /// <summary>Date texts of the waste records.</summary>
    public static class PrineRen
    {
        public static class Biblioteka
        {
            /// <summary>The current year, as the names of the yearly series carry it.</summary>
            public static string DataLata() => System.DateTime.Today.Year.ToString();
        }
    }
}
