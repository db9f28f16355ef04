/*
 * Brings a stored database schema forward one version at a time. Each public UpgradeDatabaseToNNN
 * method applies the statements for one target version and records that version through
 * UpgradeSqlManager.GetUpdateVersion. Most steps follow the same pattern: open a connection from
 * connection.GetActiveConnection, begin a transaction on a Command, run ExecuteNonQueryTrans
 * statements, then commit only if command.ErrorMessage is still null, and otherwise copy that
 * message into errorMessage and roll back. The data-migration steps (3.16 genres, 3.19 PUIDs,
 * 11.03 labels, 11.08 recording years) first read rows through ExecuteReader into in-memory helper
 * lists, then write the derived rows inside the transaction. Every public method returns its
 * target version string whether or not it succeeded, so callers must read errorMessage, which
 * stays empty on success; progress text goes to notifyCallback, always with 0 as the first
 * argument.
 */
using RenbeZo.Helium.DB.Data;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.Sql;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;

namespace RenbeZo.Helium.DB
{
    public class HeliumDatabaseUpgrade
    {
        /// <summary>
        /// Composite-format SQL templates filled with string.Format. A {0} or {1} slot receives
        /// already-rendered text, so integer IDs appear as plain digits. The templates put no
        /// quotes around a slot that takes a name, so callers pass genre, label and PUID strings
        /// through QuotedString(true) before formatting.
        /// </summary>
        internal class SqlConstants
        {
            /// <summary>
            /// {0} takes the recording year and {1} the album ID; UpgradeDatabaseTo11_08 issues one
            /// of these per entry of its album-to-year map.
            /// </summary>
            public const string SQL_INSERT_RECYEAR = "UPDATE tblAlbums SET RecYear={0} WHERE Album_ID={1}";
            /// <summary>
            /// Returns the total row count of tblDetail as one scalar; the genre and label
            /// migrations read it only to show "n/total" in their progress messages.
            /// </summary>
            public const string SQL_GET_DETAIL_COUNT = "SELECT COUNT(detail_id) FROM tblDetail";
            /// <summary>
            /// The database name goes inside square brackets as {0} and the table name inside a
            /// quoted literal as {1}. OptimizeSqlServerDatabase doubles any ']' in the database
            /// name before it is placed here.
            /// </summary>
            public const string STR_DEFRAG_INDEX = "DBCC INDEXDEFRAG ([{0}], '{1}')";
            public const string SQL_GET_LABELS = "SELECT LabelName, Label_ID FROM tblLabels";
            public const string SQL_CREATE_NEW_LABEL = "INSERT INTO tblLabels (LabelName) VALUES({0})";
            public const string SQL_GET_LABEL_ID = "SELECT Label_ID FROM tblLabels WHERE LabelName = {0}";
            public const string SQL_GET_DETAIL_LABELS = "SELECT Detail_ID, Publisher FROM tblDetail";
            public const string SQL_INSERT_INTO_LABEL_X_DETAIL = "INSERT INTO tblLabels_x_Detail (Detail_ID, Label_ID) VALUES({0}, {1})";
            /// <summary>
            /// Deletes every label whose name still contains a semicolon, that is, each combined
            /// entry that 11.03 has already split into single labels and linked through
            /// tblLabels_x_Detail.
            /// </summary>
            public const string SQL_HOUSEKEEP_LABELS = "DELETE FROM tblLabels WHERE LabelName LIKE '%;%'";
            /// <summary>
            /// DISTINCT returns each Publisher text once, so 11.03 checks each value against the
            /// known labels only one time, however many tracks carry it.
            /// </summary>
            public const string SQL_GET_ALL_DETAIL_LABELS = "SELECT DISTINCT Publisher FROM tblDetail";
            public const string SQL_GET_TYPE = "SELECT DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tblDetail' AND  COLUMN_NAME = 'ModifiedDate' ";
            /// <summary>
            /// Used as a probe in 3.22: the statement fails when tblFavPaths has no isfilepath
            /// column, and that failure is how the column's absence is detected.
            /// </summary>
            public const string SQL_SELECT_ISFAV_PATH = "SELECT isfilepath FROM tblFavPaths";
            public const string SQL_SELECT_USERID = "SELECT User_ID FROM tblUser";
            /// <summary>
            /// The IS NOT NULL filter lets UpgradeDatabaseTo319 call GetString on the PUID column
            /// without a DBNull check; values that are blank after trimming are dropped there
            /// instead.
            /// </summary>
            public const string SQL_GET_PUIDS = "SELECT Detail_ID, PUID FROM tblDetail WHERE PUID IS NOT NULL";
            /// <summary>
            /// Writes one tblID row with the fixed IDType 3, the quoted PUID as {0} and the owning
            /// Detail_ID as ReferenceID in {1}.
            /// </summary>
            public const string SQL_CREATE_PUID = "INSERT INTO tblID (IDType, ID, ReferenceID) VALUES (3, {0}, {1})";
            /// <summary>
            /// Returns one User_ID row per user rather than a single number; 3.18 and 3.23 read
            /// every row into a list of IDs and act once per user.
            /// </summary>
            public const string SQL_GET_USER_COUNT = "SELECT User_ID FROM tblUser";
            public const string SQL_GET_GENRES = "SELECT GenreName, Genre_ID FROM tblGenres";
            public const string SQL_CREATE_NEW_GENRE = "INSERT INTO tblGenres (GenreName) VALUES({0})";
            public const string SQL_GET_GENRE_ID = "SELECT Genre_ID FROM tblGenres WHERE GenreName = {0}";
            public const string SQL_GET_DETAIL_GENRES = "SELECT Detail_ID, Genre FROM tblDetail";
            public const string SQL_INSERT_INTO_GENRE_X_DETAIL = "INSERT INTO tblGenre_x_Detail (Detail_ID, Genre_ID) VALUES({0}, {1})";
            /// <summary>
            /// Deletes every genre whose name still contains a semicolon, that is, each combined
            /// entry that 3.16 has already split into single genres and linked through
            /// tblGenre_x_Detail.
            /// </summary>
            public const string SQL_HOUSEKEEP_GENRES = "DELETE FROM tblGenres WHERE GenreName LIKE '%;%'";
            
        }
        #region "3.16"
        /// <summary>
        /// Linear, case-insensitive search comparing ToLower forms; returns the ID of the first
        /// entry whose name matches s, or -1 when none does. For a list [Rock=1, Jazz=5], "jazz"
        /// gives 5 and "Blues" gives -1. No trimming happens here, so " Pop" does not match "Pop"
        /// unless the caller trims first. Each call walks the whole list, so the mapping loops cost
        /// list length times number of values looked up. s and every Genre must be non-null, since
        /// ToLower is called on both.
        /// </summary>
        private static int GetGenreOrLabelId(List<GenreHelper> list, string s)
        {
            foreach(GenreHelper h in list)
                if (s.ToLower() == h.Genre.ToLower())
                {
                    return h.GenreID;
                }
            // -1 is the "not found" marker every caller tests for. In 3.16 only IDs above 0 are
            // loaded, so -1 cannot collide with a real genre ID there.
            return -1;
        }

        /// <summary>
        /// Pairs a tblDetail ID with either a genre ID (3.16) or a label ID (11.03). A value of -1
        /// in either field marks a detail ID read as NULL or a name that could not be resolved.
        /// </summary>
        internal class GenreXDetailHelper
        {
            public int DetailId;
            public int GenreId;
        }

        /// <summary>
        /// Name/ID pair used for genres in 3.16 and, unchanged, for labels in 11.03: Genre holds
        /// the name and GenreID the database ID.
        /// </summary>
        internal class GenreHelper
        {
            public string Genre;
            public int GenreID;
        }
        #endregion

        #region "3.19"

        /// <summary>
        /// One PUID value read from tblDetail together with the Detail_ID it belonged to, held in
        /// memory until 3.19 writes it into tblID.
        /// </summary>
        internal class PUIDHelper
        {
            public string PUID;
            public int DetailId;
        }
        #endregion

        /// <summary>
        /// Performs a 'mssql' index defragmentation on a given table
        /// </summary>
        private static void OptimizeSqlServerDatabase(Command command, string dbName, string tableName, NotifyCallback notifyCallback)
        {
            // Runs outside any transaction through command.ExecuteNonQuery. The only caller,
            // UpgradeDatabaseTo11_04, invokes it only when the database type is SqlServer, since
            // DBCC INDEXDEFRAG is SQL Server syntax.
            notifyCallback(0, string.Format("Defrag {0}", tableName));
            // Doubling ']' keeps a database name such as Music]Lib inside its brackets as
            // [Music]]Lib]. tableName is inserted as given; the callers shown pass fixed table
            // names.
            command.ExecuteNonQuery(string.Format(SqlConstants.STR_DEFRAG_INDEX, dbName.Replace("]", "]]"), tableName));
        }

