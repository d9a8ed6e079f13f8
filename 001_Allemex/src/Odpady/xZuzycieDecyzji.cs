using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The decision (permit) whose quantities a PPO document uses, looked up by its number.</summary>
    public class xZuzycieDecyzji
    {
        readonly Session sesja;
        public xZuzycieDecyzji(Session Sesja) { sesja = Sesja; }

        /// <summary>The decision's reference (ZnakDecyzji); empty when none has that number.</summary>
        public string Nazwa { get; private set; } = "";

        public void PobierzNaPodstawieGID(int Gid)
        {
            Decyzja d = sesja.GetObjectByKey<Decyzja>(Gid);
            Nazwa = d?.ZnakDecyzji ?? "";
        }
    }
}
