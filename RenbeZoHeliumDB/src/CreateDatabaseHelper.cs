/*
 * Creates an empty Helium database on SQL Server Compact, MySQL or SQL Server, then builds its
 * full schema and seed data. Each Create*Db method makes or checks the empty database and reports
 * problems through a bool and an out message. Only after that succeeds does it call CreateTables
 * on the given Connection. CreateTables runs a fixed, ordered series of statements through one
 * Command: user and group tables with their default rows, the content tables, added columns, the
 * version row, indexes, and finally the helper-driven seed data. connection.dbtype chooses the
 * dialect of each statement and skips some steps on particular engines.
 */
using Helium.Models.Types;
using RenbeZo.Helium.DB.Sql;
using System;
using System.Text;
using System.IO;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace RenbeZo.Helium.DB
{
    public static class CreateDatabaseHelper
    {




        /// <summary>
        /// Builds every table, default row and index on the given connection, in order, and returns
        /// 0 on every path that completes. A failing statement throws out of this method, because
        /// nothing here catches exceptions. The statements that ran before it stay in place.
        /// </summary>
        public static int CreateTables(Connection connection)
        {
            // A single Command is reused for every statement below, so all of them run against the
            // same connection.
            Command c = new Command(connection);

            // The users table must exist before the default user row is inserted; that row must
            // exist before its id is read back further down.
            c.ExecuteNonQuery(SqlManager.GetCreateTblUsers(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateDefaultUser(connection.dbtype));

            // The group, group-role and user-group tables are created before any group row or link
            // is inserted into them.
            c.ExecuteNonQuery(SqlManager.GetCreateTblGroup(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblGroupRole(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblUserGroup(connection.dbtype));

            // The scalar can come back boxed as long or as int, depending on the engine. A boxed
            // value unboxes only to its exact type, so a long is unboxed first and then narrowed,
            // e.g. 1L becomes 1. Any other boxed type makes the int cast throw.
            object oDefaultUserID = c.ExecuteScalar(SqlManager.GetReturnDefaultUserID(connection.dbtype));
            int userId;
            if (oDefaultUserID is long)
            {
                long lUserId = (long)oDefaultUserID;
                userId = (int)lUserId;
            }
            else
            {
                userId = (int)oDefaultUserID;
            }

            //create default group
            c.ExecuteNonQuery(SqlManager.GetCreateDefaultGroup(connection.dbtype));
            // The same object variable is reused to hold the default group's id. The long/int
            // branching is the same as for the user id.
            oDefaultUserID = c.ExecuteScalar(SqlManager.GetReturnDefaultGroupID(connection.dbtype));
            int groupId;
            if (oDefaultUserID is long)
            {
                // In the long branch the id query runs a second time, and that second result is
                // the one unboxed and narrowed.
                long lUserId = (long)c.ExecuteScalar(SqlManager.GetReturnDefaultGroupID(connection.dbtype));
                groupId = (int)lUserId;
            }
            else
            {
                groupId = (int)oDefaultUserID;
            }
            // Links the default group to role value 1 and then makes the default user a member of
            // it.
            c.ExecuteNonQuery(SqlManager.GetCreateDefaultGroupRole(connection.dbtype, groupId, 1));
            c.ExecuteNonQuery(SqlManager.GetCreateDefaultUserGroup(connection.dbtype, userId, groupId));

            // The Editing group is inserted with literal SQL and then found again by name. The
            // name passed to GetGroupID has to match this literal exactly, or the lookup will not
            // return the new row's id.
            c.ExecuteNonQuery("INSERT INTO tblGroup (GroupName) VALUES ('Editing')");
            // The initial -1 is overwritten in both branches below, so it never reaches the role
            // or membership insert.
            int editingGroupId = -1;
            oDefaultUserID = c.ExecuteScalar(SqlManager.GetGroupID(connection.dbtype, "Editing"));
            if (oDefaultUserID is long)
            {
                long lUserId = (long)c.ExecuteScalar(SqlManager.GetGroupID(connection.dbtype, "Editing"));
                editingGroupId = (int)lUserId;
            }
            else
            {
                editingGroupId = (int)oDefaultUserID;
            }
            // The Editing group gets role value 2, and the default user also joins it. The default
            // user therefore ends up in all three groups created here.
            c.ExecuteNonQuery(SqlManager.GetCreateDefaultGroupRole(connection.dbtype, editingGroupId, 2));
            c.ExecuteNonQuery(SqlManager.GetCreateDefaultUserGroup(connection.dbtype, userId, editingGroupId));

            // Same insert-then-look-up-by-name pattern as for Editing. The group name literal
            // appears three times and all three copies must stay identical.
            c.ExecuteNonQuery("INSERT INTO tblGroup (GroupName) VALUES ('Move, rename and delete')");
            int moveGroupId = -1;
            oDefaultUserID = c.ExecuteScalar(SqlManager.GetGroupID(connection.dbtype, "Move, rename and delete"));
            if (oDefaultUserID is long)
            {
                long lUserId = (long)c.ExecuteScalar(SqlManager.GetGroupID(connection.dbtype, "Move, rename and delete"));
                moveGroupId = (int)lUserId;
            }
            else
            {
                moveGroupId = (int)oDefaultUserID;
            }
            // The third group gets role value 3, and the default user is linked to it as well.
            c.ExecuteNonQuery(SqlManager.GetCreateDefaultGroupRole(connection.dbtype, moveGroupId, 3));
            c.ExecuteNonQuery(SqlManager.GetCreateDefaultUserGroup(connection.dbtype, userId, moveGroupId));

            // Holds a generated statement only for the entries and categories steps; every other
            // step passes its SQL straight to the command.
            string sql = string.Empty;

            //TBLCOUNTRIES
            c.ExecuteNonQuery(SqlManager.GetCreateTblCountries(connection.dbtype));

            //GENRE STYLE TABLES
            c.ExecuteNonQuery(SqlManager.GetCreateGenreStyle(connection.dbtype));
            // On engines other than MySQL, the primary key and constraint of the genre-style map
            // are added by separate ALTER statements taken from the upgrade scripts. MySQL gets
            // neither of them here.
            c.ExecuteNonQuery(SqlManager.GetCreateGenreStyleMap(connection.dbtype));
            if (connection.dbtype != DatabaseType.MySQL)
            {
                c.ExecuteNonQuery(UpgradeSqlManager.Get324AlterTblGenreStyleMap_AddGenreStyleMapPK(connection.dbtype));
                c.ExecuteNonQuery(UpgradeSqlManager.Get324AlterTblGenreStyleMap_AddGenreStyleMapConstraint(connection.dbtype));
            }

            //TBLGENRES
            c.ExecuteNonQuery(SqlManager.GetCreateTblGenres(connection.dbtype));

            //TBLPLAYLISTS
            c.ExecuteNonQuery(SqlManager.GetCreateTblPlaylistFolders(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblPlaylists(connection.dbtype));

            //TBLWEBRADIO
            c.ExecuteNonQuery(SqlManager.GetCreateTblWebradioFolders(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblWebradio(connection.dbtype));

            //LIMTABLES
            c.ExecuteNonQuery(SqlManager.GetCreateTblLibraries(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblLabels(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblArtists(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblAlbums(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblArtistRelations(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblVolumes(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblVolumePaths(connection.dbtype));



            // tblDetail is created before the _x_Detail link tables, the column additions and the
            // indexes that refer to it.
            c.ExecuteNonQuery(SqlManager.GetCreateTblDetail(connection.dbtype));


            c.ExecuteNonQuery(SqlManager.GetCreateTblComments(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblLyrics(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblHistory(connection.dbtype));
            
            // The entries and categories tables are created after tblDetail and the playlist
            // tables, which their indexes below refer to.
            sql = SqlManager.GetCreateTblEntries(connection.dbtype);
            c.ExecuteNonQuery(sql);

            sql = SqlManager.GetCreateTblCategories(connection.dbtype);
            c.ExecuteNonQuery(sql);

            c.ExecuteNonQuery(SqlManager.GetCreateTblLabels_x_Detail(connection.dbtype));
            // The same MySQL exclusion applies to each link table: on other engines its key and
            // constraint are added by the upgrade-script statements right after the table is
            // created.
            if (connection.dbtype != DatabaseType.MySQL)
            {
                c.ExecuteNonQuery(UpgradeSqlManager.Get1103AlterTblLabelXDetail_AddLabelXDetailPK(connection.dbtype));
                c.ExecuteNonQuery(UpgradeSqlManager.Get1103AlterTblLXDetail_AddLabelXDetailConstraint(connection.dbtype));
            }

            c.ExecuteNonQuery(SqlManager.GetCreateTblGenre_x_Detail(connection.dbtype));
            if (connection.dbtype != DatabaseType.MySQL)
            {
                c.ExecuteNonQuery(UpgradeSqlManager.Get324AlterTblGenreXDetail_AddGenreXDetailPK(connection.dbtype));
                c.ExecuteNonQuery(UpgradeSqlManager.Get324AlterTblGenreXDetail_AddGenreXDetailConstraint(connection.dbtype));
            }

            c.ExecuteNonQuery(SqlManager.GetCreateTblCategory_x_Detail(connection.dbtype));
            if (connection.dbtype != DatabaseType.MySQL)
            {
                c.ExecuteNonQuery(UpgradeSqlManager.Get324AlterTblCategoryXDetail_AddCategoryXDetailPK(connection.dbtype));
                c.ExecuteNonQuery(UpgradeSqlManager.Get324AlterTblCategoryXDetail_AddCategoryXDetailConstraint(connection.dbtype));
            }

            // The artist link table follows the same pattern, and its primary key and constraint
            // are also skipped on MySQL.
            c.ExecuteNonQuery(SqlManager.GetCreateTblArtists_x_Detail(connection.dbtype));

            if (connection.dbtype != DatabaseType.MySQL)
            {
                c.ExecuteNonQuery(UpgradeSqlManager.Get324AlterTblArtistXDetail_AddArtistXDetailPK(connection.dbtype));
                c.ExecuteNonQuery(UpgradeSqlManager.Get324AlterTblArtistXDetail_AddArtistXDetailConstraint(connection.dbtype));
            }

            //ALBUM REVIEWS, VERSION, TEMP
            c.ExecuteNonQuery(SqlManager.GetCreateAlbumReviewTable(connection.dbtype));
            // The version table is created here, but its row is inserted only after the column
            // additions below.
            c.ExecuteNonQuery(SqlManager.GetCreateTblVersion(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTemp(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblVideos(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblIpod(connection.dbtype));

            //CREATE THE DEFAULT LIBRARY and VOLUME
            c.ExecuteNonQuery(SqlManager.GetDefaultLibrarySQL());
            c.ExecuteNonQuery(SqlManager.GetDefaultVolumeSQL());

            //SMART PLAYLISTS
            c.ExecuteNonQuery(SqlManager.GetCreateTblSmpFolders(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblSmps(connection.dbtype));

            //RATING
            c.ExecuteNonQuery(SqlManager.GetCreateTblArtistRating(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblAlbumRating(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblRating(connection.dbtype));

            //PODCAST
            c.ExecuteNonQuery(SqlManager.GetCreateTblPodcastFolders(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblPodcast(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblPodcastItems(connection.dbtype));

            //SERVICE
            c.ExecuteNonQuery(SqlManager.GetCreateTblServices(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblTemplates(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblID(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblUserTexts(connection.dbtype));
            c.ExecuteNonQuery(SqlManager.GetCreateTblUserMappings(connection.dbtype));
            // (tblServices was created above; a second create of it failed on every engine.)
            string sqlCreateTblFavPaths = SqlManager.GetCreateTblFavPaths(connection.dbtype);
            // The favourite-paths table is created here, with its statement first held in a local
            // variable.
            c.ExecuteNonQuery(sqlCreateTblFavPaths);

            // Create the tblBulk when we create the database
            string sqlCreatetblBulk = SqlManager.GetCreateTblBulk(connection.dbtype);
            // tblBulk must exist before IDX_tblBulk_Filename is created below.
            c.ExecuteNonQuery(sqlCreatetblBulk);

            // The create scripts above give the 10.x tables; the columns that the 11.x upgrade
            // steps add come from the same statements, so that the new database is at 11.08.
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_00_AlterTblDetail_AddCustom6(connection.dbtype));
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_00_AlterTblDetail_AddCustom7(connection.dbtype));
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_00_AlterTblDetail_AddCustom8(connection.dbtype));
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_00_AlterTblDetail_AddCustom9(connection.dbtype));
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_00_AlterTblDetail_AddCustom10(connection.dbtype));
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_01_AlterTblLabels_AddContactInfo(connection.dbtype));
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_01_AlterTblLabels_AddParentLabel(connection.dbtype));
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_00_AlterTblDetail_AddModifiedDate(connection.dbtype));
            c.ExecuteNonQuery(UpgradeSqlManager.Get1105AlterTblDetail_Publisher(connection.dbtype));
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_06_AlterTblDetail_AddAlbumVersion(connection.dbtype));
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_06_AlterTblAlbums_AddAlbumVersion(connection.dbtype));
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_07_AlterTblLabels_AddFormed(connection.dbtype));
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_07_AlterTblLabels_AddDisbanded(connection.dbtype));
            // This is the last column addition. The version row inserted next records 11.08 for
            // the set of columns built above.
            c.ExecuteNonQuery(UpgradeSqlManager.Get11_08_AlterTblAlbums_AddRecYear(connection.dbtype));

            //CREATE THE VERSION
            c.ExecuteNonQuery(SqlManager.GetInsertVersionSQL("11.08"));

            // Everything inside this block is skipped on MySQL, so a MySQL database gets none of
            // these foreign-key column indexes.
            if (connection.dbtype != DatabaseType.MySQL)
            {
                // Now create the NON CLUSTERED INDEXES SQL versions only -> not for MySql 
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblDetail_tblVolumes on tblDetail(volume_id)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblDetail_tblAlbums on tblDetail(album_id)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblArtistRelations_tblArtists on tblArtistRelations(Artist_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblArtistRelations_tblArtists1 on tblArtistRelations(RelatedArtist_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblArtists_tblCountries on tblArtists(Country_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblCategories_x_Detail_tblCategories on tblCategory_x_Detail(Category_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblCategories_x_Detail_tblDetail on tblCategory_x_Detail(Detail_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblComments_tblDetail on tblComments(Detail_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblEntries_tblDetail on tblEntries(Detail_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblEntries_tblPlaylists on tblEntries(Playlist_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblGenres_tblGenreStyles on tblGenres(genre_style_id)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblGenreStyles_tblGenreStyles on tblGenreStyles(genre_style_parent_id)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblHistory_tblDetail on tblHistory(Detail_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblLabels_tblCountries on tblLabels(Country_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblPlaylists_tblPlaylistsFolder on tblPlaylists(folder_id)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblVolumePaths_tblVolumes on tblVolumePaths(Volume_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblVolumes_tblLibraries on tblVolumes(Library_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblWebRadio_tblWebradioFolders on tblWebRadio(folder_id)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblArtist_x_Detail_tblArtists on tblArtist_x_Detail(Artist_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblArtist_x_Detail_tblDetail on tblArtist_x_Detail(Detail_ID)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_tblDetail_tblLyrics on tblLyrics(Detail_ID)");

                // More indexes on genre and label link columns, still inside the non-MySQL block.
                c.ExecuteNonQuery("CREATE INDEX idx_FK_IDX_FK_tblGenre_x_Detail_Det on tblGenre_x_Detail(Detail_id)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_IDX_FK_tblGenre_x_Detail_Gen on tblGenre_x_Detail(Genre_id)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_IDX_FK_tblGenres_GenreID on tblGenres(Genre_id)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_IDX_FK_tblLabels_x_Detail_Det on tblLabels_x_Detail(Detail_id)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_IDX_FK_tblLabels_x_Detail_Gen on tblLabels_x_Detail(Label_id)");
                c.ExecuteNonQuery("CREATE INDEX idx_FK_IDX_FK_tblLabels_LabelsID on tblLabels(Label_id)");
            }

            // From here on the indexes are created on every engine. They come after all tables and
            // column additions, so every indexed column already exists.
            c.ExecuteNonQuery("CREATE INDEX IDX_tblBulk_Filename on tblBulk(filename)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_album_id on tblDetail(album_id)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_album_id_detail_id on tblDetail(album_id, detail_id)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_pdid_detail_id on tblDetail(Parent_Detail_ID, detail_id)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblRating_All_Fields on tblRating(detail_id, user_id, rating_id)");

            c.ExecuteNonQuery("CREATE INDEX IDX_tbldetail_parent_detail_id on tblDetail(Parent_Detail_ID)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblcategories_category_parent_id on tblCategories(Category_Parent_ID)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblGenreStyleMap_genre_style_id on tblGenreStyleMap(genre_style_id)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_path on tblDetail(path)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_filename on tblDetail(filename)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_artist on tblDetail(artist)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_title on tblDetail(title)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_album on tblDetail(album)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_artistsortorder on tblDetail(artistsortorder)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_titlesortorder on tblDetail(titlesortorder)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_albumsortorder on tblDetail(albumsortorder)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_genre on tblDetail(genre)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_publisher on tblDetail(publisher)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_remix on tblDetail(remix)");
            // On MySQL the grouping column is backtick-quoted so it is read as a column name
            // rather than a keyword. Other engines get it unquoted.
            c.ExecuteNonQuery(connection.dbtype == DatabaseType.MySQL ? "CREATE INDEX IDX_tblDetail_grouping on tblDetail(`grouping`)" : "CREATE INDEX IDX_tblDetail_grouping on tblDetail(grouping)");
            // Album and artist name and sort-order indexes, created on all engines.
            c.ExecuteNonQuery("CREATE INDEX IDX_tblAlbums_albumname on tblAlbums(AlbumName)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblAlbums_albumsortorder on tblAlbums(AlbumSortorder)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblAlbums_albumlabel on tblAlbums(AlbumLabel)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblArtists_artistname on tblArtists(ArtistName)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblArtists_artistsortorder on tblArtists(ArtistSortorder)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblGenres_GenreName on tblGenres(GenreName)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblGenreStyleMap_genre_name on tblGenreStyleMap(genre_name)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblGenreStyles_genre_style_name on tblGenreStyles(genre_style_name)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblLabels_LabelName on tblLabels(LabelName)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblLibraries_LibraryName on tblLibraries(LibraryName)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblVolumes_VolumeName on tblVolumes(VolumeName)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblAlbums_albumartist on tblAlbums(AlbumArtist)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblAlbums_artist_sortorder on tblAlbums(ArtistSortOrder)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblAlbums_album_path on tblAlbums(AlbumPath)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_album_artist on tblDetail(AlbumArtist)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblDetail_album_artist_sort_order on tblDetail(AlbumArtistSortOrder)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblArtist_x_Detail_artist on tblArtist_x_Detail(artist)");
            c.ExecuteNonQuery("CREATE INDEX IDX_tblArtist_x_Detail_artist_sortorder on tblArtist_x_Detail(ArtistSortOrder)");

            // Rating indexes are also created on every engine, including MySQL.
            c.ExecuteNonQuery("CREATE INDEX idx_FK_tblRating_tblDetail on tblRating(Detail_ID)");
            c.ExecuteNonQuery("CREATE INDEX idx_FK_tblRating_tblUser on tblRating(User_ID)");
            c.ExecuteNonQuery("CREATE INDEX idx_FK_tblAlbumRating_tblAlbums on tblAlbumRating(Album_ID)");
            c.ExecuteNonQuery("CREATE INDEX idx_FK_tblAlbumRating_tblUser on tblAlbumRating(User_ID)");
            c.ExecuteNonQuery("CREATE INDEX idx_FK_tblArtistRating_tblArtists on tblArtistRating(Artist_ID)");
            c.ExecuteNonQuery("CREATE INDEX idx_FK_tblArtistRating_tblUser on tblArtistRating(User_ID)");

            // Uses the default user id read near the top. The helper runs after the rating tables
            // exist.
            ManagerHelpers.CreateRatingNamesForDefaultUser(connection, userId);

            // Genre-style mappings are seeded on every engine except Access.
            if (connection.dbtype != DatabaseType.Access)
            {
                ManagerHelpers.CreateGenreStyleMappings(connection);
            }


            // Creates the default Smps for the default user, after the Smp folder and Smp tables
            // exist.
            ManagerHelpers.CreateDefaultSmps(connection, userId);

            //CREATE THE SNAPSHOT
            if (connection.dbtype == DatabaseType.SqlServer)
            {
                // Closing brackets in the database name are doubled so it stays inside the square brackets.
                c.ExecuteNonQuery(string.Format(SqlConstants.SqlCreateSnapshot, connection.DatabaseName.Replace("]", "]]")));
            }

            // The result is a constant, so callers learn about failure only through an exception.
            return 0;
        }


        /// <summary>
        /// Format templates whose {0} receives a database name. The callers escape that name for
        /// the quoting it lands in: closing brackets doubled inside [..], backticks doubled inside
        /// `..`, and single quotes and backslashes doubled inside '..'.
        /// </summary>
        internal class SqlConstants
        {
            /// <summary>
            /// Used only at the end of CreateTables, and only when the engine is SqlServer.
            /// </summary>
            public const string SqlCreateSnapshot = @"ALTER DATABASE [{0}] SET READ_COMMITTED_SNAPSHOT on";
            //MYSQL SPECIFIC SQL
            public const string SQL_SHOW_MYSQLDATABASES = "show databases like '{0}';";
            /// <summary>
            /// MySQL create statement. The caller lowercases the name, just as it does for the
            /// existence check.
            /// </summary>
            public const string SQL_CREATE_MYSQLDATABASE = "CREATE DATABASE `{0}`;";
            //MSSQL DATABASE CHECK
            public const string SQL_GET_SQLSERVER_VERSION = "SELECT  SERVERPROPERTY('productversion')";
            /// <summary>
            /// Returns every database name on the server. The caller compares them one by one in
            /// C#.
            /// </summary>
            public const string SQL_GET_SQLSERVER_DATABASES = "SELECT name FROM sys.databases";
            //MSSQL SPECIFIC CREATE DB
            public const string SQL_CREATE_SQLSERVER_DATABASE = "CREATE DATABASE [{0}]";
        }

        /// <summary>
        /// Creates an Empty SqlServerCompact Database
        /// </summary>
        /// <param name="filename">The physical file path to the database eg. C:/test.sdf</param>
        /// <param name="errorMessage">return the Database exeption message if any</param>
        /// <returns>Returns true if the database was created successfuly</returns>
        public static bool CreateSqlServerCompactDb(Connection connection, string filename, out string errorMessage)
        {
            // Cleared first so callers get an empty message whenever the method returns true.
            errorMessage = string.Empty;
            //if the file does not exist
            if (!File.Exists(filename))
            {
                // Only engine creation is inside this try. Exceptions from CreateTables further
                // down are not caught here.
                try
                {

                    // The file path is wrapped in double quotes within the connection string. The
                    // LCID value is passed as it stands.
                    string connString = string.Format("DataSource=\"{0}\";LCID=1035", filename);
                    SqlCeEngine CE = new SqlCeEngine(connString);
                    // Creates the empty database file at the given path. The tables are then built
                    // through the separate Connection argument.
                    CE.CreateDatabase();
                }
                catch (Exception ex)
                {
                    errorMessage = ex.Message;
                    return false;
                }
            }
            else
            {
                // An existing file is refused without being touched, so this method never builds
                // tables into a file that was already there.
                errorMessage = "Database already exist";
                return false;
            }
            //create all the tables in the database
            CreateTables(connection);
            // Reached only when the file did not exist and engine creation succeeded.
            return true;
        }

        /// <summary>
        /// Makes sure a MySQL database with the lowercased name exists, then builds the tables
        /// through the given Connection. Returns false with the exception text if any step before
        /// CreateTables throws.
        /// </summary>
        public static bool CreateMySqldb(Connection connection, string dbName, out string errorMessage)
        {
            errorMessage = string.Empty;
            // Stays true unless the catch below runs. An existing database is not treated as an
            // error.
            bool paramsOK = true;

            // If the create connection is not a MySqlConnection, the as-cast yields null. The Open
            // call then throws inside the try, and the method reports failure.
            using (MySqlConnection mysqlConn = connection.GetActiveCreateConnection() as MySqlConnection)
            {
                try
                {

                    mysqlConn.Open();
                    // The name is lowercased, and its backslashes and single quotes are doubled so
                    // it stays inside the quoted LIKE literal. For example, O'Neil becomes
                    // o''neil.
                    MySqlCommand cmd = new MySqlCommand()
                    {
                        Connection = mysqlConn,
                        CommandText = string.Format(SqlConstants.SQL_SHOW_MYSQLDATABASES, dbName.ToLower().Replace("\\", "\\\\").Replace("'", "''"))
                    };

                    // Any returned row means a database matching the pattern already exists.
                    MySqlDataReader r = cmd.ExecuteReader();
                    // When a match exists nothing is created, yet the method still goes on to
                    // CreateTables and returns true.
                    if (!r.HasRows)
                    {
                        // The reader is closed before the same command and connection run the
                        // CREATE statement.
                        r.Close();
                        // Backticks are doubled so the name stays inside the backtick quoting. For
                        // example, my`db becomes my``db, lowercased like the LIKE check.
                        cmd.CommandText = string.Format(SqlConstants.SQL_CREATE_MYSQLDATABASE, dbName.ToLower().Replace("`", "``"));
                        cmd.ExecuteNonQuery();
                    }

                }
                catch (Exception ms_ex)
                {
                    // Any exception from opening, checking or creating is turned into the message
                    // and a false result, and CreateTables is skipped.
                    errorMessage = ms_ex.Message;
                    paramsOK = false;
                }
            }

            // CreateTables runs after the using block has disposed the create connection, on the
            // Connection passed in.
            if (paramsOK) CreateTables(connection);

            return paramsOK;
        }

        /// <summary>
        /// Checks that the server's major version is at least 9 and that no database has exactly
        /// this name. Only then does it create the database and build the tables. Each refusal
        /// returns false with a message.
        /// </summary>
        public static bool CreateSqlServerDb(Connection connection, string dbName, out string errorMessage)
        {
            errorMessage = string.Empty;
            bool paramsOK = true;

            // As in the MySQL method, a create connection of another type becomes null and fails
            // at Open inside the try.
            using (SqlConnection sqlConn = connection.GetActiveCreateConnection() as SqlConnection)
            {
                try
                {

                    sqlConn.Open();
                    SqlCommand cmd = new SqlCommand()
                    {
                        Connection = sqlConn,
                        CommandText = SqlConstants.SQL_GET_SQLSERVER_VERSION
                    };

                    // Reads the first row of the product-version query and keeps its first column
                    // as text.
                    SqlDataReader r = cmd.ExecuteReader();
                    r.Read();
                    string sVersion = r.GetString(0);
                    r.Close();

                    // The major version is the text before the first dot, e.g. 9.00.5000.00 gives
                    // 9 and 8.00.2039 gives 8. A version string without a dot makes Substring
                    // throw, which the catch turns into a failure.
                    int majorVersion = int.Parse(sVersion.Substring(0, sVersion.IndexOf(".")));
                    // Versions below 9 are refused with the message below, and no database is
                    // created.
                    if (majorVersion >= 9)
                    {
                        cmd.CommandText = SqlConstants.SQL_GET_SQLSERVER_DATABASES;
                        r = cmd.ExecuteReader();
                        // Set to true when a server database name equals dbName. The comparison is
                        // C# string equality, so it is exact and case-sensitive.
                        bool CreateDb = false;
                        while (r.Read())
                        {
                            // The loop stops at the first matching name.
                            if (r.GetString(0) == dbName)
                            {
                                CreateDb = true;
                                break;
                            }
                        }
                        r.Close();
                        // The database is created only when no existing name matched. A match
                        // produces the error message instead.
                        if (!CreateDb)
                        {
                            // Closing brackets are doubled so the name stays inside the square
                            // brackets. For example, a]b becomes [a]]b].
                            cmd.CommandText = string.Format(SqlConstants.SQL_CREATE_SQLSERVER_DATABASE, dbName.Replace("]", "]]"));
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // Unlike the MySQL method, an existing database is refused here and
                            // CreateTables does not run.
                            errorMessage = "Database with name " + dbName + " already exist.";
                            paramsOK = false;
                        }
                    }
                    else
                    {
                        // Servers below major version 9 get this message, and no database is
                        // created.
                        errorMessage = "Wrong version, only version 2005 and higher is supported.";
                        paramsOK = false;
                    }

                }
                catch (Exception ms_ex)
                {
                    // Exceptions from connecting, reading the version or creating the database end
                    // up here. CreateTables is then skipped.
                    errorMessage = ms_ex.Message;
                    paramsOK = false;
                }
            }

            // CreateTables runs outside the try, after the create connection is disposed, so its
            // exceptions reach the caller.
            if (paramsOK) CreateTables(connection);

            return paramsOK;
        }
    }
}
