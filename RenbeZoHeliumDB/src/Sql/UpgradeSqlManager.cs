/*
 * Builds the SQL text for each step of a database schema upgrade, one static method per step, and
 * picks the dialect from a DatabaseType. Constant templates hold the statements, and the methods
 * fill their slots with String.Format or StringBuilder.AppendFormat. In most ADD and DROP
 * templates, {0} takes the keyword that goes before the column name: "COLUMN" or an empty string,
 * depending on the engine. Nothing here runs SQL or keeps state. Each method returns text, and
 * returns an empty string when the engine has no case for that step. Within a version, the steps
 * depend on their order: a column is added before values are set in it, values are set before a
 * key or constraint is added, and data is copied out before its source column is dropped.
 */
using System;
using RenbeZo.Helium.DB.Helpers;
using System.Text;
using System.Globalization;

namespace RenbeZo.Helium.DB.Sql
{
    /// <summary>
    /// Holds only constants and static methods. A result therefore depends only on the arguments
    /// and, in the path-length steps, on Connection.getDBPathFieldMaxLength for the engine.
    /// </summary>
    public static class UpgradeSqlManager
    {
        /// <summary>
        /// Reads the stored version as text. The query has no WHERE clause, so it returns one row
        /// for each row in tblVersion.
        /// </summary>
        private const string SQL_GET_VERSION = "SELECT version FROM tblVersion";
        /// <summary>
        /// Has no WHERE clause, so the UPDATE rewrites version in every row of tblVersion. {0}
        /// receives a literal already formed by GetUpdateVersion, not raw text.
        /// </summary>
        private const string SQL_SET_VERSION = "UPDATE tblVersion SET version={0}";

        #region upgrade to version 3.0.0.0

        /// <summary>
        /// SQL Server only. {1} carries a full column definition: the name, the type and an
        /// optional NOT NULL. For example, "CountryName NVARCHAR(128)" gives ALTER TABLE
        /// tblCountries ALTER COLUMN CountryName NVARCHAR(128).
        /// </summary>
        private const string UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER = "ALTER TABLE {0} ALTER COLUMN {1}";
        /// <summary>
        /// MySQL only. CONVERT TO CHARACTER SET rewrites every character column of table {0} to
        /// utf8 in one statement. The MySQL branches therefore need no per-column list and no index
        /// handling.
        /// </summary>
        private const string UPG_300_ALTER_TBL_CHARSET_MYSQL = "ALTER TABLE {0} CONVERT TO CHARACTER SET utf8";

        #endregion

        #region upgrade to version 3.0.1

        /// <summary>
        /// For Access, {0} becomes "COLUMN", which gives ADD COLUMN PUID. For SQL Server and MySQL
        /// it is empty, which leaves two spaces after ADD; the engine ignores them. The column is
        /// 36 characters of nullable text.
        /// </summary>
        private const string UPG301_ALTER_TBLDETAIL_PUID = "ALTER TABLE tblDetail ADD {0} PUID NVARCHAR(36) NULL";
        /// <summary>
        /// {1} is the flag type that Get301AlterTblDetailPUIDChecked picks for each engine. The
        /// column is nullable, so existing tracks start with NULL.
        /// </summary>
        private const string UPG301_ALTER_TBLDETAIL_PUIDCHECKED = "ALTER TABLE tblDetail ADD {0} PUIDChecked {1} NULL";

        #endregion

        #region upgrade to version 3.0.2

        /// <summary>
        /// Shared by the 3.0.2 path changes and the 11.05 publisher change. {0} is the table, {1}
        /// is "ALTER" (SQL Server, Access) or "MODIFY" (MySQL), {2} is the column and {3} is the
        /// length. For example, tblDetail, MODIFY, path, 255 gives ALTER TABLE tblDetail MODIFY
        /// COLUMN path NVARCHAR(255) NULL.
        /// </summary>
        private const string UPG302_ALTER_PATH_LENGTH = "ALTER TABLE {0} {1} COLUMN {2} NVARCHAR({3}) NULL";

        #endregion

        #region upgrade to version 3.0.3

        /// <summary>
        /// Adds a nullable order_id. Existing videos hold NULL until something writes the column.
        /// </summary>
        private const string UPG_303_ALTER_TBLVIDEOS_ORDERID = "ALTER TABLE tblVideos ADD {0} order_id INT NULL";
        /// <summary>
        /// The three isfavourite columns are nullable INT flags on tracks, albums and artists. In
        /// 3.0.6 their set values are copied into the per-user rating tables, and then these
        /// columns are dropped again.
        /// </summary>
        private const string UPG_303_ALTER_TBL_DETAIL = "ALTER TABLE tblDetail ADD {0} isfavourite INT NULL";
        private const string UPG_303_ALTER_TBL_ALBUMS = "ALTER TABLE tblAlbums ADD {0} isfavourite INT NULL";
        private const string UPG_303_ALTER_TBL_ARTISTS = "ALTER TABLE tblArtists ADD {0} isfavourite INT NULL";
        /// <summary>
        /// Has no placeholder and no existence test. On a database that has no tblFavourites, the
        /// engine fails the statement.
        /// </summary>
        private const string UPG_303_DROP_FAVOURITES = "DROP TABLE tblFavourites";

        #endregion

        #region upgrade to version 3.0.4

        /// <summary>
        /// User_ID is added with neither NULL nor NOT NULL, so the engine's default decides whether
        /// it is nullable. The SET statement below then fills it, and FK_tblPlsf_tblUser ties it to
        /// tblUser.
        /// </summary>
        private const string UPG_304_ADD_USER_ID_PLAYLIST_FOLDERS = "ALTER TABLE tblPlaylistFolders ADD {0} User_ID INT";
        private const string UPG_304_ADD_USER_ID_PLAYLISTS = "ALTER TABLE tblPlaylists ADD {0} User_ID INT";
        /// <summary>
        /// Shared is nullable, so existing playlists read NULL after this step rather than any
        /// sharing value.
        /// </summary>
        private const string UPG_304_ADD_SHARED_PLAYLISTS = "ALTER TABLE tblPlaylists ADD {0} Shared INT NULL";
        /// <summary>
        /// Has no WHERE clause, so every playlist folder gets the same user. For example, an id of
        /// 1 gives UPDATE tblPlaylistFolders SET User_ID = 1.
        /// </summary>
        private const string UPG_304_SET_USER_TBL_PLAYLIST_FOLDERS = "UPDATE tblPlaylistFolders SET User_ID = {0}";
        private const string UPG_304_SET_USER_TBL_PLAYLISTS = "UPDATE tblPlaylists SET User_ID = {0}";
        /// <summary>
        /// {0} is "COLUMN" for Access and SQL Server, because SQL Server's ALTER TABLE needs DROP
        /// COLUMN. It is empty for MySQL, which accepts DROP followed directly by the column name.
        /// </summary>
        private const string UPG_304_DROP_PICTURE_TBLPLAYLISTS = "ALTER TABLE tblPlaylists DROP {0} PICTURE";
        /// <summary>
        /// Has no placeholder, so the constraint methods pass it through String.Format with no
        /// arguments and get it back unchanged. SQL Server checks existing rows when it adds a
        /// foreign key, so each non-NULL User_ID must already name a tblUser row. ON DELETE CASCADE
        /// removes a user's folders together with the user.
        /// </summary>
        private const string UPG_304_ADD_PLSF_CONSTRAINT = "ALTER TABLE tblPlaylistFolders ADD " +
                          "CONSTRAINT FK_tblPlsf_tblUser FOREIGN KEY(User_ID) " + 
                          "REFERENCES tblUser(User_ID) ON DELETE CASCADE ON UPDATE CASCADE ";
        /// <summary>
        /// The same shape as the folder constraint, for tblPlaylists. Deleting or renumbering a
        /// tblUser row carries through to that user's playlists.
        /// </summary>
        private const string UPG_304_ADD_PLS_CONSTRAINT = "ALTER TABLE tblPlaylists ADD " +
                          "CONSTRAINT FK_tblPls_tblUser FOREIGN KEY(User_ID) " +
                          "REFERENCES tblUser(User_ID) ON DELETE CASCADE ON UPDATE CASCADE ";

        /// <summary>
        /// The web radio steps repeat the playlist pattern: add User_ID, add a nullable Shared
        /// flag, give every row one user, then add the cascading foreign key.
        /// </summary>
        private const string UPG_304_ADD_USER_ID_WR_FOLDERS = "ALTER TABLE tblWebradioFolders ADD {0} User_ID INT";
        private const string UPG_304_ADD_USER_ID_WR = "ALTER TABLE tblWebradio ADD {0} User_ID INT";
        private const string UPG_304_ADD_SHARED_WR = "ALTER TABLE tblWebradio ADD {0} Shared INT NULL";
        /// <summary>
        /// Has no WHERE clause, just like the playlist SET. All web radio folders end up owned by
        /// the single id passed in.
        /// </summary>
        private const string UPG_304_SET_USER_TBL_WR_FOLDERS = "UPDATE tblWebradioFolders SET User_ID = {0}";
        private const string UPG_304_SET_USER_TBL_WR = "UPDATE tblWebradio SET User_ID = {0}";
        /// <summary>
        /// As with playlists, this has to follow the SET for tblWebradioFolders. Only then does
        /// every User_ID point at a tblUser row when the key checks existing data.
        /// </summary>
        private const string UPG_304_ADD_WRF_CONSTRAINT = "ALTER TABLE tblWebradioFolders ADD " +
                          "CONSTRAINT FK_tblwrf_tblUser FOREIGN KEY(User_ID) " +
                          "REFERENCES tblUser(User_ID) ON DELETE CASCADE ON UPDATE CASCADE ";
        /// <summary>
        /// Deleting or renumbering a tblUser row is carried through to that user's web radio
        /// entries.
        /// </summary>
        private const string UPG_304_ADD_WR_CONSTRAINT = "ALTER TABLE tblWebradio ADD " +
                          "CONSTRAINT FK_tblWr_tblUser FOREIGN KEY(User_ID) " +
                          "REFERENCES tblUser(User_ID) ON DELETE CASCADE ON UPDATE CASCADE ";

