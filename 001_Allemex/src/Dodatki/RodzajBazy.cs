namespace Allemex.Dodatki
{
    /// <summary>
    /// Rodzaj bazy danych.
    /// </summary>
    public enum RodzajBazy
    {
        /// <summary>
        /// Nieznany
        /// </summary>
        Nieznany = -1,
        /// <summary>
        /// Microsoft Transact Structure Query Language. (DATABASE)
        /// </summary>
		MSSQL,
        /// <summary>
        /// SQLite
        /// </summary>
        SQLite,
        /// <summary>
        /// Microsoft Access.
        /// </summary>
        MSAccess,
        /// <summary>
        /// Microsoft SQL Compact.
        /// </summary>
        SQLCompact,
        /// <summary>
        /// PostgreSQL
        /// </summary>
        PostgreSQL
    }
}
