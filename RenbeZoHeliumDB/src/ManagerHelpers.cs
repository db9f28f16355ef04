/*
 * Sets up and checks the Helium database through the project's Connection and Command types. It
 * can confirm that a fixed set of tables exists, seed per-user rating labels and read release-type
 * names. It also snaps stored ratings to fixed steps and loads genre/style categories,
 * genre-to-style mappings and smp definitions from XML resources embedded in the assembly. Every
 * statement is built with String.Format from the SqlConstants templates. Inserts run one by one
 * and are not undone if a later one fails. The genre/style pass depends on order: categories
 * first, then styles that need their parent IDs, then map rows that need the style IDs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using RenbeZo.Helium.DB.Helpers;
using MySql.Data.MySqlClient;
using System.Linq;
using Helium.Models.Types;

namespace RenbeZo.Helium.DB
{
    public static class ManagerHelpers
    {
        /// <summary>
        /// Checks one table in a different way for each database type. Access is always reported as
        /// present without a query. SQL Server Compact and SQL Server query INFORMATION_SCHEMA and
        /// treat a non-null scalar as found. MySQL lists every table and compares names. On a false
        /// result, errorMessage holds the reason.
        /// </summary>
        private static bool TableExists(string tableName, Connection connection, out string errorMessage)
        {
            errorMessage = string.Empty;
            Command cmd = new Command(connection);
            string sql = string.Empty;
            bool bRes = false;

            // A database type not named in the switch leaves bRes false and errorMessage empty, so
            // the caller gets a failure with no text.
            switch (connection.dbtype)
            {
                case DatabaseType.Access:
                    return true;
                case DatabaseType.SqlServerCompact:
                    sql = string.Format(SqlConstants.SQLCOMPACT_TABLEEXISTS, tableName);

                    try
                    {
                        object o = cmd.ExecuteScalar(sql);
                        // A null scalar means the query found no row for that table name.
                        if (o != null)
                        {
                            bRes = true;
                        }
                        else
                        {
                            errorMessage = string.Format("Table {0} does not exist", tableName);
                            bRes = false;
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from the query is reported as the same "does not exist"
                        // message, so the real error text is lost in this branch.
                        errorMessage = string.Format("Table {0} does not exist", tableName);
                        bRes = false;
                    }
                    break;
                case DatabaseType.SqlServer:
                    // The TABLE_CATALOG filter means a table of the same name in another database
                    // on the same server does not count.
                    sql = string.Format(SqlConstants.SQLSERVER_TABLEEXISTS, tableName, connection.DatabaseName);

                    try
                    {
                        object o = cmd.ExecuteScalar(sql);
                        if (o != null)
                        {
                            bRes = true;
                        }
                        else
                        {
                            errorMessage = string.Format("Table {0} does not exist", tableName);
                            bRes = false;
                        }
                    }
                    catch (Exception)
                    {
                        errorMessage = string.Format("Table {0} does not exist", tableName);
                        bRes = false;
                    }
                    break;
                case DatabaseType.MySQL:
                    // This branch opens the active connection itself and disposes it in the
                    // finally block, so the connection serves only this one check.
                    var mysqlconn = connection.GetActiveConnection() as MySqlConnection;
                    try
                    {
                        mysqlconn.Open();
                        MySqlCommand mysqlcmd = new MySqlCommand();
                        mysqlcmd.Connection = mysqlconn;
                        mysqlcmd.CommandText = SqlConstants.MYSQL_GET_TABLES;
                        MySqlDataReader readTables = mysqlcmd.ExecuteReader();
                        while (readTables.Read())
                        {
                            string result = readTables.GetString(0);
                            // Both sides are lowercased, so a listed "TBLALBUMS" matches the
                            // requested "tblAlbums".
                            if (result.ToLower() == tableName.ToLower())
                            {
                                bRes = true;
                                // Stops at the first match. The reader is closed after the loop
                                // either way.
                                break;
                            }
                        }
                        readTables.Close();
                        if (!bRes)
                        {
                            errorMessage = String.Format("Table {0} does not exist", tableName);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the SQL Server branches, MySQL failures pass on the driver's own
                        // message.
                        errorMessage = ex.Message;
                        bRes = false;
                    }
                    finally
                    {
                        mysqlconn.Dispose();
                    }
                    break;
            }

            return bRes;
        }

        /// <summary>
        /// Returns false as soon as TableExists fails for any key, and errorMessage then holds that
        /// table's reason. Only the dictionary keys are read. The primary-key values are not used
        /// here.
        /// </summary>
        public static bool VerifyDatabase(Connection connection, out string errorMessage)
        {
            errorMessage = string.Empty;

            //a list of all tables to be checked, KEY=tablename, Value=primarykey
            var tables = new Dictionary<string, string>
            {
                {"tblVersion","ID"},
                {"tblAlbumRating","AlbumRating_ID"},
                {"tblAlbumReview","Album_ID"},
                {"tblAlbums","Album_ID"},
                {"tblArtist_x_Detail","Artist_ID"},
                {"tblArtistRating","ArtistRating_ID"},
                {"tblArtistRelations","ArtistRelation_ID"},
                {"tblArtists","Artist_ID"},
                {"tblCategories","Category_ID"},
                {"tblCategory_x_Detail","Category_ID"},
                {"tblComments","Comment_ID"},
                {"tblCountries","Country_ID"},
                {"tblDetail","Detail_ID"},
                {"tblEntries","Entry_ID"},
                {"tblGenres","Genre_ID"},
                {"tblGenreStyleMap","genre_name"},
                {"tblGenreStyles","genre_style_id"},
                {"tblGroup","Group_ID"},
                {"tblGroupRole","GroupRole_ID"},
                {"tblHistory","History_ID"},
                {"tblIpod","ipod_id"},
                {"tblLabels","Label_ID"},
                {"tblLibraries","Library_ID"},
                {"tblLyrics","Lyrics_ID"},
                {"tblPlaylistFolders","folder_id"},
                {"tblPlaylists","Playlist_ID"},
                {"tblPodcast","Podcast_ID"},
                {"tblPodcastFolders","folder_id"},
                {"tblPodcastItem","PodcastItem_ID"},
                {"tblRating","Rating_ID"},
                {"tblServices","Service_ID"},
                {"tblSmpFolders","folder_id"},
                {"tblSmps","SMP_ID"},
                {"tblUser","User_ID"},
                {"tblUserGroup","UserGroup_ID"},
                {"tblUserMap","UserMap_ID"},
                {"tblWebradio","webradio_id"},
                {"tblWebradioFolders","folder_id"},
                {"tblVideos","video_id"},
                {"tblVolumePaths","VolumePath_ID"},
                {"tblVolumes","Volume_ID"},
                {"tmp","id"},
                {"tblTemplates","Template_ID"},
                {"tblGenre_x_Detail","Genre_ID"},
                {"tblUserTexts","Text_ID"}
            };

            foreach (var key in tables.Keys)
            {
                // errorMessage is overwritten by each check, so after a full pass it holds the
                // last successful check's empty message.
                if (!TableExists(key, connection, out errorMessage))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Inserts eleven tblUserTexts rows with TextType 0 for the user, one per index 0 to 10.
        /// Each runs as its own statement, so a failure part-way leaves the earlier rows in place.
        /// </summary>
        public static void CreateRatingNamesForDefaultUser(Connection connection, int userId)
        {
            Command cmd = new Command(connection);

            // Index 0 gets an empty label. The template puts quotes around {2} itself, so labels
            // are passed unquoted.
            string sql = String.Format(SqlConstants.SQL_CREATE_RATING, userId, 0, "");
            cmd.ExecuteNonQuery(sql);

            sql = String.Format(SqlConstants.SQL_CREATE_RATING, userId, 1, "Terrible");
            cmd.ExecuteNonQuery(sql);

            sql = String.Format(SqlConstants.SQL_CREATE_RATING, userId, 2, "Bad");
            cmd.ExecuteNonQuery(sql);

            sql = String.Format(SqlConstants.SQL_CREATE_RATING, userId, 3, "Below Poor");
            cmd.ExecuteNonQuery(sql);

            sql = String.Format(SqlConstants.SQL_CREATE_RATING, userId, 4, "Poor");
            cmd.ExecuteNonQuery(sql);

            sql = String.Format(SqlConstants.SQL_CREATE_RATING, userId, 5, "Below Good");
            cmd.ExecuteNonQuery(sql);

            sql = String.Format(SqlConstants.SQL_CREATE_RATING, userId, 6, "Good");
            cmd.ExecuteNonQuery(sql);

            sql = String.Format(SqlConstants.SQL_CREATE_RATING, userId, 7, "Below Very Good");
            cmd.ExecuteNonQuery(sql);

            sql = String.Format(SqlConstants.SQL_CREATE_RATING, userId, 8, "Very Good");
            cmd.ExecuteNonQuery(sql);

            sql = String.Format(SqlConstants.SQL_CREATE_RATING, userId, 9, "Below Awesome");
            cmd.ExecuteNonQuery(sql);

            sql = String.Format(SqlConstants.SQL_CREATE_RATING, userId, 10, "Awesome");
            cmd.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Reads the user's TextType 1 texts in TextIndex order. If fewer than five come back, the
        /// rows read are thrown away and five built-in names are returned instead.
        /// </summary>
        public static List<string> GetCustomReleaseTypes(Connection connection, int userId)
        {
            List<string> results = new List<string>();
            Command cmd = new Command(connection);
            DbConnection con = connection.GetActiveConnection();
            try
            {
                string sql = String.Format(SqlConstants.SQL_GET_RELEASETYPES, userId);


                // The reader runs on the active connection fetched above, which the finally block
                // disposes even if reading throws.
                DbDataReader dbDataReader = cmd.ExecuteReader(sql, con);

                while (dbDataReader.Read())
                {
                    results.Add(dbDataReader.GetDbString(0));
                }
            }
            finally
            {
                con.Dispose();
            }

            // Example: three stored names yield the five defaults. Five or more stored names are
            // all returned as read.
            if (results.Count < 5)
            {
                results.Clear();
                results.Add("Demo");
                results.Add("Podcast");
                results.Add("Project");
                results.Add("Custom 4");
                results.Add("Custom 5");
            }

            return results;
        }

        /// <summary>
        /// Rating scale from 0 to 255 in ten steps. Each value is n × 255 / 10 with the fraction
        /// dropped: step 3 is 76.5, stored as 76.
        /// </summary>
        private const int HELIUM_RATING_5 = 255;
        private const int HELIUM_RATING_4_5 = 229;
        private const int HELIUM_RATING_4 = 204;
        private const int HELIUM_RATING_3_5 = 178;
        private const int HELIUM_RATING_3 = 153;
        private const int HELIUM_RATING_2_5 = 127;
        private const int HELIUM_RATING_2 = 102;
        private const int HELIUM_RATING_1_5 = 76;
        private const int HELIUM_RATING_1 = 51;
        private const int HELIUM_RATING_0_5 = 25;
        private const int HELIUM_RATING_0 = 0;

        /// <summary>
        /// Moves every rating that lies strictly between two adjacent steps down to the lower step.
        /// Example: 100 is below 102 and above 76, so it becomes 76. Values equal to a step, and
        /// values outside 0 to 255, are not touched. The bounds are strict and a snapped value
        /// lands on a step, so no value is moved twice. The caller supplies the connection used by
        /// ExecuteNonQueryTrans, and this method does not dispose it.
        /// </summary>
        public static void HousekeepRating(Command cmd, DbConnection con)
        {
            cmd.ExecuteNonQueryTrans(string.Format(SqlConstants.SQL_HOUSEKEEP_RATING, HELIUM_RATING_0, HELIUM_RATING_0_5, HELIUM_RATING_0), con);
            cmd.ExecuteNonQueryTrans(string.Format(SqlConstants.SQL_HOUSEKEEP_RATING, HELIUM_RATING_0_5, HELIUM_RATING_1, HELIUM_RATING_0_5), con);
            cmd.ExecuteNonQueryTrans(string.Format(SqlConstants.SQL_HOUSEKEEP_RATING, HELIUM_RATING_1, HELIUM_RATING_1_5, HELIUM_RATING_1), con);
            cmd.ExecuteNonQueryTrans(string.Format(SqlConstants.SQL_HOUSEKEEP_RATING, HELIUM_RATING_1_5, HELIUM_RATING_2, HELIUM_RATING_1_5), con);
            cmd.ExecuteNonQueryTrans(string.Format(SqlConstants.SQL_HOUSEKEEP_RATING, HELIUM_RATING_2, HELIUM_RATING_2_5, HELIUM_RATING_2), con);
            cmd.ExecuteNonQueryTrans(string.Format(SqlConstants.SQL_HOUSEKEEP_RATING, HELIUM_RATING_2_5, HELIUM_RATING_3, HELIUM_RATING_2_5), con);
            cmd.ExecuteNonQueryTrans(string.Format(SqlConstants.SQL_HOUSEKEEP_RATING, HELIUM_RATING_3, HELIUM_RATING_3_5, HELIUM_RATING_3), con);
            cmd.ExecuteNonQueryTrans(string.Format(SqlConstants.SQL_HOUSEKEEP_RATING, HELIUM_RATING_3_5, HELIUM_RATING_4, HELIUM_RATING_3_5), con);
            cmd.ExecuteNonQueryTrans(string.Format(SqlConstants.SQL_HOUSEKEEP_RATING, HELIUM_RATING_4, HELIUM_RATING_4_5, HELIUM_RATING_4), con);
            cmd.ExecuteNonQueryTrans(string.Format(SqlConstants.SQL_HOUSEKEEP_RATING, HELIUM_RATING_4_5, HELIUM_RATING_5, HELIUM_RATING_4_5), con);
        }

        private static void AddToMapTable(Connection connection, string genre, int styleId)
        {
            // The template has no quotes around {0}, so the genre goes through QuotedString before
            // it is formatted in.
            string sql = String.Format(SqlConstants.SQL_ADD_TO_STYLE_ID, genre.QuotedString(true), styleId);
            Command cmd = new Command(connection);
            cmd.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Inserts a category row and returns its genre_style_id, read back by name. A parentId of
        /// -1 stores a NULL parent, which marks a top-level category. The result is -1 when the
        /// lookup yields neither an int nor an Int64, for example a null. Names are not checked for
        /// uniqueness here, so a duplicate name makes the lookup ambiguous.
        /// </summary>
        private static int AddGenreStyleCategory(Connection connection, string catName, int parentId)
        {
            string sql;

            if (parentId == -1)
            {
                sql = String.Format(SqlConstants.SQL_ADD_CATEGORY, catName.QuotedString(true), "NULL");
            }
            else
            {
                sql = String.Format(SqlConstants.SQL_ADD_CATEGORY, catName.QuotedString(true), parentId);
            }

            var cmd = new Command(connection);
            cmd.ExecuteNonQuery(sql);
            var returnValue = -1;

            var temp = cmd.ExecuteScalar(String.Format(SqlConstants.SQL_GET_CATEGORY_ID, catName.QuotedString(true)));

            // Providers return the ID either as int or as Int64, so both types are accepted.
            if (temp is int)
            {
                returnValue = (int)temp;
            }
            else if (temp is Int64)
            {
                var temp2 = (Int64)temp;
                // In the default unchecked context, an Int64 above int.MaxValue wraps instead of
                // throwing.
                returnValue = (int)temp2;
            }

            return returnValue;
        }

        /// <summary>
        /// Runs three passes over two embedded resources. First it adds top-level categories, then
        /// styles under their categories, then genre-to-style map rows. Any exception, including a
        /// node without the expected attribute, ends the whole method silently. Rows inserted
        /// before the exception stay in place.
        /// </summary>
        public static void CreateGenreStyleMappings(Connection connection)
        {
            var categories = new List<CategoryMapObject>();
            var styles = new List<CategoryMapObject>();

            try
            {
                XmlDocument xmlDoc = null;
                XmlNode nodeStart = null;
                XmlNode node = null;

                var assembly = Assembly.GetExecutingAssembly();

                var manifeststream = assembly.GetManifestResourceStream("RenbeZo.Helium.DB.Resources.defaultstyles.xml");
                // If defaultstyles.xml is missing, no styles are collected, so the map pass below
                // can insert nothing.
                if (manifeststream != null)
                {
                    xmlDoc = new XmlDocument();
                    xmlDoc.Load(manifeststream);

                    nodeStart = xmlDoc.SelectSingleNode("//top/categories");
                    node = nodeStart.FirstChild;

                    while (node != null)
                    {
                        var cat = new CategoryMapObject();
                        var catName = node.Attributes.GetNamedItem("name").Value;
                        // Passing -1 makes each child of //top/categories a top-level category
                        // with a NULL parent.
                        var catId = AddGenreStyleCategory(connection, catName, -1);
                        cat.ID = catId;
                        cat.Name = catName;
                        categories.Add(cat);

                        node = node.NextSibling;
                    }

                    nodeStart = xmlDoc.SelectSingleNode("//top/styles");
                    node = nodeStart.FirstChild;

                    while (node != null)
                    {
                        var name = node.Attributes.GetNamedItem("name").Value;
                        var parentName = node.Attributes.GetNamedItem("parent").Value;

                        // Parent names are matched exactly and case-sensitively. A style whose
                        // parent is not among the categories just added is skipped and gets no
                        // row.
                        var cat = categories.Find(item => item.Name == parentName);

                        if (cat != null)
                        {
                            var newCat = new CategoryMapObject();
                            var catid = AddGenreStyleCategory(connection, name, cat.ID);
                            newCat.Name = name;
                            newCat.ID = catid;
                            styles.Add(newCat);
                        }

                        node = node.NextSibling;
                    }
                }

                manifeststream = assembly.GetManifestResourceStream("RenbeZo.Helium.DB.Resources.genrestylemap.xml");
                if (manifeststream != null)
                {
                    xmlDoc = new XmlDocument();
                    xmlDoc.Load(manifeststream);

                    // Each child of the map document's root must carry "genre" and "style"
                    // attributes. The style is resolved only against the names added in the styles
                    // pass.
                    node = xmlDoc.DocumentElement.FirstChild;

                    while (node != null)
                    {
                        var genre = node.Attributes.GetNamedItem("genre").Value;
                        var style = node.Attributes.GetNamedItem("style").Value;

                        var cat = styles.Find(item => item.Name == style);

                        // A genre whose style was not added is skipped without an error.
                        if (cat != null)
                        {
                            //insert into db
                            AddToMapTable(connection, genre, cat.ID);
                        }

                        node = node.NextSibling;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Inserts one tblSmps row for each embedded resource whose name, after the namespace
        /// prefix is removed, starts with "smp-". The row's Name is the file name with "smp-" and
        /// ".xml" removed, so "smp-Top.xml" gives "Top". Comment is "Default", folder_id is NULL
        /// and Definition is the whole resource text.
        /// </summary>
        public static void CreateDefaultSmps(Connection connection, int userId)
        {
            var assembly = Assembly.GetExecutingAssembly();
            var rNames = assembly.GetManifestResourceNames();

            foreach (var rName in rNames)
            {
                var name = rName.Replace("RenbeZo.Helium.DB.Resources.", "");
                if (name.StartsWith("smp-"))
                {
                    // Replace removes every occurrence, not only the prefix and extension, so
                    // "smp-" or ".xml" inside the name is also dropped.
                    name = name.Replace("smp-", "").Replace(".xml", "");
                    var manifeststream = assembly.GetManifestResourceStream(rName);
                    if (manifeststream != null)
                    {
                        var reader = new StreamReader(manifeststream);
                        var definition = reader.ReadToEnd();

                        string sql = String.Format(SqlConstants.SQL_ADD_SMP, name.QuotedString(true), "Default".QuotedString(true), definition.QuotedString(true), userId);
                        var cmd = new Command(connection);
                        cmd.ExecuteNonQuery(sql);
                    }
                }
            }
        }

        /// <summary>
        /// Composite-format SQL templates. Values are inserted as text, not as parameters.
        /// Templates with quotes around a placeholder take raw text. Those without quotes expect
        /// values already passed through QuotedString.
        /// </summary>
        internal static class SqlConstants
        {
            public const string SQLCOMPACT_TABLEEXISTS = "SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{0}'";
            public const string SQLSERVER_TABLEEXISTS = "SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '{0}' AND TABLE_CATALOG = '{1}'";
            public const string MYSQL_GET_TABLES = "show tables";
            public const string SQL_CREATE_RATING = "INSERT INTO tblUserTexts (User_ID, TextIndex, TextContent, TextType) VALUES ({0}, {1}, '{2}', 0)";
            public const string SQL_GET_RELEASETYPES = "SELECT TextContent FROM tblUserTexts WHERE TextType=1 AND User_ID={0} ORDER BY TextIndex";
            /// <summary>
            /// Used by HousekeepRating as {0} = lower step, {1} = upper step, {2} = lower step. The
            /// bounds are exclusive.
            /// </summary>
            public const string SQL_HOUSEKEEP_RATING = "UPDATE tblRating SET Rating = {0} WHERE (Rating < {1}) AND (Rating > {2})";
            public const string SQL_ADD_CATEGORY = "INSERT INTO tblGenreStyles(genre_style_name, genre_style_parent_id) VALUES ({0}, {1});";
            public const string SQL_GET_CATEGORY_ID = "SELECT genre_style_id FROM tblGenreStyles WHERE genre_style_name={0}";
            public const string SQL_ADD_TO_STYLE_ID = "INSERT INTO tblGenreStyleMap (genre_name, genre_style_id) VALUES({0}, {1})";
            /// <summary>
            /// folder_id is always NULL, so default entries are created outside any folder.
            /// </summary>
            public const string SQL_ADD_SMP = "INSERT INTO tblSmps(Name, Comment, Definition, folder_id, User_ID) VALUES ({0}, {1}, {2}, NULL, {3});";
        }
    }
}