        /// <summary>
        /// History gets User_ID and its foreign key. Unlike playlists and web radio, it gets no
        /// Shared column.
        /// </summary>
        private const string UPG_304_ADD_USER_ID_HISTORY = "ALTER TABLE tblHistory ADD {0} User_ID INT";
        private const string UPG_304_SET_USER_TBL_HISTORY = "UPDATE tblHistory SET User_ID = {0}";
        /// <summary>
        /// The history key cascades as well, so deleting a user also deletes that user's history
        /// rows once this constraint exists.
        /// </summary>
        private const string UPG_304_ADD_HISTORY_CONSTRAINT = "ALTER TABLE tblHistory ADD " +
                          "CONSTRAINT FK_tblHistory_tblUser FOREIGN KEY(User_ID) " +
                          "REFERENCES tblUser(User_ID) ON DELETE CASCADE ON UPDATE CASCADE ";

        /// <summary>
        /// Copies ratings into tblRating as one row per tblDetail row, all under user {0},
        /// including rows whose rating is NULL. For example, 3 tracks rated 4, NULL and 2 give 3
        /// tblRating rows for that user. Running it twice inserts the rows twice unless a key on
        /// tblRating refuses them.
        /// </summary>
        private const string UPG_304_MOVE_RATING_TBL_DETAIL = "INSERT INTO tblRating (User_ID, Detail_ID, Rating) " +
                          "SELECT {0}, tblDetail.Detail_ID, tblDetail.rating FROM tblDetail ";
        /// <summary>
        /// The album's rating is taken from tblAlbums.AvgRating as stored. Nothing is computed from
        /// the tracks.
        /// </summary>
        private const string UPG_304_MOVE_RATING_TBL_ALBUMS = "INSERT INTO tblAlbumRating (User_ID, Album_ID, Rating) " +
                          "SELECT {0}, tblAlbums.Album_ID, tblAlbums.AvgRating FROM tblAlbums ";
        /// <summary>
        /// The same copy for artists, from tblArtists.AvgRating into tblArtistRating. All three
        /// copies have to run before the 3.0.5 drops remove the columns they read.
        /// </summary>
        private const string UPG_304_MOVE_RATING_TBL_ARTISTS = "INSERT INTO tblArtistRating (User_ID, Artist_ID, Rating) " +
                          "SELECT {0}, tblArtists.Artist_ID, tblArtists.AvgRating FROM tblArtists ";

        /// <summary>
        /// tkey is nullable text of 32 characters. Existing tracks start with NULL.
        /// </summary>
        private const string UPG_304_ADD_TKEY_TBL_DETAIL = "ALTER TABLE tblDetail ADD {0} tkey NVARCHAR(32) NULL";

        #endregion

        #region upgrade to version 3.0.5

        /// <summary>
        /// {0} follows the same rule as the 3.0.4 Picture drop. Dropping Rating loses the per-track
        /// values unless UPG_304_MOVE_RATING_TBL_DETAIL has copied them into tblRating first.
        /// </summary>
        private const string UPG_305_DROP_RATING_TBLDETAIL = "ALTER TABLE tblDetail DROP {0} Rating";
        private const string UPG_305_DROP_RATING_TBLALBUMS = "ALTER TABLE tblAlbums DROP {0} AvgRating";
        /// <summary>
        /// The album and artist drops remove the AvgRating columns that the two other 3.0.4 copies
        /// read.
        /// </summary>
        private const string UPG_305_DROP_RATING_TBLARTISTS = "ALTER TABLE tblArtists DROP {0} AvgRating";

        #endregion

        #region upgrade to version 3.0.6

        /// <summary>
        /// These ADD statements give the rating tables an isfavourite INT, and the engine's default
        /// decides whether it is nullable. Each must run before its MOVE statement, which writes
        /// the column.
        /// </summary>
        private const string UPG_306_ADD_FAV_TBLRATING = "ALTER TABLE tblRating ADD {0} isfavourite INT";
        /// <summary>
        /// Has to come after UPG_306_MOVE_FAV_TBL_RATING, whose subquery reads
        /// tblDetail.isfavourite.
        /// </summary>
        private const string UPG_306_DROP_FAV_TBLDETAIL = "ALTER TABLE tblDetail DROP {0} isfavourite";
        /// <summary>
        /// This is an UPDATE, not an INSERT, so it flags only tblRating rows that already exist for
        /// user {0}. Example with user 1: tblDetail rows 5 and 6 are favourites, but tblRating
        /// holds only (1, 5). Only (1, 5) gets isfavourite=1, and track 6 stays unflagged.
        /// </summary>
        private const string UPG_306_MOVE_FAV_TBL_RATING = "UPDATE tblRating SET isfavourite=1 WHERE User_ID={0} AND Detail_ID IN (SELECT Detail_ID FROM tblDetail WHERE isfavourite=1) ";
        private const string UPG_306_ADD_FAV_TBLALBUMRATING = "ALTER TABLE tblAlbumRating ADD {0} isfavourite INT";
        /// <summary>
        /// Like the track drop, this may run only after the album move has read
        /// tblAlbums.isfavourite.
        /// </summary>
        private const string UPG_306_DROP_FAV_TBLALBUMS = "ALTER TABLE tblAlbums DROP {0} isfavourite";
        /// <summary>
        /// Keyed on Album_ID. Only existing tblAlbumRating rows of user {0} whose album is flagged
        /// 1 in tblAlbums change.
        /// </summary>
        private const string UPG_306_MOVE_FAV_TBL_ALBUMRATING = "UPDATE tblAlbumRating SET isfavourite=1 WHERE User_ID={0} AND Album_ID IN (SELECT Album_ID FROM tblAlbums WHERE isfavourite=1) ";
        private const string UPG_306_ADD_FAV_TBLARTISTRATING = "ALTER TABLE tblArtistRating ADD {0} isfavourite INT";
        /// <summary>
        /// Removes the last of the three source flags. It must run after the artist move below has
        /// read it.
        /// </summary>
        private const string UPG_306_DROP_FAV_TBLARTISTS = "ALTER TABLE tblArtists DROP {0} isfavourite";
        /// <summary>
        /// Artist counterpart of the album move. A flag of 1 in tblArtists becomes isfavourite=1 on
        /// that user's existing tblArtistRating row.
        /// </summary>
        private const string UPG_306_MOVE_FAV_TBL_ARTISTRATING = "UPDATE tblArtistRating SET isfavourite=1 WHERE User_ID={0} AND Artist_ID IN (SELECT Artist_ID FROM tblArtists WHERE isfavourite=1) ";

        #endregion

        #region upgrade to version 3.0.9

        /// <summary>
        /// Categories follow the 3.0.4 pattern: add User_ID, give every category one user, then add
        /// the cascading key.
        /// </summary>
        private const string UPG_309_ADD_USER_ID_CATEGORIES = "ALTER TABLE tblCategories ADD {0} User_ID INT";
        /// <summary>
        /// Has no WHERE clause, so all categories are assigned to the single id given.
        /// </summary>
        private const string UPG_309_SET_USER_TBL_CATEGORIES = "UPDATE tblCategories SET User_ID = {0}";
        /// <summary>
        /// Must follow the SET, so that every category's User_ID names an existing tblUser row when
        /// the key is added.
        /// </summary>
        private const string UPG_309_ADD_CAT_CONSTRAINT = "ALTER TABLE tblCategories ADD " +
                  "CONSTRAINT FK_tblCategories_tblUser FOREIGN KEY(User_ID) " +
                  "REFERENCES tblUser(User_ID) ON DELETE CASCADE ON UPDATE CASCADE ";

        #endregion

        #region upgrade to version 3.0.11

        /// <summary>
        /// {1} is the long-text type: NTEXT for Access and SQL Server, LONGTEXT for MySQL. There is
        /// no NULL clause, so the engine's default decides whether the column is nullable.
        /// </summary>
        private const string UPG_311_ADD_NTEXT_SERVICES = "ALTER TABLE tblServices ADD {0} ServiceOptions {1}";

        #endregion

        #region upgrade to version 3.1.4

        /// <summary>
        /// The isdirty flags are nullable INTs added to tblRating and tblDetail. From this version
        /// on, the methods also cover SqlServerCompact.
        /// </summary>
        private const string UPG_314_ADD_DIRTY_RATING = "ALTER TABLE tblRating ADD {0} isdirty INT NULL";
        private const string UPG_314_ADD_DIRTY_DETAIL = "ALTER TABLE tblDetail ADD {0} isdirty INT NULL";

        #endregion

        #region upgrade to version 3.1.9

        /// <summary>
        /// Removes the two columns added in 3.0.1, together with any values they hold.
        /// </summary>
        private const string UPG_319_DROP_PUID_TBLDETAIL = "ALTER TABLE tblDetail DROP {0} puid";
        private const string UPG_319_DROP_PUIDCHECKED_TBLDETAIL = "ALTER TABLE tblDetail DROP {0} puidchecked";

        #endregion

        #region upgrade to version 3.2.0

        /// <summary>
        /// downloaded is a nullable INT on tblArtists. Existing artists read NULL.
        /// </summary>
        private const string UPG_320_ADD_DOWNLOADED = "ALTER TABLE tblArtists ADD {0} downloaded INT NULL";

        #endregion

        #region upgrade to version 3.2.2

        /// <summary>
        /// isfilepath is a nullable INT on tblFavPaths. Existing rows read NULL until something
        /// sets them.
        /// </summary>
        private const string UPG_322_ADD_FILEPATH = "ALTER TABLE tblFavPaths ADD {0} isfilepath INT NULL";

        #endregion

        #region upgrade to version 3.2.4