        /// <summary>
        /// Applies the 3.00 schema changes as a long run of builder statements, each chosen by
        /// connection.dbtype, all inside a single transaction together with the version update, so
        /// the whole step is committed or rolled back as one unit.
        /// </summary>
        public static string UpgradeDatabaseTo300(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            // One Command carries both the transaction and the accumulated ErrorMessage for the
            // whole method. BeginTransaction, every ExecuteNonQueryTrans and the final commit or
            // rollback must go through this same instance, as every step below does.
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    // Begins the transaction only after Open; each statement below is handed the
                    // same conn, so all of them run against this transaction.
                    command.BeginTransaction(conn);
                    notifyCallback(0, "3.00: Countries");
                    // Each builder receives connection.dbtype and returns the statement text for
                    // that database type; the order of the calls is the order in which the
                    // statements reach the database.
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblCountries(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Genre Style");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterGenreStyle(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Genre Style Map");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterGenreStyleMap(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Genres");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblGenres(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Playlist Folders");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblPlaylistFolders(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Playlists");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblPlaylists(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Webradio Folders");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblWebradioFolders(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Webradio");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblWebradio(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Collections");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblLibraries(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Publishers");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblLabels(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Artists");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblArtists(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Albums");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblAlbums(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Artist Relations");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblArtistRelations(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Volumes");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblVolumes(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Volume Paths");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblVolumePaths(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Detail");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblDetail(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Comments");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblComments(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Lyrics");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblLyrics(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Favourites");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblFavourites(connection.dbtype), conn);

                    notifyCallback(0, "3.00: History");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblHistory(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Entries");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblEntries(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Categories");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblCategories(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Category >> Detail");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblCategory_x_Detail(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Artist >> Detail");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblArtists_x_Detail(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Album Reviews");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterAlbumReviewTable(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Version");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblVersion(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Temp");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTemp(connection.dbtype), conn);

                    notifyCallback(0, "3.00: Videos");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblVideos(connection.dbtype), conn);

                    notifyCallback(0, "3.00: iPod");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get300AlterTblIpod(connection.dbtype), conn);

                    // The version row is written inside the same transaction as the schema
                    // changes, so a rollback discards the new version number together with the
                    // changes.
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.00"), conn);

