using DevExpress.Xpo;

namespace Allemex
{
    public static partial class Program
    {
        static UnitOfWork unitOfWorkSerieArchiwizacji;
        static UnitOfWork unitOfWorkReadWriteFakturyRoboczyOdpady;

        /// <summary>
        /// The session of the archive series (Kasa.SerieArchiwizacji) that the VAT RR conversion
        /// reads and stamps; made on first use over the program's data layer.
        /// </summary>
        public static UnitOfWork UnitOfWorkSerieArchiwizacji => unitOfWorkSerieArchiwizacji ?? (unitOfWorkSerieArchiwizacji = new UnitOfWork());

        /// <summary>
        /// The session over the working invoice data from which the VAT RR invoices are made.
        /// </summary>
        public static UnitOfWork UnitOfWorkReadWriteFakturyRoboczyOdpady => unitOfWorkReadWriteFakturyRoboczyOdpady ?? (unitOfWorkReadWriteFakturyRoboczyOdpady = new UnitOfWork());
    }
}
