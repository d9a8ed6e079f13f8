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
    }

    /// <summary>A collection of the default session, narrowed by criteria written in the query language.</summary>
    public class XpColleQP<T> : XPCollection<T>
    {
        public XpColleQP() : base(XP.Session) { }

        public XpColleQP(CriteriaOperator Kryteria) : base(XP.Session, Kryteria) { }

        /// <summary>The objects that meet the condition, e.g. "Nazwa LIKE '%2024%'".</summary>
        public static XpColleQP<T> Sql(string Warunek) => new XpColleQP<T>(CriteriaOperator.Parse(Warunek));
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
