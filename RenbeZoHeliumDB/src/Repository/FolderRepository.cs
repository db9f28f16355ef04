/*
 * Lists folders derived from the distinct path values stored in tblDetail. GetRootFolders reduces
 * each stored path to its drive or UNC server prefix, and GetFoldersByPath finds the immediate
 * child folder names under a given path. Both run a query through GetReader and match each
 * returned path with a regular expression. They collect names in a HashSet, so a folder appears
 * once however many rows share it, and dispose the connection in a finally block before building
 * FolderDto objects.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using RenbeZo.Helium.DB.DTOs;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.Repository.Base;

namespace RenbeZo.Helium.DB.Repository
{
    public class FolderRepository : RepositoryBase
    {
        private const string SQL_GET_ROOTS = "SELECT DISTINCT path FROM tblDetail WHERE path <> '' ORDER BY PATH";
        /// <summary>
        /// The {0} slot receives the parent path, so LIKE returns every stored path starting with
        /// it, including deeper descendants that the regex later trims to one level.
        /// </summary>
        private const string SQL_SUB_FOLDERS = "SELECT DISTINCT path FROM tblDetail WHERE path LIKE '{0}%' ORDER BY PATH";

        /// <summary>
        /// The folder queries read no user column, so reading this property throws.
        /// </summary>
        protected override string UserIdWhereClause
        {
            get { throw new System.NotSupportedException(); }
        }

        public FolderRepository(Connection conn, int userId) : base(conn, userId)
        {
        }

        public List<FolderDto> GetFoldersByPath(string path)
        {
            DbConnection conn;
            // Replacing '[' with '[[]' makes a bracket in the path match literally, since in
            // bracket-aware LIKE dialects a bare '[' opens a character set.
            var query = string.Format(SQL_SUB_FOLDERS, path.Replace("[", "[[]").QuotedString(false));
            if (_conn.dbtype == DatabaseType.MySQL)
                query = query.EscapeLikeClauseForMySql();

            var result = new HashSet<string>();

            using (var reader = GetReader(query, out conn))
            {
                if (reader != null)
                {
                    try
                    {
                        while (reader.Read())
                        {
                            // The pattern requires a backslash right after the parent and captures
                            // the next segment. With path C:\Music, row C:\Music\Rock\a.mp3 yields
                            // Rock. C:\Musical\b.mp3 passes the LIKE prefix but does not match,
                            // and neither does the bare C:\Music row.
                            var regex = string.Format("{0}\\\\([^\\\\]+)", Regex.Escape(path));
                            var r = new Regex(regex);

                            var filePath = reader.GetString(0);

                            var m = r.Match(filePath);
                            if (m.Success)
                            {
                                result.Add(m.Groups[1].Value);
                            }
                        }
                    }
                    finally
                    {
                        conn.Dispose();
                    }
                }
            }

            var folders = result.ToList().Select(item => new FolderDto
                {Name = item, Path = string.Format("{0}\\{1}", path, item)}).ToList();


            return folders;
        }

        public List<FolderDto> GetRootFolders()
        {
            DbConnection conn;
            var result = new HashSet<string>();

            using (var reader = GetReader(SQL_GET_ROOTS, out conn))
            {
                if (reader != null)
                    try
                    {
                        while (reader.Read())
                        {
                            // Group 1 is either a leading \\ or a drive prefix such as C:\, group
                            // 2 is the next segment, and a backslash must follow it.
                            var regex = new Regex(@"([\\][\\]|[a-zA-z][\:][\\])([^\\]+)\\");
                            var path = reader.GetString(0);

                            var m = regex.Match(path);
                            var isUncPath = path.StartsWith(@"\\");

                            if (!m.Success)
                            {
                                // Fallback for a file directly under a drive, such as C:\a.mp3,
                                // which has no backslash after the segment; a row matching neither
                                // pattern is skipped.
                                regex = new Regex(@"([a-zA-z][\:][\\])([^\\]+)");
                                m = regex.Match(path);
                                if (!m.Success)
                                    continue;
                            }

                            // UNC paths keep the whole match and drive paths keep only the drive
                            // prefix, then the trailing backslash is cut: \\srv\share\x gives
                            // \\srv, and C:\Music\x gives C:.
                            var matchIndex = isUncPath ? 0 : 1;
                            path = m.Groups[matchIndex].Value.Remove(m.Groups[matchIndex].Value.Length - 1, 1);
                            result.Add(path);
                        }
                    }
                    finally
                    {
                        conn.Dispose();
                    }
            }

            var folders = result.ToList().Select(item => new FolderDto
                {Path = item, Name = item}).ToList();


            return folders;
        }
    }
}
