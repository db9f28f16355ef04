/*
 * Builds the folder-level browsing document for a user's smart playlists, reading tblsmpfolders
 * and tblSmps where the playlist reader reads the playlist tables. Private readers list the
 * subfolders and smart playlists under a folder and walk folder_parent_id up to the top. Each
 * formats its SQL from the constants, takes a connection from the shared Connection and disposes
 * it in a finally block. GetMIBSmartPlaylistDocument puts the three lists into a BSMIBSMPRootPage
 * Session and renders it; a folder id of -1 stands for the top level.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;

namespace RenbeZo.Helium.DB.Data
{
    public class SmartPlaylistDataReader
    {
        #region SQL Constants

        /// <summary>
        /// {0} is a full comparison, " = n " or " IS NULL ", chosen from the folder id; {1} is the
        /// user id.
        /// </summary>
        const string SQL_GET_SMP_FOLDERS = @"select folder_id, folder_name from tblsmpfolders where folder_parent_id {0} and user_id = {1} order by folder_name";
       
        /// <summary>
        /// There is no join here, so each smart playlist in the folder is listed; the literal 0 in
        /// the third column fills NameIDClass.Count and keeps the same three-column shape as the
        /// playlist query.
        /// </summary>
        const string SQL_GET_SMPS = @"SELECT tblSmps.SMP_ID, tblSmps.Name, 0
                                    FROM tblSmps WHERE folder_id {0} AND user_id = {1}
                                     order by tblSmps.Name";

        const string SQL_GET_SMP_FOLDER_NAME = "SELECT folder_name FROM tblsmpfolders WHERE folder_id = {0}";
        /// <summary>
        /// Parent lookup run step by step in GetPlaylistPath; a NULL parent marks a top-level
        /// folder.
        /// </summary>
        const string SQL_GET_PARENT = "SELECT folder_parent_id FROM tblsmpfolders WHERE folder_id={0}";

        #endregion

        /// <summary>
        /// Shared source of connections; each reader method takes one and disposes it itself.
        /// </summary>
        private Connection _conn;

        public SmartPlaylistDataReader(Connection conn)
        {
            _conn = conn;
        }

        #region Get Smart Playlist content

        /// <summary>
        /// Returns the subfolders under folderId for userId, sorted by name: folderId 4 gives
        /// "folder_parent_id = 4 " and -1 gives "folder_parent_id IS NULL ".
        /// </summary>
        List<NameIDClass> GetFolders(int folderId, int userId)
        {
            var retList = new List<NameIDClass>();

            Command cmd = new Command(_conn);
            DbConnection dbConn = _conn.GetActiveConnection();
            try
            {
                var fidQry = String.Format(" = {0} ", folderId);
                if (folderId == -1)
                {
                    fidQry = " IS NULL ";
                }

                string sql = String.Format(SQL_GET_SMP_FOLDERS, fidQry, userId); 

                var dr = cmd.ExecuteReader(sql, dbConn);

                while (dr.Read())
                {
                    var f = new NameIDClass();
                    f.ID = DatabaseHelper.GetDbInt(dr, 0);
                    f.Name = DatabaseHelper.GetDbString(dr, 1);

                    retList.Add(f);
                }


            }
            finally
            {
                dbConn.Dispose();
            }

            return retList;
        }

        /// <summary>
        /// Returns the smart playlists in folderId for userId, sorted by name, with Count read from
        /// the literal 0 column.
        /// </summary>
        List<NameIDClass> GetSMPs(int folderId, int userId)
        {
            var retList = new List<NameIDClass>();
            Command cmd = new Command(_conn);
            DbConnection dbConn = _conn.GetActiveConnection();
            try
            {
                var fidQry = String.Format(" = {0} ", folderId);
                if (folderId == -1)
                {
                    fidQry = " IS NULL ";
                }

                string sql = String.Format(SQL_GET_SMPS, fidQry, userId);

                var dr = cmd.ExecuteReader(sql, dbConn);

                while (dr.Read())
                {
                    var playlist = new NameIDClass();
                    playlist.ID = DatabaseHelper.GetDbInt(dr, 0);
                    playlist.Name = DatabaseHelper.GetDbString(dr, 1);
                    playlist.Count = DatabaseHelper.GetDbInt(dr, 2);
                    retList.Add(playlist);
                }
            }
            finally
            {
                dbConn.Dispose();
            }

            return retList;
        }

        /// <summary>
        /// Returns the first folder_name for folderId, or an empty string when there is no such
        /// folder.
        /// </summary>
        string GetSMPFolderName(int folderId)
        {
            string retString = string.Empty;

            Command cmd = new Command(_conn);
            DbConnection dbConn = _conn.GetActiveConnection();
            try
            {
                string stmt = String.Format(SQL_GET_SMP_FOLDER_NAME, folderId);

                var dr = cmd.ExecuteReader(stmt, dbConn);
                while (dr.Read())
                {
                    retString = DatabaseHelper.GetDbString(dr, 0);
                    break;
                }

            }
            finally
            {
                dbConn.Dispose();
            }

            return retString;
        }

        /// <summary>
        /// Returns the folder followed by its ancestors up to the top level, nearest first: folder
        /// 9 under 2, with 2 at the top, gives [9, 2]. For -1 it returns an empty list without
        /// querying.
        /// </summary>
        List<NameIDClass> GetPlaylistPath(int folderId)
        {
            var retList = new List<NameIDClass>();

            if (folderId == -1)
            {
                return retList;
            }

            NameIDClass n = new NameIDClass();
            n.ID = folderId;
            n.Name = GetSMPFolderName(n.ID);
            retList.Add(n);

            Command cmd = new Command(_conn);
            DbConnection dbConn = _conn.GetActiveConnection();
            try
            {
                bool cont = true;
                int lastParentId = -1;
                string stmt = String.Format(SQL_GET_PARENT, folderId);

                var dr = cmd.ExecuteReader(stmt, dbConn);
                // A pass continues only after a non-NULL parent, and that parent's id is queried
                // next.
                while (cont)
                {
                    // A folder id without a row (an unknown id) ends the walk as a NULL parent does.
                    cont = false;
                    while (dr.Read())
                    {
                        if (!dr.IsDBNull(0))
                        {
                            NameIDClass f = new NameIDClass();
                            f.ID = DatabaseHelper.GetDbInt(dr, 0);
                            // Name lookups use their own connection while this reader remains
                            // open.
                            f.Name = GetSMPFolderName(f.ID);
                            retList.Add(f);
                            lastParentId = f.ID;
                            cont = true;
                            break;
                        }
                        cont = false;
                    }
                    // Closed before the command runs its next query on the same connection.
                    dr.Close();

                    stmt = String.Format(SQL_GET_PARENT, lastParentId);
                    dr = cmd.ExecuteReader(stmt, dbConn);
                }

            }
            finally
            {
                dbConn.Dispose();
            }

            return retList;
        }

        /// <summary>
        /// Reads folders, smart playlists and path in that order, each on its own connection. It
        /// hands them to the same page type and keys as the playlist folder document, so smart
        /// playlists appear under the Playlists key.
        /// </summary>
        public string GetMIBSmartPlaylistDocument(int folderId, int userId)
        {
            var folders = GetFolders(folderId, userId);
            var playlists = GetSMPs(folderId, userId);
            var path = GetPlaylistPath(folderId);

            BSMIBSMPRootPage p = new BSMIBSMPRootPage();
            p.Session = new Dictionary<string, object> { { "Folders", folders }, 
                                                         { "Playlists", playlists },
                                                         {"FolderPath",path} };

            // Session is filled before Initialize, and TransformText returns the rendered text.
            p.Initialize();
            return p.TransformText();
        }

        #endregion

    }
}