        /// <summary>
        /// {1} is the whole type clause, which differs by engine. Access and SQL Server get
        /// IDENTITY (1, 1) NOT NULL, and MySQL gets AUTO_INCREMENT NOT NULL PRIMARY KEY. On SQL
        /// Server, adding an IDENTITY column to a filled table numbers the existing rows, so the
        /// later PRIMARY KEY finds unique, non-null values.
        /// </summary>
        public const string UPG_324_ADD_PK_ARTIST_X_DETAIL = "ALTER TABLE tblArtist_x_Detail ADD {0} ArtistXDetailPK {1} ";
        /// <summary>
        /// Not used on MySQL, where the column already came with PRIMARY KEY. MySQL refuses a
        /// second primary key on a table.
        /// </summary>
        public const string UPG_324_ADD_ARTIST_X_DETAIL_CONSTRAINT = 
            "ALTER TABLE tblArtist_x_Detail ADD CONSTRAINT PK_tblArtist_x_Detail PRIMARY KEY (ArtistXDetailPK)";

        /// <summary>
        /// The same two-step key as for tblArtist_x_Detail, for the category links: first the
        /// column, then the constraint.
        /// </summary>
        public const string UPG_324_ADD_PK_CATEGORY_X_DETAIL = "ALTER TABLE tblCategory_x_Detail ADD {0} CategoryXDetailPK {1} ";
        public const string UPG_324_ADD_CATEGORY_X_DETAIL_CONSTRAINT =
            "ALTER TABLE tblCategory_x_Detail ADD CONSTRAINT PK_tblCategory_x_Detail PRIMARY KEY (CategoryXDetailPK)";

        /// <summary>
        /// Genre links. The constraint succeeds only once GenreXDetailPK exists and holds unique,
        /// non-null values.
        /// </summary>
        public const string UPG_324_ADD_PK_GENRE_X_DETAIL = "ALTER TABLE tblGenre_x_Detail ADD {0} GenreXDetailPK {1} ";
        public const string UPG_324_ADD_GENRE_X_DETAIL_CONSTRAINT =
            "ALTER TABLE tblGenre_x_Detail ADD CONSTRAINT PK_tblGenre_x_Detail PRIMARY KEY (GenreXDetailPK)";

        /// <summary>
        /// tblGenreStyleMap gets the same surrogate key. Its constraint name follows the PK_ plus
        /// table-name pattern of the others.
        /// </summary>
        public const string UPG_324_ADD_PK_GENRESTYLEMAP = "ALTER TABLE tblGenreStyleMap ADD {0} GenreStyleMapPK {1} ";
        public const string UPG_324_ADD_GENRESTYLEMAP_CONSTRAINT =
            "ALTER TABLE tblGenreStyleMap ADD CONSTRAINT PK_tblGenreStyleMap PRIMARY KEY (GenreStyleMapPK)";

        #endregion

        #region upgrade to version 3.2.5

        /// <summary>
        /// Adds a nullable sync INT column to tblPlaylists. {0} is "COLUMN" for Access and empty
        /// for the other engines.
        /// </summary>
        public const string UPG_325_ADD_PK_ARTIST_X_DETAIL = "ALTER TABLE tblPlaylists ADD {0} sync INT NULL";

        #endregion

        #region upgrade to version 11.x

        /// <summary>
        /// {1} is the number of the new custom field, 6 to 10, which take the same type as
        /// custom1 to custom5.
        /// </summary>
        private const string UPG_11_00_ADD_CUSTOM = "ALTER TABLE tblDetail ADD {0} custom{1} NVARCHAR(255) NULL";
        /// <summary>
        /// {1} is the date type: DateTime on Access and SQL Server, DATETIME on MySQL. In 11.02 the
        /// column's type is set again and its NULLs are filled.
        /// </summary>
        private const string UPG_11_00_ADD_MODIFIEDDATE = "ALTER TABLE tblDetail ADD {0} ModifiedDate {1} NULL";
        /// <summary>
        /// {1} is the long-text type, as for Profile.
        /// </summary>
        private const string UPG_11_01_ADD_CONTACTINFO = "ALTER TABLE tblLabels ADD {0} ContactInfo {1} NULL";
        /// <summary>
        /// Holds the Label_ID of the parent label; NULL for a label without parent.
        /// </summary>
        private const string UPG_11_01_ADD_PARENTLABEL = "ALTER TABLE tblLabels ADD {0} ParentLabel INT NULL";
        /// <summary>
        /// {0} is ALTER or MODIFY as in UPG302_ALTER_PATH_LENGTH, {1} the date type.
        /// </summary>
        private const string UPG_11_02_ALTER_MODIFIEDDATE = "ALTER TABLE tblDetail {0} COLUMN ModifiedDate {1} NULL";
        /// <summary>
        /// {0} is a date literal in the engine's form. Only rows without a date get it.
        /// </summary>
        private const string UPG_11_02_SET_MODIFIEDDATE = "UPDATE tblDetail SET ModifiedDate = {0} WHERE ModifiedDate IS NULL";
        /// <summary>
        /// The same key pattern as the 3.2.4 link tables, for tblLabels_x_Detail: an identity or
        /// AUTO_INCREMENT column first, then the key.
        /// </summary>
        private const string UPG_1103_ADD_PK_LABELS_X_DETAIL = "ALTER TABLE tblLabels_x_Detail ADD {0} LabelXDetailPK {1} ";
        private const string UPG_1103_ADD_LABELS_X_DETAIL_CONSTRAINT =
            "ALTER TABLE tblLabels_x_Detail ADD CONSTRAINT PK_tblLabels_x_Detail PRIMARY KEY (LabelXDetailPK)";
        /// <summary>
        /// The slots are the other way round from the other templates: {0} is "COLUMN" or empty,
        /// and {1} is the table. That lets one template serve both tblDetail and tblAlbums.
        /// </summary>
        private const string UPG_11_06_ADD_ALBUMVERSION = "ALTER TABLE {1} ADD {0} AlbumVersion NVARCHAR(128) NULL";
        /// <summary>
        /// {1} is the column name, Formed or Disbanded. Both are nullable INTs on tblLabels.
        /// </summary>
        private const string UPG_11_07_ADD_LABEL_YEAR = "ALTER TABLE tblLabels ADD {0} {1} INT NULL";
        /// <summary>
        /// RecYear on tblAlbums starts as NULL. UPG_11_08_GET_MAP_RECYEAR reads the per-album
        /// values that can fill it.
        /// </summary>
        private const string UPG_11_08_ADD_RECYEAR = "ALTER TABLE tblAlbums ADD {0} RecYear INT NULL";
        /// <summary>
        /// One row per album: the earliest recording year of its tracks.
        /// </summary>
        private const string UPG_11_08_GET_MAP_RECYEAR = "SELECT Album_ID, MIN(recyear) FROM tblDetail WHERE (Album_ID IS NOT NULL) AND (recyear > 0) GROUP BY Album_ID";

        #endregion

        /// <summary>
        /// Builds UPDATE tblVersion SET version= followed by the text that
        /// DatabaseHelper.QuotedString(version, true) returns. The result is the same for every
        /// engine. On SQL Server, Get300AlterTblVersion makes the column NVARCHAR(8), so a version
        /// string longer than 8 characters does not fit there.
        /// </summary>
        public static string GetUpdateVersion(string version)
        {
            return String.Format(UpgradeSqlManager.SQL_SET_VERSION,
                DatabaseHelper.QuotedString(version, true));
        }

        #region upgrade to version 3.0.0.0

