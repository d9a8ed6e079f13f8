namespace Allemex.Odpady
{
    public partial class Kontener
    {
        /// <summary>
        /// Kinds of the containers a document number is issued for (the warehouse view without
        /// prices issues the PDS number of a VDS container).
        /// </summary>
        public enum KontenerTypow
        {
            VDS
        }
    }
}
