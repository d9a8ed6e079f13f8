using DevExpress.Xpo;

namespace Allemex.Odpady.GUI.Ewidencja
{
    /// <summary>Persistent objects carried between the sessions of the record windows.</summary>
    public static class XpoObiekty
    {
        /// <summary>The same stored object as read in Sesja (the object itself when it already lives there).</summary>
        public static T CloneXpoObject<T>(this T Obiekt, Session Sesja) where T : XPBaseObject
        {
            if (Obiekt.Session == Sesja)
                return Obiekt;
            return (T)Sesja.GetObjectByKey(Obiekt.GetType(), Obiekt.Session.GetKeyValue(Obiekt));
        }
    }
}