        /// <summary>
        /// SQL Server gets one ALTER COLUMN that sets CountryName to NVARCHAR(128). MySQL gets a
        /// charset conversion of the whole table. Access, SqlServerCompact and any other type fall
        /// through to an empty string.
        /// </summary>
        public static string Get300AlterTblCountries(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblCountries", "CountryName NVARCHAR(128)");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblCountries");
            }
            // An empty string, not null, means there is nothing to run for this engine. Most
            // methods below end the same way.
            return "";
        }

        /// <summary>
        /// On SQL Server, the index on genre_style_name is dropped before the column changes and
        /// created again afterwards, because SQL Server refuses ALTER COLUMN on a column an index
        /// depends on. The three statements come back as one string joined by "; ".
        /// </summary>
        public static string Get300AlterGenreStyle(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sbx = new StringBuilder();

                    // The drop names the index with a lower-case "idx" while the create uses
                    // "IDX". The index created again therefore carries the upper-case spelling.
                    sbx.Append("DROP INDEX tblGenreStyles.idx_tblGenreStyles_genre_style_name");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblGenreStyles", "genre_style_name NVARCHAR(255)");
                    sbx.Append("; ");
                    // Created after the ALTER, so the index is built over the NVARCHAR(255)
                    // column.
                    sbx.Append("CREATE INDEX IDX_tblGenreStyles_genre_style_name on tblGenreStyles(genre_style_name)");

                    return sbx.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblGenreStyles");
            }
            return "";
        }

        /// <summary>
        /// The same drop, alter and create sequence for genre_name in tblGenreStyleMap. MySQL
        /// converts the whole table instead.
        /// </summary>
        public static string Get300AlterGenreStyleMap(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sbx = new StringBuilder();

                    sbx.Append("DROP INDEX tblGenreStyleMap.IDX_tblGenreStyleMap_genre_name");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblGenreStyleMap", "genre_name NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblGenreStyleMap_genre_name on tblGenreStyleMap(genre_name)");

                    return sbx.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblGenreStyleMap");
            }
            return "";
        }

        /// <summary>
        /// For tblGenres.GenreName: drop IDX_tblGenres_GenreName, set the column to NVARCHAR(255),
        /// then create the index again. Moving the CREATE ahead of the ALTER would leave the index
        /// in the way of the column change.
        /// </summary>
        public static string Get300AlterTblGenres(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sbx = new StringBuilder();

                    sbx.Append("DROP INDEX tblGenres.IDX_tblGenres_GenreName");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblGenres", "GenreName NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblGenres_GenreName on tblGenres(GenreName)");

                    return sbx.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblGenres");
            }
            return "";
        }

        /// <summary>
        /// folder_name becomes NVARCHAR(128) NOT NULL. On SQL Server the ALTER fails if any
        /// existing folder has a NULL name.
        /// </summary>
        public static string Get300AlterTblPlaylistFolders(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblPlaylistFolders", "folder_name NVARCHAR(128) NOT NULL");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblPlaylistFolders");
            }
            return "";
        }

        /// <summary>
        /// Three column changes on tblPlaylists and no index statements. Picture, changed here, is
        /// dropped again in 3.0.4.
        /// </summary>
        public static string Get300AlterTblPlaylists(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblPlaylists", "Name NVARCHAR(128)");
                    sb.Append("; ");
                    sb.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblPlaylists", "Comment NVARCHAR(255)");
                    sb.Append("; ");
                    sb.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblPlaylists", "Picture NVARCHAR(255)");

                    return sb.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblPlaylists");
            }
            return "";
        }

        /// <summary>
        /// The same NOT NULL change as for playlist folders, applied to
        /// tblWebradioFolders.folder_name, with the same failure on NULL names.
        /// </summary>
        public static string Get300AlterTblWebradioFolders(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblWebradioFolders", "folder_name NVARCHAR(128) NOT NULL");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblWebradioFolders");
            }
            return "";
        }

        /// <summary>
        /// Address and Title each become NVARCHAR(255). The two ALTERs are joined with "; " into
        /// one string for SQL Server.
        /// </summary>
        public static string Get300AlterTblWebradio(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblWebradio", "Address NVARCHAR(255)");
                    sb.Append("; ");
                    sb.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblWebradio", "Title NVARCHAR(255)");

                    return sb.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblWebradio");
            }
            return "";
        }

        /// <summary>
        /// LibraryName becomes NVARCHAR(64), between dropping and creating again
        /// IDX_tblLibraries_LibraryName.
        /// </summary>
        public static string Get300AlterTblLibraries(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sbx = new StringBuilder();

                    sbx.Append("DROP INDEX tblLibraries.IDX_tblLibraries_LibraryName");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblLibraries", "LibraryName NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblLibraries_LibraryName on tblLibraries(LibraryName)");

                    return sbx.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblLibraries");
            }
            return "";
        }

        /// <summary>
        /// Only LabelName has an index here, so only it is dropped and created again. LabelURL gets
        /// a fixed 255. LabelPicturePath takes the engine's path length, which is placed inside the
        /// type text.
        /// </summary>
        public static string Get300AlterTblLabels(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sbx = new StringBuilder();

                    sbx.Append("DROP INDEX tblLabels.IDX_tblLabels_LabelName");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblLabels", "LabelName NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblLabels", "LabelURL NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblLabels",
                                     "LabelPicturePath NVARCHAR(" + Connection.getDBPathFieldMaxLength(dbtype) + ")");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblLabels_LabelName on tblLabels(LabelName)");

                    return sbx.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblLabels");
            }
            return "";
        }

        /// <summary>
        /// Both artist indexes are dropped at the start and both created again at the end, so every
        /// ALTER in between runs with no index on ArtistName or ArtistSortorder. FormedDate and
        /// DisbandedDate become four-character text.
        /// </summary>
        public static string Get300AlterTblArtists(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sbx = new StringBuilder();

                    sbx.Append("DROP INDEX tblArtists.IDX_tblArtists_artistname");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblArtists.IDX_tblArtists_artistsortorder");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblArtists",
                                     "ArtistName NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblArtists", "ArtistSortorder NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblArtists",
                                     "ArtistPicturePath NVARCHAR(" + Connection.getDBPathFieldMaxLength(dbtype) + ")");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblArtists",
                                     "FormedDate NVARCHAR(4)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblArtists",
                                     "DisbandedDate NVARCHAR(4)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblArtists", "ArtistURL NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblArtists",
                                     "BornName NVARCHAR(128)");
                    sbx.Append("; ");
                    // The indexes are created only after the last ALTER, so each is built over the
                    // final column types.
                    sbx.Append("CREATE INDEX IDX_tblArtists_artistname on tblArtists(ArtistName)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblArtists_artistsortorder on tblArtists(ArtistSortorder)");

                    return sbx.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblArtists");
            }
            return "";
        }

        /// <summary>
        /// Six album indexes are dropped first and six created last, one for each of AlbumName,
        /// AlbumSortorder, AlbumLabel, AlbumArtist, ArtistSortOrder and AlbumPath. AlbumName
        /// becomes NOT NULL, which fails on SQL Server if an album has a NULL name.
        /// </summary>
        public static string Get300AlterTblAlbums(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sbx = new StringBuilder();

                    sbx.Append("DROP INDEX tblAlbums.IDX_tblAlbums_albumname");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblAlbums.IDX_tblAlbums_albumsortorder");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblAlbums.IDX_tblAlbums_albumlabel");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblAlbums.IDX_tblAlbums_albumartist");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblAlbums.IDX_tblAlbums_artist_sortorder");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblAlbums.IDX_tblAlbums_album_path");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblAlbums",
                                     "AlbumName NVARCHAR(128) NOT NULL");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblAlbums",
                                     "AlbumSortorder NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblAlbums",
                                     "AlbumSubtitle NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblAlbums", "AlbumArtist NVARCHAR(255)");
                    sbx.Append("; ");
                    // AlbumPicturePath and AlbumPath are the two columns here whose length comes
                    // from Connection.getDBPathFieldMaxLength. The others have fixed widths.
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblAlbums",
                                     "AlbumPicturePath NVARCHAR(" + Connection.getDBPathFieldMaxLength(dbtype) + ")");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblAlbums", "AlbumLabel NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblAlbums", "PartOfSeries NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblAlbums", "CDID NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblAlbums",
                                     "LendOutTo NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblAlbums",
                                     "ArtistSortOrder NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblAlbums",
                                     "AlbumPath NVARCHAR(" + Connection.getDBPathFieldMaxLength(dbtype) + ")");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblAlbums_albumname on tblAlbums(AlbumName)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblAlbums_albumsortorder on tblAlbums(AlbumSortorder)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblAlbums_albumlabel on tblAlbums(AlbumLabel)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblAlbums_albumartist on tblAlbums(AlbumArtist)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblAlbums_artist_sortorder on tblAlbums(ArtistSortOrder)");
                    sbx.Append("; ");
                    // Created last because the ALTER of AlbumPath above needed this index gone.
                    sbx.Append("CREATE INDEX IDX_tblAlbums_album_path on tblAlbums(AlbumPath)");

                    return sbx.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblAlbums");
            }
            return "";
        }

        /// <summary>
        /// Only MySQL has a case. SQL Server and the other engines get an empty string, so
        /// tblArtistRelations keeps its columns there.
        /// </summary>
        public static string Get300AlterTblArtistRelations(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblArtistRelations");
            }
            return "";
        }

        /// <summary>
        /// VolumeName becomes NVARCHAR(64), with its index dropped before and created again after.
        /// </summary>
        public static string Get300AlterTblVolumes(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sbx = new StringBuilder();

                    sbx.Append("DROP INDEX tblVolumes.IDX_tblVolumes_VolumeName");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblVolumes", "VolumeName NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblVolumes_VolumeName on tblVolumes(VolumeName)");

                    return sbx.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblVolumes");
            }
            return "";
        }

        /// <summary>
        /// No index is touched. On SQL Server, Path is changed directly to the engine's path
        /// length.
        /// </summary>
        public static string Get300AlterTblVolumePaths(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblVolumePaths",
                                         "Path NVARCHAR(" + Connection.getDBPathFieldMaxLength(dbtype) + ")");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblVolumePaths");
            }
            return "";
        }

        /// <summary>
        /// The largest step. Fourteen indexes on tblDetail are dropped, forty-three columns are
        /// altered, and the same fourteen indexes are created again, all in one string joined by ";
        /// ". Every indexed column is among those altered, so each index has to be gone before its
        /// column changes.
        /// </summary>
        public static string Get300AlterTblDetail(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sbx = new StringBuilder();
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_path");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_filename");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_artist");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_title");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_album");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_artistsortorder");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_titlesortorder");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_albumsortorder");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_genre");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_publisher");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_remix");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_grouping");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_album_artist");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblDetail.IDX_tblDetail_album_artist_sort_order");
                    sbx.Append("; ");
                    // path is the only column in this method whose length comes from
                    // Connection.getDBPathFieldMaxLength. All the others have fixed widths.
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail",
                                     "path NVARCHAR(" + Connection.getDBPathFieldMaxLength(dbtype) + ")");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "filename NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "artist NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "title NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "subtitle NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "album NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "remix NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "genre NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "tempo NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "mood NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "preference NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "situation NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail",
                                     "artistsortorder NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail",
                                     "titlesortorder NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail",
                                     "albumsortorder NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "comment NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "composer NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "copyright NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "encoded_by NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "media NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "produced NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "publisher NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail",
                                     "software_settings NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "lyricist NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail",
                                     "AlbumSubtitle NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "lang NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "org_artist NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "org_title NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "org_lyricist NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "band_orch NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "conductor NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail",
                                     "PartOfSeries NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail",
                                     "AlbumArtist NVARCHAR(128)");
                    sbx.Append("; ");
                    // grouping gets a width of 80, and isrc below gets 12. These are the two
                    // widths in this list that are not 64, 128 or 255.
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "grouping NVARCHAR(80)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "catalog_id NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "isrc NVARCHAR(12)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "FileOwner NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail",
                                     "AlbumArtistSortOrder NVARCHAR(128)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "custom1 NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "custom2 NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "custom3 NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "custom4 NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblDetail", "custom5 NVARCHAR(255)");
                    sbx.Append("; ");
                    // Creating the indexes again begins only after the last ALTER, so no index
                    // blocks a later column change.
                    sbx.Append("CREATE INDEX IDX_tblDetail_path on tblDetail(path)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_filename on tblDetail(filename)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_artist on tblDetail(artist)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_title on tblDetail(title)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_album on tblDetail(album)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_artistsortorder on tblDetail(artistsortorder)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_titlesortorder on tblDetail(titlesortorder)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_albumsortorder on tblDetail(albumsortorder)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_genre on tblDetail(genre)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_publisher on tblDetail(publisher)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_remix on tblDetail(remix)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_grouping on tblDetail(grouping)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_album_artist on tblDetail(AlbumArtist)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblDetail_album_artist_sort_order on tblDetail(AlbumArtistSortOrder)");

                    return sbx.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblDetail");
            }
            return "";
        }

        /// <summary>
        /// CommentName becomes NVARCHAR(128). No index is involved.
        /// </summary>
        public static string Get300AlterTblComments(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblComments", "CommentName NVARCHAR(128)");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblComments");
            }
            return "";
        }

        /// <summary>
        /// Only MySQL has a case. tblLyrics gets its charset conversion, and SQL Server and the
        /// other engines get an empty string.
        /// </summary>
        public static string Get300AlterTblLyrics(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblLyrics");
            }
            return "";
        }

        /// <summary>
        /// Description becomes NOT NULL, which fails on SQL Server if an existing row holds NULL.
        /// In 3.0.3 the whole table is dropped.
        /// </summary>
        public static string Get300AlterTblFavourites(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblFavourites", "Argument1 NVARCHAR(255)");
                    sb.Append("; ");
                    sb.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblFavourites",
                                     "Description NVARCHAR(255) NOT NULL");

                    return sb.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblFavourites");
            }
            return "";
        }

        /// <summary>
        /// MySQL only. History is converted to utf8, and every other engine gets an empty string.
        /// </summary>
        public static string Get300AlterTblHistory(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblHistory");
            }
            return "";
        }

        /// <summary>
        /// MySQL only, for tblEntries. The other engines get an empty string.
        /// </summary>
        public static string Get300AlterTblEntries(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblEntries");
            }
            return "";
        }

        /// <summary>
        /// Category_name becomes NVARCHAR(255) on SQL Server. No index is dropped or created.
        /// </summary>
        public static string Get300AlterTblCategories(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblCategories", "Category_name NVARCHAR(255)");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblCategories");
            }
            return "";
        }

        /// <summary>
        /// MySQL only. The category link table is converted, and the other engines get an empty
        /// string.
        /// </summary>
        public static string Get300AlterTblCategory_x_Detail(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblCategory_x_Detail");
            }
            return "";
        }

        /// <summary>
        /// artist becomes NVARCHAR(255) NOT NULL. The indexes on artist and ArtistSortOrder are
        /// dropped first and created last. ArtistFunction has no index.
        /// </summary>
        public static string Get300AlterTblArtists_x_Detail(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sbx = new StringBuilder();

                    sbx.Append("DROP INDEX tblArtist_x_Detail.IDX_tblArtist_x_Detail_artist");
                    sbx.Append("; ");
                    sbx.Append("DROP INDEX tblArtist_x_Detail.IDX_tblArtist_x_Detail_artist_sortorder");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblArtist_x_Detail",
                                     "artist NVARCHAR(255) NOT NULL");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblArtist_x_Detail",
                                     "ArtistFunction NVARCHAR(64)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblArtist_x_Detail",
                                     "ArtistSortOrder NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblArtist_x_Detail_artist on tblArtist_x_Detail(artist)");
                    sbx.Append("; ");
                    sbx.Append("CREATE INDEX IDX_tblArtist_x_Detail_artist_sortorder on tblArtist_x_Detail(ArtistSortOrder)");

                    return sbx.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblArtist_x_Detail");
            }
            return "";
        }

        /// <summary>
        /// MySQL only, for tblAlbumReview.
        /// </summary>
        public static string Get300AlterAlbumReviewTable(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblAlbumReview");
            }
            return "";
        }

        /// <summary>
        /// version becomes NVARCHAR(8) on SQL Server. That limits any text GetUpdateVersion writes
        /// later to 8 characters.
        /// </summary>
        public static string Get300AlterTblVersion(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblVersion", "version NVARCHAR(8)");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblVersion");
            }
            return "";
        }

        /// <summary>
        /// The MySQL conversion also covers the table named tmp. Every other engine gets an empty
        /// string.
        /// </summary>
        public static string Get300AlterTemp(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tmp");
            }
            return "";
        }

        /// <summary>
        /// title and url become NVARCHAR(255). No index handling is needed.
        /// </summary>
        public static string Get300AlterTblVideos(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sbx = new StringBuilder();
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblVideos", "title NVARCHAR(255)");
                    sbx.Append("; ");
                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblVideos", "url NVARCHAR(255)");

                    return sbx.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblVideos");
            }
            return "";
        }

        /// <summary>
        /// Builds a single statement through a StringBuilder, so the result is one ALTER with no ";
        /// ". ipod_serial becomes NOT NULL.
        /// </summary>
        public static string Get300AlterTblIpod(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SqlServer:
                    StringBuilder sbx = new StringBuilder();

                    sbx.AppendFormat(UpgradeSqlManager.UPG_300_ALTER_TBL_NVARCHAR_SQLSERVER, "tblIpod", "ipod_serial NVARCHAR(255) NOT NULL");

                    return sbx.ToString();

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_300_ALTER_TBL_CHARSET_MYSQL, "tblIpod");
            }
            return "";
        }

        #endregion

        #region upgrade to version 3.0.1

        /// <summary>
        /// Access gets ADD COLUMN PUID, and SQL Server and MySQL get plain ADD. SqlServerCompact
        /// has no case and gets an empty string.
        /// </summary>
        public static string Get301AlterTblDetailPUID(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG301_ALTER_TBLDETAIL_PUID, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG301_ALTER_TBLDETAIL_PUID, "");
            }
            return "";
        }

        /// <summary>
        /// The flag type differs by engine. Access and SQL Server get TINYINT. MySQL gets TINYINT
        /// UNSIGNED, because its plain TINYINT runs from -128 to 127 rather than SQL Server's 0 to
        /// 255.
        /// </summary>
        public static string Get301AlterTblDetailPUIDChecked(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG301_ALTER_TBLDETAIL_PUIDCHECKED, "COLUMN", "TINYINT");

                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG301_ALTER_TBLDETAIL_PUIDCHECKED, "", "TINYINT");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG301_ALTER_TBLDETAIL_PUIDCHECKED, "", "TINYINT UNSIGNED");

            }
            return "";
        }

        #endregion

        #region upgrade to version 3.0.2

        /// <summary>
        /// Access returns String.Empty, so its path column is not resized here. MySQL gets one
        /// MODIFY COLUMN. SQL Server drops IDX_tblDetail_path, runs ALTER COLUMN and creates the
        /// index again, because of the same index dependency as in 3.0.0.
        /// </summary>
        public static string Get302AlterTblDetail_path(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Empty;

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblDetail", "MODIFY", "path",
                                         Connection.getDBPathFieldMaxLength(dbtype));

                case DatabaseType.SqlServer:
                    StringBuilder sb = new StringBuilder();
                    sb.Append("DROP INDEX tblDetail.IDX_tblDetail_path");
                    sb.Append("; ");
                    sb.Append(String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblDetail", "ALTER", "path",
                                         Connection.getDBPathFieldMaxLength(dbtype)));
                    sb.Append("; ");
                    sb.Append("CREATE INDEX IDX_tblDetail_path on tblDetail(path)");

                    return sb.ToString();
            }
            return "";
        }

        /// <summary>
        /// The same three-statement SQL Server sequence as for tblDetail.path, around
        /// IDX_tblAlbums_album_path. MySQL needs only the MODIFY.
        /// </summary>
        public static string Get302AlterTblAlbums_AlbumPath(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Empty;

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblAlbums", "MODIFY", "AlbumPath",
                                         Connection.getDBPathFieldMaxLength(dbtype));

                case DatabaseType.SqlServer:
                    StringBuilder sb = new StringBuilder();
                    sb.Append("DROP INDEX tblAlbums.IDX_tblAlbums_album_path");
                    sb.Append("; ");
                    sb.Append(String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblAlbums", "ALTER", "AlbumPath",
                                         Connection.getDBPathFieldMaxLength(dbtype)));
                    sb.Append("; ");
                    sb.Append("CREATE INDEX IDX_tblAlbums_album_path on tblAlbums(AlbumPath)");

                    return sb.ToString();
            }
            return "";
        }

        /// <summary>
        /// AlbumPicturePath has no index here, so SQL Server gets a single ALTER COLUMN, just as
        /// MySQL gets a single MODIFY.
        /// </summary>
        public static string Get302AlterTblAlbums_AlbumPicturePath(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Empty;

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblAlbums", "MODIFY", "AlbumPicturePath",
                                         Connection.getDBPathFieldMaxLength(dbtype));

                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblAlbums", "ALTER", "AlbumPicturePath",
                                         Connection.getDBPathFieldMaxLength(dbtype));
            }
            return "";
        }

        /// <summary>
        /// LabelPicturePath goes to the engine's path length on MySQL and SQL Server. Access is
        /// left as it is.
        /// </summary>
        public static string Get302AlterTblLabels_LabelPicturePath(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Empty;

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblLabels", "MODIFY", "LabelPicturePath",
                                         Connection.getDBPathFieldMaxLength(dbtype));

                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblLabels", "ALTER", "LabelPicturePath",
                                         Connection.getDBPathFieldMaxLength(dbtype));
            }
            return "";
        }

        /// <summary>
        /// The same single-statement change for ArtistPicturePath. Only the ALTER or MODIFY keyword
        /// differs between the two engines.
        /// </summary>
        public static string Get302AlterTblArtists_ArtistPicturePath(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Empty;

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblArtists", "MODIFY", "ArtistPicturePath",
                                         Connection.getDBPathFieldMaxLength(dbtype));

                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblArtists", "ALTER", "ArtistPicturePath",
                                         Connection.getDBPathFieldMaxLength(dbtype));
            }
            return "";
        }

        /// <summary>
        /// tblVolumePaths.Path is set to the path length. Access gets String.Empty, and any type
        /// without a case gets an empty string.
        /// </summary>
        public static string Get302AlterTblVolumePaths_Path(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Empty;

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblVolumePaths", "MODIFY", "Path",
                                         Connection.getDBPathFieldMaxLength(dbtype));

                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblVolumePaths", "ALTER", "Path",
                                         Connection.getDBPathFieldMaxLength(dbtype));
            }
            return "";
        }

        #endregion

        #region upgrade to version 3.0.3

        /// <summary>
        /// The same statement goes to Access, SQL Server and MySQL. Rows still in tblFavourites are
        /// gone once the table is dropped.
        /// </summary>
        public static string Get303DropOldFavourites(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return UpgradeSqlManager.UPG_303_DROP_FAVOURITES;
            }
            return "";
        }

        /// <summary>
        /// order_id is added with ADD COLUMN on Access and plain ADD on SQL Server and MySQL.
        /// </summary>
        public static string Get303AlterTblVideosOrderID(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_303_ALTER_TBLVIDEOS_ORDERID, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_303_ALTER_TBLVIDEOS_ORDERID, "");
            }
            return "";
        }

        /// <summary>
        /// Adds the track favourite flag. Get306AlterTblRating_MoveDataFav later reads it, and
        /// Get306AlterTblDetail_DropFav then removes it.
        /// </summary>
        public static string Get303AlterTblDetail_AddFavourite(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_303_ALTER_TBL_DETAIL, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_303_ALTER_TBL_DETAIL, "");
            }
            return "";
        }

        /// <summary>
        /// Album counterpart. The flag lives only until the 3.0.6 move and drop.
        /// </summary>
        public static string Get303AlterTblAlbums_AddFavourite(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_303_ALTER_TBL_ALBUMS, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_303_ALTER_TBL_ALBUMS, "");
            }
            return "";
        }

        /// <summary>
        /// Artist counterpart, added with the same COLUMN rule.
        /// </summary>
        public static string Get303AlterTblArtists_AddFavourite(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_303_ALTER_TBL_ARTISTS, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_303_ALTER_TBL_ARTISTS, "");
            }
            return "";
        }

        #endregion

        #region upgrade to version 3.0.4

        /// <summary>
        /// First step in giving playlist folders an owner. The SET and constraint methods for this
        /// table depend on this column existing.
        /// </summary>
        public static string Get304AlterTblPlaylistFolders_AddUserID(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_USER_ID_PLAYLIST_FOLDERS, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_USER_ID_PLAYLIST_FOLDERS, "");
            }
            return "";
        }

        /// <summary>
        /// Places the user id directly into the UPDATE: for example, 3 gives UPDATE
        /// tblPlaylistFolders SET User_ID = 3. The int parameter keeps the value numeric, so it
        /// needs no quoting.
        /// </summary>
        public static string Get304SetUserIDTblPlaylistFolders(DatabaseType dbtype, int UserID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_SET_USER_TBL_PLAYLIST_FOLDERS, UserID);
            }
            return "";
        }

        /// <summary>
        /// Adds tblPlaylists.User_ID. It must exist before Get304SetUserIDTblPlaylists and the
        /// FK_tblPls_tblUser constraint run.
        /// </summary>
        public static string Get304AlterTblPlaylists_AddUserID(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_USER_ID_PLAYLISTS, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_USER_ID_PLAYLISTS, "");
            }
            return "";
        }

        /// <summary>
        /// Adds the nullable Shared flag to playlists. Nothing in these steps sets a value for it.
        /// </summary>
        public static string Get304AlterTblPlaylists_AddShared(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_SHARED_PLAYLISTS, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_SHARED_PLAYLISTS, "");
            }
            return "";
        }

        /// <summary>
        /// Every playlist receives the id given, since the UPDATE has no WHERE clause.
        /// </summary>
        public static string Get304SetUserIDTblPlaylists(DatabaseType dbtype, int UserID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_SET_USER_TBL_PLAYLISTS, UserID);
            }
            return "";
        }

        /// <summary>
        /// Picture is the column changed in 3.0.0. The drop uses DROP COLUMN on Access and SQL
        /// Server and plain DROP on MySQL.
        /// </summary>
        public static string Get304AlterTblPlaylists_DropPicture(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_304_DROP_PICTURE_TBLPLAYLISTS, "COLUMN");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_DROP_PICTURE_TBLPLAYLISTS, "");
            }
            return "";
        }

        /// <summary>
        /// The SET before this step decides what the key checks. Every User_ID then equals the id
        /// passed there, and that id needs a matching tblUser row for the key to be added on SQL
        /// Server.
        /// </summary>
        public static string Get304SetUserIDTblPlsfConstraint(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_PLSF_CONSTRAINT);
            }
            return "";
        }

        /// <summary>
        /// The same constraint text goes to all three engines. SqlServerCompact and other types get
        /// an empty string.
        /// </summary>
        public static string Get304SetUserIDTblPlsConstraint(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_PLS_CONSTRAINT);
            }
            return "";
        }
        
        /// <summary>
        /// Must run before Get305AlterTblDetail_DropRating, which removes tblDetail.rating, the
        /// column this INSERT reads. The target tblRating has to exist before this step.
        /// </summary>
        public static string Get304MoveTblDetailRating(DatabaseType dbtype, int UserID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_MOVE_RATING_TBL_DETAIL, UserID);
            }
            return "";
        }

        /// <summary>
        /// Album ratings are copied for userID from AvgRating. This must happen before
        /// Get305AlterTblAlbums_DropRating.
        /// </summary>
        public static string Get304MoveTblAlbumRating(DatabaseType dbtype, int UserID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_MOVE_RATING_TBL_ALBUMS, UserID);
            }
            return "";
        }

        /// <summary>
        /// Artist ratings are copied the same way. This must happen before
        /// Get305AlterTblArtists_DropRating.
        /// </summary>
        public static string Get304MoveTblArtistRating(DatabaseType dbtype, int UserID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_MOVE_RATING_TBL_ARTISTS, UserID);
            }
            return "";
        }

        /// <summary>
        /// Adds tkey with ADD COLUMN on Access and plain ADD on the two server engines.
        /// </summary>
        public static string Get304AlterTblDetail_AddTKEY(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_TKEY_TBL_DETAIL, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_TKEY_TBL_DETAIL, "");
            }
            return "";
        }

        /// <summary>
        /// First web radio step: the folders get User_ID, which the SET and FK_tblwrf_tblUser steps
        /// depend on.
        /// </summary>
        public static string Get304AlterTblWRFolders_AddUserID(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_USER_ID_WR_FOLDERS, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_USER_ID_WR_FOLDERS, "");
            }
            return "";
        }

        /// <summary>
        /// All web radio folders get the one id given. For example, 4 gives UPDATE
        /// tblWebradioFolders SET User_ID = 4.
        /// </summary>
        public static string Get304SetUserIDTblWRFolders(DatabaseType dbtype, int UserID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_SET_USER_TBL_WR_FOLDERS, UserID);
            }
            return "";
        }

        /// <summary>
        /// Adds tblWebradio.User_ID ahead of its SET and its constraint.
        /// </summary>
        public static string Get304AlterTblWR_AddUserID(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_USER_ID_WR, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_USER_ID_WR, "");
            }
            return "";
        }

        /// <summary>
        /// Shared on tblWebradio is nullable, and these steps give it no value.
        /// </summary>
        public static string Get304AlterTblWR_AddShared(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_SHARED_WR, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_SHARED_WR, "");
            }
            return "";
        }

        /// <summary>
        /// Every web radio row takes the same id, since there is no WHERE clause.
        /// </summary>
        public static string Get304SetUserIDTblWR(DatabaseType dbtype, int UserID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_SET_USER_TBL_WR, UserID);
            }
            return "";
        }

        /// <summary>
        /// Adds the folder foreign key. It has to follow Get304SetUserIDTblWRFolders so that
        /// existing rows pass the check.
        /// </summary>
        public static string Get304SetUserIDTblWrfConstraint(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_WRF_CONSTRAINT);
            }
            return "";
        }

        /// <summary>
        /// Adds the web radio foreign key after its SET. The same text goes to all three engines.
        /// </summary>
        public static string Get304SetUserIDTblWrConstraint(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_WR_CONSTRAINT);
            }
            return "";
        }

        /// <summary>
        /// History gets User_ID with the usual ADD COLUMN or ADD difference.
        /// </summary>
        public static string Get304AlterTblHistory_AddUserID(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_USER_ID_HISTORY, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_USER_ID_HISTORY, "");
            }
            return "";
        }

        /// <summary>
        /// Assigns every history row to the one user given.
        /// </summary>
        public static string Get304SetUserIDTblHistory(DatabaseType dbtype, int UserID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_SET_USER_TBL_HISTORY, UserID);
            }
            return "";
        }

        /// <summary>
        /// Adds the history foreign key. It must run after the history SET.
        /// </summary>
        public static string Get304SetUserIDTblHistoryConstraint(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_304_ADD_HISTORY_CONSTRAINT);
            }
            return "";
        }

        #endregion

        #region upgrade to version 3.0.5

        /// <summary>
        /// Dropping the track Rating column discards any values not already copied by
        /// Get304MoveTblDetailRating.
        /// </summary>
        public static string Get305AlterTblDetail_DropRating(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_305_DROP_RATING_TBLDETAIL, "COLUMN");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_305_DROP_RATING_TBLDETAIL, "");
            }
            return "";
        }

        /// <summary>
        /// Removes tblAlbums.AvgRating. Get304MoveTblAlbumRating has to have run before it.
        /// </summary>
        public static string Get305AlterTblAlbums_DropRating(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_305_DROP_RATING_TBLALBUMS, "COLUMN");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_305_DROP_RATING_TBLALBUMS, "");
            }
            return "";
        }

        /// <summary>
        /// Removes tblArtists.AvgRating, the source of Get304MoveTblArtistRating.
        /// </summary>
        public static string Get305AlterTblArtists_DropRating(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_305_DROP_RATING_TBLARTISTS, "COLUMN");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_305_DROP_RATING_TBLARTISTS, "");
            }
            return "";
        }

        #endregion

        #region upgrade to version 3.0.6

        /// <summary>
        /// Must run after the isfavourite column exists on tblRating and before
        /// Get306AlterTblDetail_DropFav. For example, userID 2 gives WHERE User_ID=2, so only that
        /// user's rating rows change.
        /// </summary>
        public static string Get306AlterTblRating_MoveDataFav(DatabaseType dbtype, int userID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_306_MOVE_FAV_TBL_RATING, userID);
            }
            return "";
        }

        /// <summary>
        /// The drop must come after the move above, whose subquery reads tblDetail.isfavourite.
        /// </summary>
        public static string Get306AlterTblDetail_DropFav(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_306_DROP_FAV_TBLDETAIL, "COLUMN");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_306_DROP_FAV_TBLDETAIL, "");
            }
            return "";
        }

        /// <summary>
        /// The album move follows the same rule: it updates only existing tblAlbumRating rows of
        /// userID.
        /// </summary>
        public static string Get306AlterTblAlbumRating_MoveDataFav(DatabaseType dbtype, int userID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_306_MOVE_FAV_TBL_ALBUMRATING, userID);
            }
            return "";
        }

        /// <summary>
        /// Drops tblAlbums.isfavourite once the album move has read it.
        /// </summary>
        public static string Get306AlterTblAlbums_DropFav(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_306_DROP_FAV_TBLALBUMS, "COLUMN");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_306_DROP_FAV_TBLALBUMS, "");
            }
            return "";
        }

        /// <summary>
        /// Artist move for userID into existing tblArtistRating rows.
        /// </summary>
        public static string Get306AlterTblArtistRating_MoveDataFav(DatabaseType dbtype, int userID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_306_MOVE_FAV_TBL_ARTISTRATING, userID);
            }
            return "";
        }

        /// <summary>
        /// Drops tblArtists.isfavourite last in its group, after the artist move.
        /// </summary>
        public static string Get306AlterTblArtists_DropFav(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_306_DROP_FAV_TBLARTISTS, "COLUMN");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_306_DROP_FAV_TBLARTISTS, "");
            }
            return "";
        }

        #endregion

        #region upgrade to version 3.0.9

        /// <summary>
        /// Adds tblCategories.User_ID, the first of the three category steps.
        /// </summary>
        public static string Get309AlterTblCategories_AddUserID(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_309_ADD_USER_ID_CATEGORIES, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_309_ADD_USER_ID_CATEGORIES, "");
            }
            return "";
        }

        /// <summary>
        /// Gives every category the one id given, before the key is added.
        /// </summary>
        public static string Get309SetUserIDTblCategories(DatabaseType dbtype, int UserID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_309_SET_USER_TBL_CATEGORIES, UserID);
            }
            return "";
        }

        /// <summary>
        /// Adds the category foreign key. Run before the SET, existing non-NULL ids would have to
        /// match tblUser rows already.
        /// </summary>
        public static string Get309SetUserIDTblCategoriesConstraint(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_309_ADD_CAT_CONSTRAINT);
            }
            return "";
        }

        #endregion

        #region upgrade to version 3.0.11

        /// <summary>
        /// A long text column for service options: NTEXT on Access and SQL Server, LONGTEXT on
        /// MySQL. SqlServerCompact gets an empty string at this version.
        /// </summary>
        public static string Get311AlterTblServices_AddOptions(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_311_ADD_NTEXT_SERVICES, "COLUMN", "NTEXT");

                case DatabaseType.SqlServer:
                    return String.Format(UpgradeSqlManager.UPG_311_ADD_NTEXT_SERVICES, "", "NTEXT");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_311_ADD_NTEXT_SERVICES, "", "LONGTEXT");

            }
            return "";
        }

        #endregion

        #region upgrade to version 3.1.4

        /// <summary>
        /// From here on, SqlServerCompact is covered and shares SQL Server's plain ADD. The SQL
        /// Server and MySQL branches produce the same text.
        /// </summary>
        public static string Get314AlterTblRating_AddIsDirty(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_314_ADD_DIRTY_RATING, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_314_ADD_DIRTY_RATING, "");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_314_ADD_DIRTY_RATING, "");
            }
            return "";
        }

        /// <summary>
        /// The same isdirty column for tblDetail, with the same engine split as the rating table.
        /// </summary>
        public static string Get314AlterTblDetail_AddIsDirty(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_314_ADD_DIRTY_DETAIL, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_314_ADD_DIRTY_DETAIL, "");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_314_ADD_DIRTY_DETAIL, "");
            }
            return "";
        }

        #endregion

        #region upgrade to version 3.1.9

        /// <summary>
        /// SqlServerCompact joins Access and SQL Server on DROP COLUMN, and MySQL gets plain DROP.
        /// </summary>
        public static string Get319AlterTblDetail_DropPUID(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_319_DROP_PUID_TBLDETAIL, "COLUMN");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_319_DROP_PUID_TBLDETAIL, "");
            }
            return "";
        }

        /// <summary>
        /// Drops the PUIDChecked flag under the same keyword rule as the PUID drop above.
        /// </summary>
        public static string Get319AlterTblDetail_DropPUIDChecked(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_319_DROP_PUIDCHECKED_TBLDETAIL, "COLUMN");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_319_DROP_PUIDCHECKED_TBLDETAIL, "");
            }
            return "";
        }

        #endregion

        #region upgrade to version 3.2.0

        /// <summary>
        /// Adds downloaded with ADD COLUMN on Access and plain ADD on SQL Server, SqlServerCompact
        /// and MySQL.
        /// </summary>
        public static string Get320AlterTblArtists_AddDownloaded(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_320_ADD_DOWNLOADED, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_320_ADD_DOWNLOADED, "");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_320_ADD_DOWNLOADED, "");
            }
            return "";
        }

        #endregion

        #region upgrade to version 3.2.2

        /// <summary>
        /// Adds isfilepath under the same rule. Existing favourite paths read NULL.
        /// </summary>
        public static string Get322AlterTblFavPaths_AddIsFilePath(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_322_ADD_FILEPATH, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_322_ADD_FILEPATH, "");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_322_ADD_FILEPATH, "");
            }
            return "";
        }

        #endregion

        #region upgrade to version 3.2.4

        /// <summary>
        /// Access and SQL Server get an IDENTITY column that starts at 1 and steps by 1, and the
        /// key comes from the separate constraint method. MySQL declares the column AUTO_INCREMENT
        /// NOT NULL PRIMARY KEY in the same statement.
        /// </summary>
        public static string Get324AlterTblArtistXDetail_AddArtistXDetailPK(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_324_ADD_PK_ARTIST_X_DETAIL, "COLUMN", "INT IDENTITY (1, 1) NOT NULL");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_324_ADD_PK_ARTIST_X_DETAIL, "", "INT IDENTITY (1, 1) NOT NULL");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_324_ADD_PK_ARTIST_X_DETAIL, "", "INT AUTO_INCREMENT NOT NULL PRIMARY KEY");
            }
            return "";
        }

        /// <summary>
        /// Any type other than MySQL gets the constraint text, including SqlServerCompact and types
        /// that the column method gives an empty string. The statement succeeds only after
        /// ArtistXDetailPK exists.
        /// </summary>
        public static string Get324AlterTblArtistXDetail_AddArtistXDetailConstraint(DatabaseType dbtype)
        {
            // MySQL takes an AUTO_INCREMENT column only as a key, so it got its key with the column.
            if (dbtype == DatabaseType.MySQL) return "";
            return UpgradeSqlManager.UPG_324_ADD_ARTIST_X_DETAIL_CONSTRAINT;
        }

        /// <summary>
        /// Category link key, built the same way. The Access and SQL Server rows are numbered by
        /// the identity before the constraint is added.
        /// </summary>
        public static string Get324AlterTblCategoryXDetail_AddCategoryXDetailPK(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_324_ADD_PK_CATEGORY_X_DETAIL, "COLUMN", "INT IDENTITY (1, 1) NOT NULL");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_324_ADD_PK_CATEGORY_X_DETAIL, "", "INT IDENTITY (1, 1) NOT NULL");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_324_ADD_PK_CATEGORY_X_DETAIL, "", "INT AUTO_INCREMENT NOT NULL PRIMARY KEY");
            }
            return "";
        }

        /// <summary>
        /// As for the artist links, every non-MySQL type gets the constraint. It must follow the
        /// column step.
        /// </summary>
        public static string Get324AlterTblCategoryXDetail_AddCategoryXDetailConstraint(DatabaseType dbtype)
        {
            // MySQL takes an AUTO_INCREMENT column only as a key, so it got its key with the column.
            if (dbtype == DatabaseType.MySQL) return "";
            return UpgradeSqlManager.UPG_324_ADD_CATEGORY_X_DETAIL_CONSTRAINT;
        }

        /// <summary>
        /// Genre link key column, with the same three engine forms.
        /// </summary>
        public static string Get324AlterTblGenreXDetail_AddGenreXDetailPK(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_324_ADD_PK_GENRE_X_DETAIL, "COLUMN", "INT IDENTITY (1, 1) NOT NULL");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_324_ADD_PK_GENRE_X_DETAIL, "", "INT IDENTITY (1, 1) NOT NULL");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_324_ADD_PK_GENRE_X_DETAIL, "", "INT AUTO_INCREMENT NOT NULL PRIMARY KEY");
            }
            return "";
        }

        /// <summary>
        /// Adds PK_tblGenre_x_Detail for every type except MySQL.
        /// </summary>
        public static string Get324AlterTblGenreXDetail_AddGenreXDetailConstraint(DatabaseType dbtype)
        {
            // MySQL takes an AUTO_INCREMENT column only as a key, so it got its key with the column.
            if (dbtype == DatabaseType.MySQL) return "";
            return UpgradeSqlManager.UPG_324_ADD_GENRE_X_DETAIL_CONSTRAINT;
        }

        /// <summary>
        /// tblGenreStyleMap key column. MySQL gets its primary key in this same statement.
        /// </summary>
        public static string Get324AlterTblGenreStyleMap_AddGenreStyleMapPK(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_324_ADD_PK_GENRESTYLEMAP, "COLUMN", "INT IDENTITY (1, 1) NOT NULL");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_324_ADD_PK_GENRESTYLEMAP, "", "INT IDENTITY (1, 1) NOT NULL");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_324_ADD_PK_GENRESTYLEMAP, "", "INT AUTO_INCREMENT NOT NULL PRIMARY KEY");
            }
            return "";
        }

        /// <summary>
        /// Adds PK_tblGenreStyleMap on engines other than MySQL. It needs GenreStyleMapPK in place
        /// first.
        /// </summary>
        public static string Get324AlterTblGenreStyleMap_AddGenreStyleMapConstraint(DatabaseType dbtype)
        {
            // MySQL takes an AUTO_INCREMENT column only as a key, so it got its key with the column.
            if (dbtype == DatabaseType.MySQL) return "";
            return UpgradeSqlManager.UPG_324_ADD_GENRESTYLEMAP_CONSTRAINT;
        }

        #endregion

        #region upgrade to version 3.2.5

        /// <summary>
        /// Adds the nullable sync INT to tblPlaylists. The SQL Server and MySQL texts are
        /// identical.
        /// </summary>
        public static string Get325AlterTblPlaylists_AddSync(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_325_ADD_PK_ARTIST_X_DETAIL, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_325_ADD_PK_ARTIST_X_DETAIL, "");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_325_ADD_PK_ARTIST_X_DETAIL, "");
            }
            return "";
        }

        #endregion

        #region upgrade to version 11.x

        /// <summary>
        /// Access takes ADD COLUMN; SQL Server, SqlServerCompact and MySQL take plain ADD.
        /// </summary>
        public static string Get11_00_AlterTblDetail_AddCustom6(DatabaseType dbtype)
        {
            // Passes the field number as the text "6" into the second slot, giving ADD custom6
            // NVARCHAR(255) NULL on the server engines.
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "COLUMN", "6");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "", "6");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "", "6");
            }
            return "";
        }

        /// <summary>
        /// The same as custom6 with "7". Each custom column has its own method, so adding all five
        /// takes five calls.
        /// </summary>
        public static string Get11_00_AlterTblDetail_AddCustom7(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "COLUMN", "7");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "", "7");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "", "7");
            }
            return "";
        }

        /// <summary>
        /// custom8, formed like the others. Only the number in the second slot changes.
        /// </summary>
        public static string Get11_00_AlterTblDetail_AddCustom8(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "COLUMN", "8");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "", "8");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "", "8");
            }
            return "";
        }

        /// <summary>
        /// custom9. Access gets ADD COLUMN custom9, and the others get ADD custom9.
        /// </summary>
        public static string Get11_00_AlterTblDetail_AddCustom9(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "COLUMN", "9");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "", "9");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "", "9");
            }
            return "";
        }

        /// <summary>
        /// custom10, the last of the five added in 11.00.
        /// </summary>
        public static string Get11_00_AlterTblDetail_AddCustom10(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "COLUMN", "10");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "", "10");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_CUSTOM, "", "10");
            }
            return "";
        }

        /// <summary>
        /// ModifiedDate is added as nullable, so every existing track starts with NULL.
        /// Get11_02_AddDefaultValue later fills those NULLs.
        /// </summary>
        public static string Get11_00_AlterTblDetail_AddModifiedDate(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_MODIFIEDDATE, "COLUMN", "DateTime");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_MODIFIEDDATE, "", "DateTime");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_00_ADD_MODIFIEDDATE, "", "DATETIME");
            }
            return "";
        }

        /// <summary>
        /// ContactInfo is added as NTEXT on Access and SQL Server and as LONGTEXT on MySQL.
        /// </summary>
        public static string Get11_01_AlterTblLabels_AddContactInfo(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_01_ADD_CONTACTINFO, "COLUMN", "NTEXT");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_01_ADD_CONTACTINFO, "", "NTEXT");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_01_ADD_CONTACTINFO, "", "LONGTEXT");
            }
            return "";
        }

        /// <summary>
        /// ParentLabel is added as a nullable INT on every engine with a case.
        /// </summary>
        public static string Get11_01_AlterTblLabels_AddParentLabel(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_01_ADD_PARENTLABEL, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_01_ADD_PARENTLABEL, "");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_01_ADD_PARENTLABEL, "");
            }
            return "";
        }

        /// <summary>
        /// Access uses ALTER COLUMN as well, the same text as SQL Server. MySQL gets MODIFY COLUMN
        /// ModifiedDate DATETIME NULL.
        /// </summary>
        public static string Get11_02_AlterTblDetailModified(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_02_ALTER_MODIFIEDDATE, "ALTER", "DateTime");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_02_ALTER_MODIFIEDDATE, "ALTER", "DateTime");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_02_ALTER_MODIFIEDDATE, "MODIFY", "DATETIME");
            }
            return "";
        }

        /// <summary>
        /// The format uses a four-digit year, two-digit month, day, hour, minute and second, and a
        /// 24-hour clock. With the invariant culture, the digits and separators do not change with
        /// the machine's culture.
        /// </summary>
        public static string Get11_02_AddDefaultValue(DatabaseType dbtype, DateTime date)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    // Access takes a date literal between # signs, so the formatted text is
                    // wrapped in them rather than quoted.
                    return String.Format(UpgradeSqlManager.UPG_11_02_SET_MODIFIEDDATE, "#" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    // SQL Server and SqlServerCompact get the same formatted text, passed through
                    // QuotedString() to form a string literal.
                    return String.Format(UpgradeSqlManager.UPG_11_02_SET_MODIFIEDDATE, date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture).QuotedString());

                case DatabaseType.MySQL:
                    // MySQL gets the same quoted text as SQL Server.
                    return String.Format(UpgradeSqlManager.UPG_11_02_SET_MODIFIEDDATE, date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture).QuotedString());
            }
            return "";
        }

        /// <summary>
        /// As Get324AlterTblGenreXDetail_AddGenreXDetailPK. MySQL accepts an AUTO_INCREMENT column
        /// only as a key, so there the key comes with the column.
        /// </summary>
        public static string Get1103AlterTblLabelXDetail_AddLabelXDetailPK(DatabaseType dbtype)
        {
            // Access gets ADD COLUMN LabelXDetailPK INT IDENTITY (1, 1) NOT NULL. SQL Server and
            // SqlServerCompact get the same with plain ADD.
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_1103_ADD_PK_LABELS_X_DETAIL, "COLUMN", "INT IDENTITY (1, 1) NOT NULL");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_1103_ADD_PK_LABELS_X_DETAIL, "", "INT IDENTITY (1, 1) NOT NULL");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_1103_ADD_PK_LABELS_X_DETAIL, "", "INT AUTO_INCREMENT NOT NULL PRIMARY KEY");
            }
            return "";
        }

        /// <summary>
        /// Has to run after the LabelXDetailPK column is added. MySQL has its key already.
        /// </summary>
        public static string Get1103AlterTblLXDetail_AddLabelXDetailConstraint(DatabaseType dbtype)
        {
            // Unlike the 3.2.4 constraint methods, which return the text for any non-MySQL type,
            // this switch names its engines. An unlisted type therefore gets an empty string, the
            // same as MySQL.
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return UpgradeSqlManager.UPG_1103_ADD_LABELS_X_DETAIL_CONSTRAINT;
            }
            return "";
        }

        /// <summary>
        /// Widens publisher to 255 characters, the width of genre, so that several labels fit.
        /// </summary>
        public static string Get1105AlterTblDetail_Publisher(DatabaseType dbtype)
        {
            // Reuses the 3.0.2 template with a fixed "255" instead of the path length. Unlike in
            // 3.0.2, Access gets the statement too, with ALTER COLUMN.
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblDetail", "ALTER", "publisher", "255");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblDetail", "ALTER", "publisher", "255");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG302_ALTER_PATH_LENGTH, "tblDetail", "MODIFY", "publisher", "255");
            }
            return "";
        }

        /// <summary>
        /// Passes tblDetail into the second slot of the album-version template. The Access form
        /// reads ADD COLUMN AlbumVersion.
        /// </summary>
        public static string Get11_06_AlterTblDetail_AddAlbumVersion(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_06_ADD_ALBUMVERSION, "COLUMN", "tblDetail");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_06_ADD_ALBUMVERSION, "", "tblDetail");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_06_ADD_ALBUMVERSION, "", "tblDetail");
            }
            return "";
        }

        /// <summary>
        /// The same template with tblAlbums as the table, so both tables end up with the same
        /// 128-character column.
        /// </summary>
        public static string Get11_06_AlterTblAlbums_AddAlbumVersion(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_06_ADD_ALBUMVERSION, "COLUMN", "tblAlbums");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_06_ADD_ALBUMVERSION, "", "tblAlbums");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_06_ADD_ALBUMVERSION, "", "tblAlbums");
            }
            return "";
        }

        /// <summary>
        /// Formed goes into the column slot of the label-year template and becomes a nullable INT.
        /// </summary>
        public static string Get11_07_AlterTblLabels_AddFormed(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_07_ADD_LABEL_YEAR, "COLUMN", "Formed");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_07_ADD_LABEL_YEAR, "", "Formed");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_07_ADD_LABEL_YEAR, "", "Formed");
            }
            return "";
        }

        /// <summary>
        /// Disbanded uses the same template as Formed. Only the column name differs.
        /// </summary>
        public static string Get11_07_AlterTblLabels_AddDisbanded(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_07_ADD_LABEL_YEAR, "COLUMN", "Disbanded");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_07_ADD_LABEL_YEAR, "", "Disbanded");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_07_ADD_LABEL_YEAR, "", "Disbanded");
            }
            return "";
        }

        /// <summary>
        /// RecYear is added before the year map is read. The map's values can only be stored once
        /// this column exists.
        /// </summary>
        public static string Get11_08_AlterTblAlbums_AddRecYear(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                    return String.Format(UpgradeSqlManager.UPG_11_08_ADD_RECYEAR, "COLUMN");

                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(UpgradeSqlManager.UPG_11_08_ADD_RECYEAR, "");

                case DatabaseType.MySQL:
                    return String.Format(UpgradeSqlManager.UPG_11_08_ADD_RECYEAR, "");
            }
            return "";
        }

        /// <summary>
        /// The same query on every engine.
        /// </summary>
        public static string Get11_08_GetMapRecYear(DatabaseType dbtype)
        {
            // The second column is the unnamed MIN(recyear), so it has to be read by position. For
            // example, album 7 with recyear 0, 5 and 3 gives one row (7, 3), because recyear > 0
            // drops the 0. An album with no track year above 0 gives no row.
            return UpgradeSqlManager.UPG_11_08_GET_MAP_RECYEAR;
        }

        #endregion
    }
}