                    // No check sits between the statements, so this single test after the last one
                    // decides commit or rollback for the whole step.
                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.00: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.00: Error upgrading database");
                        // errorMessage is assigned only on this path; on success it keeps the
                        // String.Empty set at the top of the method.
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    // Runs whether the statements succeed or throw, so the connection is released
                    // even when an exception leaves the method before commit or rollback.
                    conn.Dispose();
                }
            }
            // The version string is returned on both the commit and the rollback path; only
            // errorMessage tells the two apart.
            return "3.00";
        }

        /// <summary>
        /// Adds the PUID and PUIDChecked columns to tblDetail in one transaction. 3.19 later copies
        /// the PUID values into tblID and drops both columns again.
        /// </summary>
        public static string UpgradeDatabaseTo301(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.01: Detail (PUID)");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get301AlterTblDetailPUID(connection.dbtype), conn);

                    notifyCallback(0, "3.01: Detail (PUID Checked)");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get301AlterTblDetailPUIDChecked(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.01"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.01: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.01: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }

                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.01";
        }

        /// <summary>
        /// Groups the path-length statements under one progress message. They share one transaction
        /// with the version update, so all of them are committed or rolled back together.
        /// </summary>
        public static string UpgradeDatabaseTo302(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try 
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.02: Upgrade length of path fields");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get302AlterTblDetail_path(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get302AlterTblAlbums_AlbumPath(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get302AlterTblAlbums_AlbumPicturePath(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get302AlterTblLabels_LabelPicturePath(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get302AlterTblArtists_ArtistPicturePath(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get302AlterTblVolumePaths_Path(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.02"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.02: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.02: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.02";
        }

        /// <summary>
        /// Adds favourite columns to the detail, album and artist tables, changes the videos table,
        /// then drops the old favourites, all in one transaction.
        /// </summary>
        public static string UpgradeDatabaseTo303(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.03: Detail");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get303AlterTblDetail_AddFavourite(connection.dbtype), conn);

                    notifyCallback(0, "3.03: Albums");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get303AlterTblAlbums_AddFavourite(connection.dbtype), conn);

                    notifyCallback(0, "3.03: Artists");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get303AlterTblArtists_AddFavourite(connection.dbtype), conn);

                    notifyCallback(0, "3.03: Videos");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get303AlterTblVideosOrderID(connection.dbtype), conn);

                    notifyCallback(0, "3.03: Old favourites");
                    // Runs after the three favourite columns are added, so the new columns already
                    // exist by the time the old favourites are removed.
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get303DropOldFavourites(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.03"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.03: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.03: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.03";
        }

        /// <summary>
        /// Introduces users, groups, per-user ownership and per-user ratings. Unlike the other
        /// steps it commits twice partway through and begins a new transaction each time. As a
        /// result, the users table, the default user and the group tables stay in place even if a
        /// later statement in this method fails and only the final part is rolled back.
        /// </summary>
        public static string UpgradeDatabaseTo304(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.04: User");
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblUsers(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateDefaultUser(connection.dbtype), conn);
                    // This commit comes before the ExecuteScalar below, which is not handed conn,
                    // so the default user row that the lookup reads has already been committed.
                    command.CommitTransaction();

                    command.BeginTransaction(conn);

                    // The cast unboxes, so the scalar must be a boxed Int32; a boxed Int64 would
                    // throw InvalidCastException, the case that 3.23 tests for explicitly.
                    int DefaultUserId = (int)command.ExecuteScalar(SqlManager.GetReturnDefaultUserID(connection.dbtype));


                    notifyCallback(0, "3.04: Groups");
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblGroup(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblGroupRole(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblUserGroup(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateDefaultGroup(connection.dbtype), conn);
                    // Second commit, again before a lookup that is not given conn; the default
                    // group has to exist before its ID is read and then used for the group role
                    // and the user-group link.
                    command.CommitTransaction();

                    command.BeginTransaction(conn);
                        
                    int DefaultGroupId = (int)command.ExecuteScalar(SqlManager.GetReturnDefaultGroupID(connection.dbtype));

                    // Links the default group to role value 1 and puts the default user into that
                    // group; both IDs come from the two lookups above.
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateDefaultGroupRole(connection.dbtype, DefaultGroupId, 1), conn);
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateDefaultUserGroup(connection.dbtype, DefaultUserId, DefaultGroupId), conn);

                    notifyCallback(0, "3.04: Playlist Folders");
                    // Each ownership column is added first and then filled with DefaultUserId, so
                    // rows that existed before the upgrade belong to the default user. The same
                    // add-then-fill order repeats for playlists, history, webradio folders and
                    // webradio.
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304AlterTblPlaylistFolders_AddUserID(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304SetUserIDTblPlaylistFolders(connection.dbtype, DefaultUserId), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304AlterTblPlaylists_AddUserID(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304AlterTblPlaylists_AddShared(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304SetUserIDTblPlaylists(connection.dbtype, DefaultUserId), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304AlterTblPlaylists_DropPicture(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304AlterTblHistory_AddUserID(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304SetUserIDTblHistory(connection.dbtype, DefaultUserId), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304SetUserIDTblHistoryConstraint(connection.dbtype), conn);
				
                    // The playlist folder and playlist constraints are applied only now, after
                    // both tables were filled with DefaultUserId above, so no existing row lacks a
                    // user ID when they take effect.
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304SetUserIDTblPlsfConstraint(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304SetUserIDTblPlsConstraint(connection.dbtype), conn);

                    notifyCallback(0, "3.04: Webradio");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304AlterTblWRFolders_AddUserID(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304SetUserIDTblWRFolders(connection.dbtype, DefaultUserId), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304AlterTblWR_AddUserID(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304AlterTblWR_AddShared(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304SetUserIDTblWR(connection.dbtype, DefaultUserId), conn);
                    // As with playlists, the webradio folder and webradio constraints follow the
                    // fills, so both tables already hold the default user ID in every row.
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304SetUserIDTblWrfConstraint(connection.dbtype), conn);
				
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304SetUserIDTblWrConstraint(connection.dbtype), conn);

                    notifyCallback(0, "3.04: Smart Playlists");
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblSmpFolders(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblSmps(connection.dbtype), conn);

                    notifyCallback(0, "3.04: Artist Rating");
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblArtistRating(connection.dbtype), conn);
                    // The rating table is created before the move statement that fills it, and
                    // each move is built with DefaultUserId, so the rows it writes carry the
                    // default user. The album and detail ratings below follow the same
                    // create-then-move order.
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304MoveTblArtistRating(connection.dbtype, DefaultUserId), conn);
                    
                    notifyCallback(0, "3.04: Album Rating");
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblAlbumRating(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304MoveTblAlbumRating(connection.dbtype, DefaultUserId), conn);

                    notifyCallback(0, "3.04: Rating");
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblRating(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304MoveTblDetailRating(connection.dbtype, DefaultUserId), conn);

                    notifyCallback(0, "3.04: Initial Key");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get304AlterTblDetail_AddTKEY(connection.dbtype), conn);


                    // Plain CREATE INDEX statements, identical for every database type, index the
                    // detail, album, artist and user foreign-key columns of the three rating
                    // tables created above.
                    command.ExecuteNonQueryTrans("CREATE INDEX idx_FK_tblRating_tblDetail on tblRating(Detail_ID)", conn);
                    command.ExecuteNonQueryTrans("CREATE INDEX idx_FK_tblRating_tblUser on tblRating(User_ID)", conn);
                    command.ExecuteNonQueryTrans("CREATE INDEX idx_FK_tblAlbumRating_tblAlbums on tblAlbumRating(Album_ID)", conn);
                    command.ExecuteNonQueryTrans("CREATE INDEX idx_FK_tblAlbumRating_tblUser on tblAlbumRating(User_ID)", conn);
                    command.ExecuteNonQueryTrans("CREATE INDEX idx_FK_tblArtistRating_tblArtists on tblArtistRating(Artist_ID)", conn);
                    command.ExecuteNonQueryTrans("CREATE INDEX idx_FK_tblArtistRating_tblUser on tblArtistRating(User_ID)", conn);
					
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.04"), conn);
					
                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.04: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.04: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }



                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.04";
        }

        /// <summary>
        /// Drops the rating columns from the detail, album and artist tables in one transaction;
        /// from 3.04 on, the separate per-user rating tables hold the ratings.
        /// </summary>
        public static string UpgradeDatabaseTo305(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.05: Detail");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get305AlterTblDetail_DropRating(connection.dbtype), conn);

                    notifyCallback(0, "3.05: Albums");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get305AlterTblAlbums_DropRating(connection.dbtype), conn);

                    notifyCallback(0, "3.05: Artists");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get305AlterTblArtists_DropRating(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.05"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.05: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.05: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.05";
        }

        /// <summary>
        /// Moves favourite flags into the per-user rating tables for the default user, drops the
        /// old favourite columns, and seeds genre-style mappings only when none exist yet.
        /// </summary>
        public static string UpgradeDatabaseTo306(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    // This lookup is not given conn, so it can run before conn.Open; its result is
                    // passed into each of the three move statements below.
                    int DefaultUserId = (int)command.ExecuteScalar(SqlManager.GetReturnDefaultUserID(connection.dbtype));
                    conn.Open();
                    int cnt;
                    // Any exception while counting, for example when the genre style table cannot
                    // be queried, is taken as a count of 0. The same applies to the map count that
                    // follows, and both zeros together let the seeding step below run.
                    try
                    {
                        cnt = (int)command.ExecuteScalar(SqlManager.GetGenreStyleCount(connection.dbtype));

                    }
                    catch (Exception) { cnt = 0; }
                    int cntMap;
                    try
                    {
                        cntMap = (int)command.ExecuteScalar(SqlManager.GetGenreStyleMapCount(connection.dbtype));

                    }
                    catch (Exception) { cntMap = 0; }
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.06: Detail");
                    // In each pair the move runs before its matching drop, so the favourite values
                    // are copied while their source column still exists.
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get306AlterTblRating_MoveDataFav(connection.dbtype, DefaultUserId), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get306AlterTblDetail_DropFav(connection.dbtype), conn);

                    notifyCallback(0, "3.06: Albums");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get306AlterTblAlbumRating_MoveDataFav(connection.dbtype, DefaultUserId), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get306AlterTblAlbums_DropFav(connection.dbtype), conn);


                    notifyCallback(0, "3.06: Artists");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get306AlterTblArtistRating_MoveDataFav(connection.dbtype, DefaultUserId), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get306AlterTblArtists_DropFav(connection.dbtype), conn);

                    notifyCallback(0, "3.06: Genre Styles");
                    // Seeding runs only when both counts are 0, so existing styles or mappings are
                    // left alone. For example, cnt 12 with cntMap 0 skips it.
                    // CreateGenreStyleMappings receives connection rather than conn or command.
                    if (cnt == 0 && cntMap == 0) ManagerHelpers.CreateGenreStyleMappings(connection);


                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.06"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.06: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.06: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.06";
        }

        /// <summary>
        /// Creates the podcast folder, podcast and podcast item tables in that order, within one
        /// transaction together with the version update.
        /// </summary>
        public static string UpgradeDatabaseTo307(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.07: Podcasts");
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblPodcastFolders(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblPodcast(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblPodcastItems(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.07"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.07: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.07: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.07";
        }

        /// <summary>
        /// Creates the user mappings table; as in the other single-table steps, the create and the
        /// version update share one transaction.
        /// </summary>
        public static string UpgradeDatabaseTo308(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.08: Usermappings");
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblUserMappings(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.08"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.08: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.08: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.08";
        }

        /// <summary>
        /// Uses the same add, fill and constrain order as 3.04: the category owner column is added,
        /// set to the default user for existing rows, and only then constrained.
        /// </summary>
        public static string UpgradeDatabaseTo309(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    // Read after BeginTransaction, but through a call that is not given conn; the
                    // value feeds the fill statement for existing category rows.
                    int DefaultUserId = (int)command.ExecuteScalar(SqlManager.GetReturnDefaultUserID(connection.dbtype));

                    notifyCallback(0, "3.09: Categories");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get309AlterTblCategories_AddUserID(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get309SetUserIDTblCategories(connection.dbtype, DefaultUserId), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get309SetUserIDTblCategoriesConstraint(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.09"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.09: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.09: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.09";
        }

        /// <summary>
        /// Creates the services table and records version 3.10 in one transaction.
        /// </summary>
        public static string UpgradeDatabaseTo310(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.10: Services");
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblServices(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.10"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.10: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.10: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.10";
        }

        /// <summary>
        /// Only records version 3.11: the "Extend services" message is sent, but no schema
        /// statement runs for it.
        /// </summary>
        public static string UpgradeDatabaseTo311(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.11: Extend services");

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.11"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.11: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.11: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.11";
        }

        /// <summary>
        /// HousekeepRating receives both command and conn, so whatever it executes goes through the
        /// same Command whose ErrorMessage decides the commit below.
        /// </summary>
        public static string UpgradeDatabaseTo312(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.12: Housekeep rating");
                    ManagerHelpers.HousekeepRating(command, conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.12"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.12: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.12: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.12";
        }

        /// <summary>
        /// Creates the favourite paths table; 3.22 later adds its isfilepath column when that
        /// column is missing.
        /// </summary>
        public static string UpgradeDatabaseTo313(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.13: Favourite paths");
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblFavPaths(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.13"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.13: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.13: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.13";
        }

        /// <summary>
        /// Adds IsDirty columns to tblRating and tblDetail. Access databases skip both statements,
        /// and for them only the version statement runs.
        /// </summary>
        public static string UpgradeDatabaseTo314(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();

                    if (connection.dbtype != DatabaseType.Access)
                    {
                        command.BeginTransaction(conn);

                        notifyCallback(0, "3.14: Update tblRating");
                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get314AlterTblRating_AddIsDirty(connection.dbtype), conn);

                        notifyCallback(0, "3.14: Update tblDetail");
                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get314AlterTblDetail_AddIsDirty(connection.dbtype), conn);
                    }

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.14"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.14: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.14: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "3.14";
        }
        
        #region "3.16"
        /// <summary>
        /// Creates the templates table and records version 3.15. Unlike most steps, it sends no
        /// progress message before the work, only the final one.
        /// </summary>
        public static string UpgradeDatabaseTo315(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblTemplates(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.15"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.15: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.15: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }
            return "3.15";
        }

        /// <summary>
        /// Builds a many-to-many link between tblDetail and tblGenres from the free-text Genre
        /// column. It reads the genres into memory, creates a genre row for each part of a
        /// semicolon-separated name that has none, and maps every tblDetail row to the genre IDs of
        /// its parts. Then, inside one transaction, it creates tblGenre_x_Detail, inserts the
        /// mappings and deletes the combined genre rows.
        /// </summary>
        public static string UpgradeDatabaseTo316(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            notifyCallback(0, "3.16: Locating existing genres");
            List<GenreHelper> existingList = new List<GenreHelper>();


            //'a' list of all correctly interpreted genres
            string sqlGetGenres = SqlConstants.SQL_GET_GENRES;
            // Reads outside any transaction. Only rows with an ID above 0 are kept, and names are
            // trimmed so later comparisons ignore surrounding spaces.
            DbDataReader reader = command.ExecuteReader(sqlGetGenres, connection.GetActiveConnection());
            while (reader.Read())
            {
                string sGenre = reader.GetDbString(0);
                int iGenreID = reader.GetDbInt(1);

                if (iGenreID > 0)
                {
                    GenreHelper h = new GenreHelper();
                    h.Genre = sGenre.Trim();
                    h.GenreID = iGenreID;

                    existingList.Add(h);
                }
            }
            reader.Close();

            //'b' list of all genres that need to be created
            notifyCallback(0, "3.16: Splitting genres");
            List<string> missingList = new List<string>();
            // Only names that contain a semicolon are split. Example: with Rock=1, Pop=2, "Rock;
            // Jazz"=3 and "jazz;Pop"=4, the parts Rock and Pop are found, while Jazz and jazz both
            // go to missingList because neither matches an existing name yet.
            foreach (GenreHelper genre in existingList)
            {
                if (genre.Genre.IndexOf(";", StringComparison.Ordinal) != -1)
                {
                    string genres = genre.Genre;
                    List<string> list = new List<string>(genres.Split(';'));
                    foreach (string s in list) //iterate these seperated values
                    {
                        string tmp = s.Trim();
                        if (GetGenreOrLabelId(existingList, tmp) == -1 && tmp != String.Empty)
                        {
                            missingList.Add(tmp);
                        }
                    }

                }
            }

            //insert any missing genre, with correct number
            notifyCallback(0, "3.16: Creating new genres");
            // missingList can hold the same name twice, in different cases or from different rows.
            // Each name is looked up again in existingList, which grows after every insert, so in
            // the example "Jazz" is created and the later "jazz" matches it and is skipped.
            foreach (string s in missingList)
            {
                int iGenreID = -1;

                foreach (GenreHelper h in existingList)
                    if (s.ToLower() == h.Genre.ToLower())
                    {
                        iGenreID = h.GenreID;
                        break;
                    }

                if (iGenreID == -1) // if genre wasn't found elsewhere..
                {
                    // The insert and the ID lookup run before BeginTransaction below, so that
                    // transaction's rollback does not include the new genre rows.
                    sqlGetGenres = String.Format(SqlConstants.SQL_CREATE_NEW_GENRE, s.QuotedString(true));
                    command.ExecuteNonQuery(sqlGetGenres);

                    // The new ID is read back by name, and only the first returned row is used. If
                    // no row comes back, iGenreID stays -1 and the name is not added to
                    // existingList, so parts with that name get no mapping.
                    sqlGetGenres = String.Format(SqlConstants.SQL_GET_GENRE_ID, s.QuotedString(true));
                    reader = command.ExecuteReader(sqlGetGenres, connection.GetActiveConnection());
                    while (reader.Read())
                    {
                        iGenreID = reader.GetInt32(0);
                        break; // exit now
                    }
                    reader.Close();

                    if (iGenreID != -1)
                    {
                        GenreHelper ng = new GenreHelper();
                        ng.Genre = s;
                        ng.GenreID = iGenreID;

                        existingList.Add(ng);
                    }
                }
            }

            //further analysis of dataset for mapping
            int iDetailCount = 0;
            // Read only to show the total in the progress messages of the mapping loop.
            sqlGetGenres = SqlConstants.SQL_GET_DETAIL_COUNT;
            reader = command.ExecuteReader(sqlGetGenres, connection.GetActiveConnection());
            while (reader.Read()) { iDetailCount = reader.GetInt32(0); break; }
            reader.Close();

            //create the map from all genre/detail relationships
            notifyCallback(0, "3.16: Creating genre mappings");
            List<GenreXDetailHelper> mappings = new List<GenreXDetailHelper>();
            sqlGetGenres = SqlConstants.SQL_GET_DETAIL_GENRES;
            reader = command.ExecuteReader(sqlGetGenres, connection.GetActiveConnection());
            int existingCount = 0;
            while (reader.Read())
            {
                // The mask is true when existingCount is 511, 1023, 1535 and so on, so a message
                // goes out once every 512 rows, reporting 512, 1024, 1536 out of iDetailCount.
                if ((existingCount & 511) == 511)
                {
                    notifyCallback(0, string.Format("3.16: Creating genre mappings ({0}/{1})", existingCount + 1, iDetailCount));
                }
                existingCount++;

                // A NULL Detail_ID becomes -1 and a NULL Genre becomes the empty string, so the
                // checks below need no DBNull handling.
                int iDetailID = -1;
                if (!reader.IsDBNull(0))
                {
                    iDetailID = reader.GetInt32(0);
                }
                string sGenre = string.Empty;
                if (!reader.IsDBNull(1))
                {
                    sGenre = reader.GetString(1);
                }
                int iGenreID = -1;

                // Semicolon values are split, and each trimmed, non-empty part that resolves to a
                // genre becomes one mapping. For detail 10 with "Rock; Jazz", once Jazz has ID 5,
                // this adds (10,1) and (10,5); a part with no genre row is skipped.
                if (sGenre.IndexOf(";") != -1)
                {
                    string genres = sGenre;
                    List<string> list = new List<string>(genres.Split(';'));
                    foreach (string s in list) //iterate these seperated values
                    {
                        string tmp = s.Trim();
                        if (tmp != String.Empty)
                        {
                            iGenreID = GetGenreOrLabelId(existingList, tmp);
                            if (iGenreID != -1)
                            {
                                GenreXDetailHelper m = new GenreXDetailHelper();
                                m.DetailId = iDetailID;
                                m.GenreId = iGenreID;

                                mappings.Add(m);
                            }
                        }
                    }

                }
                else if (sGenre != String.Empty && iDetailID != -1)
                {
                    // A single value is used only with a known detail ID and a non-empty name. It
                    // is trimmed before the lookup, and an unresolved name adds no mapping.
                    iGenreID = GetGenreOrLabelId(existingList, sGenre.Trim());

                    if (iGenreID != -1)
                    {
                        GenreXDetailHelper m = new GenreXDetailHelper();
                        m.DetailId = iDetailID;
                        m.GenreId = iGenreID;

                        mappings.Add(m);
                    }
                }
            }
            reader.Close();



            //and do some db operations
            using (DbConnection sconn = connection.GetActiveConnection())
            {
                try
                {
                    sconn.Open();
                    command.BeginTransaction(sconn);

                    //create the new m2m db table, with proper FKs
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblGenre_x_Detail(connection.dbtype), sconn);

                    //create lots of mappings...
                    notifyCallback(0, "3.16: Creating genre relations");
                    // Each mapping becomes one INSERT inside the transaction, so a large library
                    // produces as many statements as mappings, and all of them share the final
                    // commit or rollback.
                    foreach (GenreXDetailHelper xd in mappings)
                    {
                        sqlGetGenres = string.Format(SqlConstants.SQL_INSERT_INTO_GENRE_X_DETAIL, xd.DetailId, xd.GenreId);
                        command.ExecuteNonQueryTrans(sqlGetGenres, sconn);
                    }

                    // Every value containing a semicolon took the split path, and its parts
                    // contain none, so no mapping refers to a genre whose name contains a
                    // semicolon; this delete removes only combined rows that no new link uses.
                    command.ExecuteNonQueryTrans(SqlConstants.SQL_HOUSEKEEP_GENRES, sconn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.16"), sconn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.16: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.16: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    sconn.Dispose();
                }
            }
            return "3.16";
        }
        #endregion

        #region "3.17"
        /// <summary>
        /// Creates tblID, the table that 3.19 writes PUID rows into, so this step has to have run
        /// before that one.
        /// </summary>
        public static string UpgradeDatabaseTo317(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblID(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.17"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.17: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.17: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }
            return "3.17";
        }
        #endregion

        #region "3.18"
        /// <summary>
        /// Creates the user texts table in a transaction. Then, after that connection is disposed,
        /// it calls CreateRatingNamesForDefaultUser once for each user ID.
        /// </summary>
        public static string UpgradeDatabaseTo318(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblUserTexts(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.18"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.18: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.18: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
                // A new Command is used for the reads after the transaction. This code sits
                // outside the try, so it runs after both the commit and the rollback path, and its
                // work is not part of the version transaction.
                command = new Command(connection);
                List<int> userId = new List<int>();
                DbDataReader reader = command.ExecuteReader(SqlConstants.SQL_GET_USER_COUNT, connection.GetActiveConnection());
                while (reader.Read()) { userId.Add(reader.GetInt32(0)); }
                reader.Close();
                foreach (int id in userId)
                {
                    // Called with every user ID, not only the default user's, because the list
                    // holds one entry per tblUser row.
                    ManagerHelpers.CreateRatingNamesForDefaultUser(connection, id);
                }
            }
            return "3.18";

        }
        #endregion

        #region "3.19"
        /// <summary>
        /// Moves PUID values from tblDetail into tblID rows, then drops the two PUID columns,
        /// reading before the transaction and writing inside it.
        /// </summary>
        public static string UpgradeDatabaseTo319(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;

            List<PUIDHelper> puidList = new List<PUIDHelper>();
            string sqlGetPUIDs = SqlConstants.SQL_GET_PUIDS;

            DbDataReader reader = command.ExecuteReader(sqlGetPUIDs, connection.GetActiveConnection());

            while (reader.Read())
            {
                int DetailID = reader.GetInt32(0);
                // GetString does not meet DBNull here because the query excludes NULL PUIDs;
                // values that are blank after Trim are skipped below.
                string PUID = reader.GetString(1).Trim();

                if (!String.IsNullOrEmpty(PUID))
                {
                    PUIDHelper h = new PUIDHelper();
                    h.PUID = PUID;
                    h.DetailId = DetailID;

                    puidList.Add(h);
                }
            }

            reader.Close();

            using (DbConnection conn = connection.GetActiveConnection())
            {
                try {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "3.19: Moving PUIDs");
                    // Every insert runs before the drops, so the values are copied while the
                    // columns still exist, and all inserts share one transaction with the drops
                    // and the version update.
                    foreach (PUIDHelper p in puidList)
                    {
                        sqlGetPUIDs = string.Format(SqlConstants.SQL_CREATE_PUID, p.PUID.QuotedString(true), p.DetailId);
                        command.ExecuteNonQueryTrans(sqlGetPUIDs, conn);
                    }


                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get319AlterTblDetail_DropPUID(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get319AlterTblDetail_DropPUIDChecked(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.19"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.19: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.19: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }
            return "3.19";
        }

        #endregion

        #region "3.20"
        /// <summary>
        /// Adds indexes on the genre link table and tblGenres in plain SQL, except on SQL Server
        /// Compact, where only the version is recorded.
        /// </summary>
        public static string UpgradeDatabaseTo320(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    #region indices

                    if (connection.dbtype != DatabaseType.SqlServerCompact)
                    {

                    command.ExecuteNonQueryTrans("CREATE INDEX idx_FK_IDX_FK_tblGenre_x_Detail_Det on tblGenre_x_Detail(Detail_id)", conn);
                    command.ExecuteNonQueryTrans("CREATE INDEX idx_FK_IDX_FK_tblGenre_x_Detail_Gen on tblGenre_x_Detail(Genre_id)", conn);

                    command.ExecuteNonQueryTrans("CREATE INDEX idx_FK_IDX_FK_tblGenres_GenreID on tblGenres(Genre_id)", conn);
                    
                    }

                    #endregion

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.20"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.20: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.20: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }
            return "3.20";
        }
        #endregion

        #region "3.21"
        /// <summary>
        /// Runs the Get320AlterTblArtists_AddDownloaded builder under version 3.21, in its own
        /// transaction with the version update.
        /// </summary>
        public static string UpgradeDatabaseTo321(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;

            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get320AlterTblArtists_AddDownloaded(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.21"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.21: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.21: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }
            return "3.21";
        }
        #endregion

        #region "3.22"
        /// <summary>
        /// Adds isfilepath to tblFavPaths only when a probe shows it is absent, so the step does
        /// not fail on a database that already has the column.
        /// </summary>
        public static string UpgradeDatabaseTo322(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;

            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);
                    bool alreadyContainsIsFilepath = false;
                    try
                    {
                        // The probe SELECT runs inside the transaction. Either a recorded
                        // ErrorMessage or a thrown exception is read as "column missing".
                        command.ExecuteNonQueryTrans(SqlConstants.SQL_SELECT_ISFAV_PATH, conn);/* check if isfilepath already exists */
                        if (command.ErrorMessage != null)
                        {
                            alreadyContainsIsFilepath = false;
                        }
                        else
                        {
                            alreadyContainsIsFilepath = true;
                        }
                    }
                    catch (Exception)
                    { alreadyContainsIsFilepath = false; }
                    // The probe's error is cleared before the alter. Otherwise the expected
                    // failure on a database without the column would make the final check roll the
                    // whole step back.
                    command.clearError();

                    #region alters

                    if (!alreadyContainsIsFilepath)
                    {
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get322AlterTblFavPaths_AddIsFilePath(connection.dbtype), conn);
                    }
                    

                    #endregion

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.22"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.22: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.22: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }
            return "3.22";
        }
        #endregion

        #region "3.23"
        /// <summary>
        /// Creates two groups, "Editing" with role value 2 and "Move, rename and delete" with role
        /// value 3, and adds every existing user to both. All of this runs through ExecuteNonQuery
        /// before the transaction, which then only records version 3.23.
        /// </summary>
        public static string UpgradeDatabaseTo323(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;

            List<int> userId = new List<int>();
            // The reader is drained into userId and closed before any insert runs; both groups are
            // then linked to each collected ID.
            DbDataReader reader = command.ExecuteReader(SqlConstants.SQL_GET_USER_COUNT, connection.GetActiveConnection());
            while (reader.Read()) { userId.Add(reader.GetInt32(0)); }
            reader.Close();

            command.ExecuteNonQuery("INSERT INTO tblGroup (GroupName) VALUES ('Editing')");

            int DefaultGroupId = -1;
            string s = SqlManager.GetGroupID(connection.dbtype, "Editing");
            // A boxed value can only be unboxed to its exact type, so a boxed Int64 and anything
            // else are handled separately. For Int64 the lookup runs a second time and the long is
            // converted with an explicit (int) cast; otherwise the result is unboxed directly as
            // int.
            object outcome = command.ExecuteScalar(s);
            if (outcome is Int64)
            {
                Int64 temp = (Int64)command.ExecuteScalar(SqlManager.GetGroupID(connection.dbtype, "Editing"));
                DefaultGroupId = (int)temp;
            }
            else
            {
                DefaultGroupId = (int)outcome;

            }
            command.ExecuteNonQuery(SqlManager.GetCreateDefaultGroupRole(connection.dbtype, DefaultGroupId, 2));
            foreach (int currentUserId in userId)
            {
                // One user-group row per user ID; with users 1, 4 and 7, this issues three inserts
                // for the Editing group, and the loop below does the same for the second group.
                command.ExecuteNonQuery(SqlManager.GetCreateDefaultUserGroup(connection.dbtype, currentUserId, DefaultGroupId));
            }

            command.ExecuteNonQuery("INSERT INTO tblGroup (GroupName) VALUES ('Move, rename and delete')");

            int DefaultGroupId2 = -1;
            outcome = command.ExecuteScalar(SqlManager.GetGroupID(connection.dbtype, "Move, rename and delete"));
            if (outcome is Int64)
            {
                Int64 temp = (Int64)command.ExecuteScalar(SqlManager.GetGroupID(connection.dbtype, "Move, rename and delete"));
                DefaultGroupId2 = (int)temp;
            }
            else
            {
                DefaultGroupId2 = (int)outcome;
            }
            command.ExecuteNonQuery(SqlManager.GetCreateDefaultGroupRole(connection.dbtype, DefaultGroupId2, 3));
            foreach (int currentUserId in userId)
            {
                command.ExecuteNonQuery(SqlManager.GetCreateDefaultUserGroup(connection.dbtype, currentUserId, DefaultGroupId2));
            }



            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);


                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.23"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.23: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.23: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }
            return "3.23";
        }
        #endregion

        #region "3.24"
        /// <summary>
        /// Adds primary keys and then constraints to the artist, category and genre link tables and
        /// to the genre style map; each key precedes its table's constraint. On SQL Server Compact
        /// none of these run, and only the version is recorded.
        /// </summary>
        public static string UpgradeDatabaseTo324(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;

            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    // primary keys and constraints for the relation tables
                    if (connection.dbtype != DatabaseType.SqlServerCompact)
                    {
                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get324AlterTblArtistXDetail_AddArtistXDetailPK(connection.dbtype), conn);
                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get324AlterTblArtistXDetail_AddArtistXDetailConstraint(connection.dbtype), conn);

                        //other editing: Category, Genre, GenreStyleMap
                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get324AlterTblCategoryXDetail_AddCategoryXDetailPK(connection.dbtype), conn);
                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get324AlterTblCategoryXDetail_AddCategoryXDetailConstraint(connection.dbtype), conn);

                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get324AlterTblGenreXDetail_AddGenreXDetailPK(connection.dbtype), conn);
                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get324AlterTblGenreXDetail_AddGenreXDetailConstraint(connection.dbtype), conn);

                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get324AlterTblGenreStyleMap_AddGenreStyleMapPK(connection.dbtype), conn);
                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get324AlterTblGenreStyleMap_AddGenreStyleMapConstraint(connection.dbtype), conn);
                    }


                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.24"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.24: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.24: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }
            return "3.24";
        }
        #endregion
        
        #region "3.25"
        /// <summary>
        /// Adds the sync column to tblPlaylists through its builder, in one transaction with the
        /// version update.
        /// </summary>
        public static string UpgradeDatabaseTo325(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;

            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get325AlterTblPlaylists_AddSync(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.25"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.25: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.25: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }
            return "3.25";
        }
        #endregion
        
        #region "3.26"
        /// <summary>
        /// Creates tblBulk; 10.01 later adds an index on its filename column.
        /// </summary>
        public static string UpgradeDatabaseTo326(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;

            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);


                    notifyCallback(0, "3.26: Create tblBulk");
                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblBulk(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("3.26"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "3.26: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "3.26: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }

            return "3.26";
        }
        #endregion

        #region "10.0"
        /// <summary>
        /// Changes no schema; it only records version 10.0 inside a transaction, with the same
        /// commit-or-rollback check as the other steps.
        /// </summary>
        public static string UpgradeDatabaseTo10_0(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;

            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("10.0"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "10.0: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "10.0: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }

            return "10.0";
        }
        #endregion
        
        #region "10.01"
        /// <summary>
        /// Indexes tblBulk(filename) with the same plain SQL for every database type.
        /// </summary>
        public static string UpgradeDatabaseTo10_01(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "10.01: Create index");
                    command.ExecuteNonQueryTrans("CREATE INDEX IDX_tblBulk_Filename on tblBulk(filename)", conn);  

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("10.01"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "10.01: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "10.01: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "10.01";
        }
        #endregion
        
        #region "10.02"
        /// <summary>
        /// Four plain CREATE INDEX statements on tblDetail and tblRating. In the composite ones the
        /// first column listed (album_id, Parent_Detail_ID, detail_id) is the one a filter must use
        /// for the index to serve it.
        /// </summary>
        public static string UpgradeDatabaseTo10_02(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "10.02: Create index");
                    command.ExecuteNonQueryTrans("CREATE INDEX IDX_tblDetail_album_id on tblDetail(album_id)", conn);  
                    command.ExecuteNonQueryTrans("CREATE INDEX IDX_tblDetail_album_id_detail_id on tblDetail(album_id, detail_id)", conn);  
                    command.ExecuteNonQueryTrans("CREATE INDEX IDX_tblDetail_pdid_detail_id on tblDetail(Parent_Detail_ID, detail_id)", conn);
                    command.ExecuteNonQueryTrans("CREATE INDEX IDX_tblRating_All_Fields on tblRating(detail_id, user_id, rating_id)", conn);  

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("10.02"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "10.02: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "10.02: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }
                finally
                {
                    conn.Dispose();
                }
            }
            return "10.02";
        }
        #endregion

        #region "11.00"
        /// <summary>
        /// Adds the tblDetail columns Custom6 through Custom10 in one transaction.
        /// </summary>
        public static string UpgradeDatabaseTo11_00(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;

            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "11.00: Create custom fields");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get11_00_AlterTblDetail_AddCustom6(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get11_00_AlterTblDetail_AddCustom7(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get11_00_AlterTblDetail_AddCustom8(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get11_00_AlterTblDetail_AddCustom9(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get11_00_AlterTblDetail_AddCustom10(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("11.00"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "11.00: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "11.00: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }

            return "11.00";
        }
        #endregion
        
        #region "11.01"
        /// <summary>
        /// Extends tblLabels with contact info and a parent label, and adds ModifiedDate to
        /// tblDetail, the column that 11.02 then checks and changes.
        /// </summary>
        public static string UpgradeDatabaseTo11_01(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;

            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "11.01: Extend labels");
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get11_01_AlterTblLabels_AddContactInfo(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get11_01_AlterTblLabels_AddParentLabel(connection.dbtype), conn);
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.Get11_00_AlterTblDetail_AddModifiedDate(connection.dbtype), conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("11.01"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "11.01: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "11.01: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }
            return "11.01";
        }
        #endregion

        #region "11.02"
        /// <summary>
        /// Makes sure tblDetail.ModifiedDate has the expected type and sets a default value. On SQL
        /// Server it first reads the column's DATA_TYPE and skips the alter when the type is
        /// already datetime; on every other database type the alter always runs.
        /// </summary>
        public static string UpgradeDatabaseTo11_02(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            bool requires_ctype = true;
            errorMessage = String.Empty;


            Command command = new Command(connection);
            if (connection.dbtype == DatabaseType.SqlServer)
            {
                DbConnection outerConn = connection.GetActiveConnection();
                try
                {
                    string column_type = "";
                    string column_query = "SELECT DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'tblDetail' AND "+
                               " COLUMN_NAME = 'ModifiedDate' ";
                    
                    // The type probe reads through its own connection, disposed in the finally,
                    // before the transaction's connection is created.
                    DbDataReader reader = command.ExecuteReader(column_query, outerConn);
                    while (reader.Read())
                    {
                        column_type = reader.GetString(0);
                        // Compared case-insensitively: "DATETIME" or "datetime" gives false and
                        // skips the alter, while "nvarchar" gives true. If the query returns no
                        // row, requires_ctype keeps its initial true.
                        requires_ctype =  column_type.ToLower() != "datetime" ? true: false;
                    }
                    reader.Close();

                }

                finally /* guarantees close */
                {
                    outerConn.Dispose();
                }
            }
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    notifyCallback(0, "11.02: Updating Detail");
                    if (requires_ctype)
                    {
                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get11_02_AlterTblDetailModified(connection.dbtype), conn);
                    }

                    notifyCallback(0, "11.02: Updating ModifiedDate");
                    // DateTime.Now is captured once and passed to the builder that produces the
                    // default-value statement.
                    DateTime now = DateTime.Now;

                    // priorError records whether an earlier statement in this step already set an
                    // error. If none did, any error from the default-value statement is cleared
                    // afterwards, so that statement alone cannot cause a rollback; a thrown
                    // exception is caught and its error cleared as well.
                    string priorError = command.ErrorMessage;
                    try
                    {
                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get11_02_AddDefaultValue(connection.dbtype, now), conn);
                    }
                    catch { command.ClearErrorMessage(); } // reset any error
                    if (priorError == null)
                    {
                        command.ClearErrorMessage();
                    }

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("11.02"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "11.02: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "11.02: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }

            return "11.02";
        }
        #endregion

        #region "11.03"
        /// <summary>
        /// Builds tblLabels_x_Detail from the free-text Publisher column of tblDetail. It follows
        /// the same read, split, create, map and insert sequence as 3.16, but for labels, and
        /// writes a cumulative progress log to upgrade_11_03.txt.
        /// </summary>
        public static string UpgradeDatabaseTo11_03(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            errorMessage = String.Empty;
            string filename = "upgrade_11_03.txt";
            // sb accumulates every progress line, and each SaveDebugFile call is handed the whole
            // text so far, so the latest call carries every line written before it.
            StringBuilder sb = new StringBuilder();
            Command command = new Command(connection);
            notifyCallback(0, "11.03: Locating existing labels");
            sb.AppendLine("11.03: Locating existing labels");
            List<GenreHelper> existingList = new List<GenreHelper>();

            string sqlGetLabels = SqlConstants.SQL_GET_LABELS;
            DbDataReader reader = command.ExecuteReader(sqlGetLabels, connection.GetActiveConnection());
            while (reader.Read())
            {
                string sLabel = reader.GetDbString(0);
                int iLabelID = reader.GetDbInt(1);
                GenreHelper h = new GenreHelper();
                h.Genre = sLabel.Trim();
                h.GenreID = iLabelID;
                // The helper is built for every row but kept only when its ID is above 0; its name
                // has been trimmed above.
                if (iLabelID > 0)
                {
                    existingList.Add(h);
                }
            }
            reader.Close();
            GeneralHelper.SaveDebugFile(sb, filename);

            //'b' list of all labels that need to be created
            notifyCallback(0, "11.03: Splitting labels");
            sb.AppendLine("11.03: Splitting labels");
            List<string> missingList = new List<string>();
            foreach (GenreHelper genre in existingList)
            {
                if (genre.Genre.IndexOf(";") != -1)
                {
                    string genres = genre.Genre;
                    List<string> list = new List<string>(genres.Split(';'));
                    foreach (string s in list) //iterate these seperated values
                    {
                        string tmp = s.Trim();
                        if (GetGenreOrLabelId(existingList, tmp) == -1 && tmp != String.Empty)
                        {
                            missingList.Add(tmp);
                        }
                    }
                }
            }

            GeneralHelper.SaveDebugFile(sb, filename);

            // make a list of ALL detail labels, including those which previously were present in the view
            sb.AppendLine("11.03: Locating missing labels");
            // Every distinct Publisher value that matches no label name is added to missingList
            // untrimmed and unsplit. A value such as "A; B" is therefore created as one label
            // here; because its name contains a semicolon, the housekeeping delete at the end
            // removes it again.
            sqlGetLabels = SqlConstants.SQL_GET_ALL_DETAIL_LABELS;
            reader = command.ExecuteReader(sqlGetLabels, connection.GetActiveConnection());
            while (reader.Read())
            {
                string sLabel = reader.GetDbString(0);
                
                if (GetGenreOrLabelId(existingList, sLabel) == -1)
                {
                    missingList.Add(sLabel);
                }
            }
            reader.Close();

            // insert any missing label, with correct number
            notifyCallback(0, "11.03: Creating new labels");
            GeneralHelper.SaveDebugFile(sb, filename);
            sb.AppendLine("11.03: Creating new labels");
            foreach (string s in missingList)
            {
                int iGenreID = -1;

                foreach (GenreHelper h in existingList)
                    if (s.ToLower() == h.Genre.ToLower())
                    {
                        iGenreID = h.GenreID;
                        break;
                    }

                if (iGenreID == -1) // if label wasn't found elsewhere..
                {
                    // Any exception from the insert is swallowed, and the loop continues with the
                    // next name.
                    try
                    {
                        sqlGetLabels = String.Format(SqlConstants.SQL_CREATE_NEW_LABEL, s.QuotedString(true));
                        command.ExecuteNonQuery(sqlGetLabels);
                        GenreHelper ng = new GenreHelper();
                        ng.Genre = s;
                        // iGenreID is still -1 here. This entry only stops a later case-variant or
                        // repeated name in missingList from being inserted again, because
                        // existingList is cleared and reloaded with real IDs right after the loop.
                        ng.GenreID = iGenreID;

                        existingList.Add(ng);

                    }
                    catch (Exception)
                    { // duplicated inserts
                    }
                }
            }

            sqlGetLabels = SqlConstants.SQL_GET_LABELS;
            reader = command.ExecuteReader(sqlGetLabels, connection.GetActiveConnection());
            // The reload reads every tblLabels row with no ID filter and no trimming, so the
            // mapping below matches names as stored and gets their database IDs.
            existingList.Clear();
            while (reader.Read())
            {
                GenreHelper h = new GenreHelper();
                h.Genre = reader.GetDbString(0);
                h.GenreID = reader.GetDbInt(1);

                existingList.Add(h);
            }

            reader.Close();
            GeneralHelper.SaveDebugFile(sb, filename);

            // make a map of all usages of label
            sb.AppendLine("11.03: Create mappings");
            int iDetailCount = 0;
            sqlGetLabels = SqlConstants.SQL_GET_DETAIL_COUNT;
            reader = command.ExecuteReader(sqlGetLabels, connection.GetActiveConnection());
            while (reader.Read()) { iDetailCount = reader.GetInt32(0); break; }
            reader.Close();
            GeneralHelper.SaveDebugFile(sb, filename);
            notifyCallback(0, "11.03: Creating label mappings");
            List<GenreXDetailHelper> mappings = new List<GenreXDetailHelper>();
            sqlGetLabels = SqlConstants.SQL_GET_DETAIL_LABELS; 
            reader = command.ExecuteReader(sqlGetLabels, connection.GetActiveConnection());
            int existingCount = 0;
            while (reader.Read())
            {
                // Progress every 1024 rows: the mask is true at 1023, 2047 and so on, reported as
                // 1024/total and 2048/total, and each report also rewrites the log file.
                if ((existingCount & 1023) == 1023)
                {
                    notifyCallback(0, string.Format("11.03: Creating label mappings ({0}/{1})", existingCount + 1, iDetailCount));
                    sb.AppendLine(string.Format("11.03: Creating label mappings ({0}/{1})", existingCount + 1, iDetailCount));
                    GeneralHelper.SaveDebugFile(sb, filename);
                }
                existingCount++;
                int iDetailID = -1;
                if (!reader.IsDBNull(0))
                {
                    iDetailID = reader.GetInt32(0);
                }
                string sLabel = string.Empty;
                if (!reader.IsDBNull(1))
                {
                    sLabel = reader.GetString(1);
                }
                int iGenreID = -1;

                // Same split rule as 3.16: each trimmed, non-empty part is looked up, and only
                // resolved parts add a mapping, so "A; B" for detail 10 with A=3 and B=8 gives
                // (10,3) and (10,8).
                if (sLabel.IndexOf(";") != -1)
                {
                    string genres = sLabel;
                    List<string> list = new List<string>(genres.Split(';'));
                    foreach (string s in list) //iterate these seperated values
                    {
                        string tmp = s.Trim();
                        if (tmp != String.Empty)
                        {
                            iGenreID = GetGenreOrLabelId(existingList, tmp);
                            if (iGenreID != -1)
                            {
                                GenreXDetailHelper m = new GenreXDetailHelper();
                                m.DetailId = iDetailID;
                                m.GenreId = iGenreID;

                                mappings.Add(m);
                            }
                        }
                    }

                }
                else if (sLabel != String.Empty && iDetailID != -1)
                {
                    // Here the single value is looked up untrimmed, and the mapping is added even
                    // when the lookup returns -1. Such pairs are dropped by the -1 check before
                    // insertion.
                    iGenreID = GetGenreOrLabelId(existingList, sLabel);

                    GenreXDetailHelper m = new GenreXDetailHelper();
                    m.DetailId = iDetailID;
                    m.GenreId = iGenreID;

                    mappings.Add(m);
                }
            }
            reader.Close();
            GeneralHelper.SaveDebugFile(sb, filename);
            using (DbConnection sconn = connection.GetActiveConnection())
            {
                try
                {
                    sconn.Open();
                    command.BeginTransaction(sconn);

                    //create the new m2m db table, with proper FKs

                    command.ExecuteNonQueryTrans(SqlManager.GetCreateTblLabels_x_Detail(connection.dbtype), sconn);


                    // The primary key and constraint are added after the table is created and
                    // before any mapping is inserted; SQL Server Compact gets neither.
                    if (connection.dbtype != DatabaseType.SqlServerCompact)
                    {
                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get1103AlterTblLabelXDetail_AddLabelXDetailPK(connection.dbtype), sconn);

                        command.ExecuteNonQueryTrans(UpgradeSqlManager.Get1103AlterTblLXDetail_AddLabelXDetailConstraint(connection.dbtype), sconn);
                    }

                    GeneralHelper.SaveDebugFile(sb, filename);

                    //create lots of mappings...
                    notifyCallback(0, "11.03: Creating label relations");
                    sb.AppendLine("11.03: Creating label relations");
                    // existingCount is reset and reused as the insert counter, so these progress
                    // messages count mappings against mappings.Count.
                    existingCount = 0;
                    foreach (GenreXDetailHelper xd in mappings)
                    {
                        if ((existingCount & 1023) == 1023)
                        {
                            notifyCallback(0, string.Format("11.03: Creating label relations ({0}/{1})", existingCount + 1, mappings.Count));
                            sb.AppendLine(string.Format("11.03: Creating label relations ({0}/{1})", existingCount + 1, mappings.Count));
                            GeneralHelper.SaveDebugFile(sb, filename);

                        }
                        existingCount++;

                        // Pairs with an unknown detail (-1) or an unresolved label (-1) are
                        // skipped here. This is the only filter for the -1 label IDs that the
                        // single-value path lets through.
                        if (xd.DetailId != -1 && xd.GenreId != -1)
                        {
                            sqlGetLabels = string.Format(SqlConstants.SQL_INSERT_INTO_LABEL_X_DETAIL, xd.DetailId, xd.GenreId);
                            command.ExecuteNonQueryTrans(sqlGetLabels, sconn);
                        }
                    }
                    sb.AppendLine("11.03: Housekeep");
                    GeneralHelper.SaveDebugFile(sb, filename);

                    // As with the genre housekeeping, values with a semicolon were split before
                    // lookup, so no inserted link points at a label whose name contains one.
                    command.ExecuteNonQueryTrans(SqlConstants.SQL_HOUSEKEEP_LABELS, sconn);

                    sb.AppendLine("11.03: Version");
                    GeneralHelper.SaveDebugFile(sb, filename);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("11.03"), sconn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "11.03: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "11.03: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    sconn.Dispose();
                }
            }
            return "11.03";
        }
        #endregion

        #region "11.04"
        /// <summary>
        /// Adds indexes on the label link table and tblLabels, except on SQL Server Compact. Then,
        /// for SQL Server only, it defragments the indexes of twelve tables after the transaction
        /// has finished.
        /// </summary>
        public static string UpgradeDatabaseTo11_04(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {

            Command command = new Command(connection);
            errorMessage = String.Empty;
            
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);

                    #region indices
                    notifyCallback(0, "11.04: Create indexes");

                    if (connection.dbtype != DatabaseType.SqlServerCompact)
                    {

                        command.ExecuteNonQueryTrans("CREATE INDEX idx_FK_IDX_FK_tblLabels_x_Detail_Det on tblLabels_x_Detail(Detail_id)", conn);
                        command.ExecuteNonQueryTrans("CREATE INDEX idx_FK_IDX_FK_tblLabels_x_Detail_Gen on tblLabels_x_Detail(Label_id)", conn);

                        command.ExecuteNonQueryTrans("CREATE INDEX idx_FK_IDX_FK_tblLabels_LabelsID on tblLabels(Label_id)", conn);

                    }

                    #endregion


                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("11.04"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "11.04: Updating version");
                        command.CommitTransaction();
                        
                    }
                    else
                    {
                        notifyCallback(0, "11.0.4: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }

            // only performs optimizations for SQL Server, otherwise ignore
            if (connection.dbtype == DatabaseType.SqlServer)
            {
                // do the defrag AFTER the updates

                // affected tables that may benefit from an optimization
                OptimizeSqlServerDatabase(command, connection.DatabaseName, "tblAlbums", notifyCallback);
                // Like the call just above, each of these runs through ExecuteNonQuery after conn
                // was disposed and after the commit or rollback, so they are not part of the
                // version transaction and run on either outcome.
                OptimizeSqlServerDatabase(command, connection.DatabaseName, "tblArtist_x_detail", notifyCallback);
                OptimizeSqlServerDatabase(command, connection.DatabaseName, "tblArtists", notifyCallback);
                OptimizeSqlServerDatabase(command, connection.DatabaseName, "tblDetail", notifyCallback);
                OptimizeSqlServerDatabase(command, connection.DatabaseName, "tblEntries", notifyCallback);
                OptimizeSqlServerDatabase(command, connection.DatabaseName, "tblGenre_x_detail", notifyCallback);
                OptimizeSqlServerDatabase(command, connection.DatabaseName, "tblGenres", notifyCallback);
                OptimizeSqlServerDatabase(command, connection.DatabaseName, "tblLabels_x_detail", notifyCallback);
                OptimizeSqlServerDatabase(command, connection.DatabaseName, "tblLabels", notifyCallback);
                OptimizeSqlServerDatabase(command, connection.DatabaseName, "tblRating", notifyCallback);
                OptimizeSqlServerDatabase(command, connection.DatabaseName, "tblAlbumRating", notifyCallback);
                OptimizeSqlServerDatabase(command, connection.DatabaseName, "tblArtistRating", notifyCallback);

            }

            return "11.04";
        }
        #endregion

        #region "11.05"
        /// <summary>
        /// Changes the Publisher column of tblDetail. On databases other than SQL Server Compact,
        /// its index is dropped before the change and recreated after it.
        /// </summary>
        public static string UpgradeDatabaseTo11_05(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);
                    notifyCallback(0, "11.05: Alter publisher");
                    string sql;
                    if (connection.dbtype != DatabaseType.SqlServerCompact)
                    {
                        // SQL Server rejects ALTER COLUMN on a column that an index depends on, so
                        // IDX_tblDetail_publisher is removed first; table.index is SQL Server's
                        // DROP INDEX form.
                        sql = "DROP INDEX tblDetail.IDX_tblDetail_publisher";
                        command.ExecuteNonQueryTrans(sql, conn);
                    }
                    string fieldsql = UpgradeSqlManager.Get1105AlterTblDetail_Publisher(connection.dbtype);
                    command.ExecuteNonQueryTrans(fieldsql, conn);
                    if (connection.dbtype != DatabaseType.SqlServerCompact)
                    {
                        // Recreated under the same name on the altered column, inside the same
                        // transaction as the drop and the alter.
                        command.ExecuteNonQueryTrans("CREATE INDEX IDX_tblDetail_publisher on tblDetail(publisher)", conn);
                    }
                    
                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("11.05"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "11.05: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "11.05: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }

            return "11.05";
        }
        #endregion

        #region "11.06"
        /// <summary>
        /// Adds an album version column to both tblDetail and tblAlbums in one transaction with the
        /// version update.
        /// </summary>
        public static string UpgradeDatabaseTo11_06(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);
                    notifyCallback(0, "11.06: Alter tblDetail");
                    string fieldsql = UpgradeSqlManager.Get11_06_AlterTblDetail_AddAlbumVersion(connection.dbtype);
                    command.ExecuteNonQueryTrans(fieldsql, conn);
                    fieldsql = UpgradeSqlManager.Get11_06_AlterTblAlbums_AddAlbumVersion(connection.dbtype);
                    command.ExecuteNonQueryTrans(fieldsql, conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("11.06"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "11.06: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "11.06: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }

            return "11.06";
        }
        #endregion

        #region "11.07"
        /// <summary>
        /// Adds formed and disbanded columns to tblLabels in one transaction with the version
        /// update.
        /// </summary>
        public static string UpgradeDatabaseTo11_07(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            errorMessage = String.Empty;
            
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);
                    notifyCallback(0, "11.07: Alter tblLabels");
                    string fieldsql = UpgradeSqlManager.Get11_07_AlterTblLabels_AddFormed(connection.dbtype);
                    command.ExecuteNonQueryTrans(fieldsql, conn);
                    fieldsql = UpgradeSqlManager.Get11_07_AlterTblLabels_AddDisbanded(connection.dbtype);
                    command.ExecuteNonQueryTrans(fieldsql, conn);

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("11.07"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "11.07: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "11.07: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }

            return "11.07";
        }
        #endregion

        #region "11.08"
        /// <summary>
        /// Adds a RecYear column to tblAlbums and fills it from values read before the column
        /// exists. Each album ID and year pair from the Get11_08_GetMapRecYear query becomes one
        /// UPDATE inside the transaction.
        /// </summary>
        public static string UpgradeDatabaseTo11_08(Connection connection, NotifyCallback notifyCallback, out string errorMessage)
        {
            Command command = new Command(connection);
            DbDataReader initialReader = command.ExecuteReader(UpgradeSqlManager.Get11_08_GetMapRecYear(connection.dbtype), connection.GetActiveConnection());
            Dictionary<int, int> mapRecYear = new Dictionary<int, int>();
            while (initialReader.Read())
            {
                int albumId = initialReader.GetDbInt(0);
                int recYear = initialReader.GetDbInt(1);
                // Dictionary.Add throws ArgumentException on a repeated album ID, so the query
                // must return each album at most once; that exception would leave the method
                // before any schema change.
                mapRecYear.Add(albumId, recYear);
            }
            initialReader.Close();
            errorMessage = String.Empty;
            
            using (DbConnection conn = connection.GetActiveConnection())
            {
                try
                {
                    conn.Open();
                    command.BeginTransaction(conn);
                    notifyCallback(0, "11.08: Alter tblAlbums");
                    string sql = UpgradeSqlManager.Get11_08_AlterTblAlbums_AddRecYear(connection.dbtype);
                    // The column is added before the update loop, since every UPDATE below writes
                    // RecYear.
                    command.ExecuteNonQueryTrans(sql, conn);

                    notifyCallback(0, "11.08: mapping values");
                    int counter = 0;
                    foreach (KeyValuePair<int, int> pair in mapRecYear)
                    {
                        // Progress every 1024 updates: counter 1023 reports 1024 of
                        // mapRecYear.Count, counter 2047 reports 2048.
                        if ((counter & 1023) == 1023)
                        {
                            notifyCallback(0, string.Format("11.08: Creating recyear ({0}/{1})", counter + 1, mapRecYear.Count));
                        }
                        counter++;

                        // Both values are ints, so they are written as plain digits: album 42 with
                        // year 1999 becomes UPDATE tblAlbums SET RecYear=1999 WHERE Album_ID=42.
                        sql = string.Format(SqlConstants.SQL_INSERT_RECYEAR, pair.Value, pair.Key);
                        command.ExecuteNonQueryTrans(sql, conn);
                    }

                    command.ExecuteNonQueryTrans(UpgradeSqlManager.GetUpdateVersion("11.08"), conn);

                    if (command.ErrorMessage == null)
                    {
                        notifyCallback(0, "11.08: Updating version");
                        command.CommitTransaction();
                    }
                    else
                    {
                        notifyCallback(0, "11.08: Error upgrading database");
                        errorMessage = command.ErrorMessage;
                        command.RollbackTransaction();
                    }
                }

                finally /* guarantees close */
                {
                    conn.Dispose();
                }
            }
            return "11.08";
        }
        #endregion
    }
}
