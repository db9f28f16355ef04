namespace Helium.Models.Types
{
    /// <summary>
    /// Represents the type of database.
    /// </summary>
    public enum DatabaseType : byte
    {
        /// <summary>
        /// No database - use for local playback only
        /// </summary>
        NoDatabase = 255,

        /// <summary>
        /// Microsoft Access / Jet 4.0 - old default
        /// </summary>
        Access = 0,

        /// <summary>
        /// Microsoft SQL Server 2005+
        /// </summary>
        SqlServer = 1,

        /// <summary>
        /// MySQL/MariaDB 5.1+
        /// </summary>
        MySQL = 2,

        /// <summary>
        /// SQLite 3.x
        /// </summary>
        SQLite = 3,

        /// <summary>
        /// Microsoft SQL Server Compact (4.x / CE).
        /// </summary>
        SqlServerCompact = 4
    }
}
