namespace RenbeZo.Helium.DB
{
    /// <summary>
    /// The types of database supported by Helium.
    /// </summary>
    public enum DatabaseType : byte
    {
        /// <summary>
        /// No database is set.
        /// </summary>
        NoDatabase = 255,
        /// <summary>
        /// Microsoft Access database (.mdb)
        /// </summary>
        Access = 0,
        /// <summary>
        /// Microsoft SQL Server 2005+ database
        /// </summary>
        SqlServer = 1,
        /// <summary>
        /// MySQL database
        /// </summary>
        MySQL = 2,
        /// <summary>
        /// SQLite local database
        /// </summary>
        SQLite = 3,
        /// <summary>
        /// Microsoft SQL Server Compact Edition database
        /// </summary>
        SqlServerCompact = 4
    }
}
