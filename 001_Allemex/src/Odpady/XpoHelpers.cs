using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>What the equipment document list takes from XPO: the program's data layer and fresh copies of objects.</summary>
    public static class XpoHelpers
    {
        /// <summary>The data layer of the program's connection (XPO's default).</summary>
        public static IDataLayer XPDefDataLayer => XpoDefault.DataLayer;

        /// <summary>Reads the object again from the store of the layer, so that its session holds the stored values.</summary>
        public static void ObtainObject(IObjectLayer Warstwa, object Obiekt)
        {
            if (Obiekt is XPBaseObject obiekt)
                obiekt.Session.Reload(obiekt);
        }
    }
}
