/*
 * Builds text documents for browsing a user's playlists. One document covers a folder level: its
 * subfolders, its playlists with entry counts, and the chain of folders up to the top. The other
 * covers a single playlist's tracks. Each private reader formats its SQL from the constants with
 * String.Format, takes a connection from the shared Connection, reads rows into NameIDClass or
 * TrackHelper lists, and disposes that connection in a finally block. The public methods put the
 * results into a page template's Session dictionary under fixed keys, then call Initialize and
 * TransformText to produce the output string; a folder id of -1 stands for the top level.
 */
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;

namespace RenbeZo.Helium.DB.Data
{
    public class MIBPlaylistDataReader
    {
        #region SQL constants

        /// <summary>
        /// {0} takes a whole comparison, either " = n " or " IS NULL ", not just a value, so one
        /// text serves both the top level and a numbered folder; {1} is the user id.
        /// </summary>
        const string SQL_GET_PLS_FOLDERS = @"select folder_id, folder_name from tblPlaylistFolders where folder_parent_id {0} and user_id = {1} order by folder_name";
        
        /// <summary>
        /// The INNER JOIN to tblEntries drops playlists that have no entries, so only playlists
        /// with at least one entry are listed; the third column's count is read into
        /// NameIDClass.Count, and {0} is the folder comparison built as for the folder query.
        /// </summary>
        const string SQL_GET_PLAYLISTS = @"SELECT tblPlaylists.Playlist_ID, tblPlaylists.Name, count(tblEntries.Entry_ID)
                                    FROM tblPlaylists INNER JOIN
                                    tblEntries ON tblPlaylists.Playlist_ID = tblEntries.Playlist_ID WHERE folder_id {0} AND user_id = {1}
                                    group by tblPlaylists.Playlist_ID, tblPlaylists.Name
                                    order by tblPlaylists.Name";

        const string SQL_GET_PLS_FOLDER_NAME = "SELECT folder_name FROM tblPlaylistFolders WHERE folder_id = {0}";
        /// <summary>
        /// Run repeatedly by GetPlaylistPath to step from a folder to its parent; a NULL result
        /// marks a top-level folder.
        /// </summary>
        const string SQL_GET_PARENT = "SELECT folder_parent_id FROM tblPlaylistFolders WHERE folder_id={0}";

        /// <summary>
        /// The INNER JOIN on tblRating with User_ID keeps only tracks that have a rating row for
        /// this user. Ordering by Order_ID keeps the playlist's own order, also for tracks inserted
        /// at a position.
        /// </summary>
        const string SQL_GET_PLS_TRACKS =
            @"SELECT tblDetail.current_cd, tblDetail.path, tblDetail.filename,
                     tblDetail.current_track, tblDetail.artist, tblDetail.title,
                     tblDetail.subtitle, tblDetail.remix, tblDetail.songlength,
                     tblDetail.genre, tblDetail.relyear, tblDetail.recyear,
                     tblDetail.publisher,tblRating.Rating,tblDetail.Detail_ID,tblDetail.mixmaster,tblRating.isfavourite
                FROM tblEntries INNER JOIN
                    tblDetail ON tblEntries.Detail_ID = tblDetail.Detail_ID
                 INNER JOIN
                     tblRating ON tblDetail.Detail_ID = tblRating.Detail_ID
            WHERE (tblEntries.Playlist_ID = {0})
            AND (tblRating.User_ID = {1})
            ORDER BY tblEntries.Order_ID";

        const string SQL_GET_PLS_NAME = "SELECT Name FROM tblPlaylists WHERE Playlist_id = {0}";

        #endregion

        /// <summary>
        /// Shared source of connections and commands for every reader method; each method asks it
        /// for a connection and disposes that connection itself.
        /// </summary>
        private Connection _conn;

        public MIBPlaylistDataReader(Connection conn)
        {
            _conn = conn;
        }

        #region Get Playlist content

        /// <summary>
        /// Lists the subfolders directly under folderId for userId, sorted by name; folderId 5
        /// gives "folder_parent_id = 5 " while -1 gives "folder_parent_id IS NULL ", which selects
        /// the top-level folders.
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

                string sql = String.Format(SQL_GET_PLS_FOLDERS, fidQry, userId);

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
                // Runs on success and on exception alike, so the connection taken for this query
                // does not outlive the call.
                dbConn.Dispose();
            }

            return retList;
        }

        /// <summary>
        /// Uses the same folder rule as GetFolders but returns playlists with their entry counts;
        /// because of the inner join, a playlist left with no entries drops out of the list.
        /// </summary>
        List<NameIDClass> GetPlaylists(int folderId, int userId)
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

                string sql = String.Format(SQL_GET_PLAYLISTS, fidQry, userId);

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
        /// Returns the first folder_name row for folderId, or an empty string when no folder has
        /// that id; the break stops after one row.
        /// </summary>
        string GetPlaylistFolderName(int folderId)
        {
            string retString = string.Empty;

            Command cmd = new Command(_conn);
            DbConnection dbConn = _conn.GetActiveConnection();
            try
            {
                string stmt = String.Format(SQL_GET_PLS_FOLDER_NAME, folderId);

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
        /// Returns the folder followed by its ancestors, nearest first, ending at the top-level
        /// folder: folder 7 whose parent is 3, with 3 having a NULL parent, yields [7, 3] with
        /// their names. For -1 the list is empty and no query runs.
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
            // The starting folder's name is fetched through GetPlaylistFolderName's own connection
            // before the walk takes its connection.
            n.Name = GetPlaylistFolderName(n.ID);
            retList.Add(n);

            Command cmd = new Command(_conn);
            DbConnection dbConn = _conn.GetActiveConnection();
            try
            {
                bool cont = true;
                int lastParentId = -1;
                string stmt = String.Format(SQL_GET_PARENT, folderId);

                var dr = cmd.ExecuteReader(stmt, dbConn);
                // Each pass reads one parent row; cont stays true only when a non-NULL parent was
                // found, and that parent becomes the next id to look up.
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
                            // GetPlaylistFolderName asks _conn for another connection while this
                            // walk's connection is still in use.
                            f.Name = GetPlaylistFolderName(f.ID);
                            retList.Add(f);
                            lastParentId = f.ID;
                            cont = true;
                            break;
                        }
                        cont = false;
                    }
                    // The reader is closed before the next ExecuteReader on the same command and
                    // connection.
                    dr.Close();

                    // lastParentId carries the parent just found into the next pass's query.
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
        /// Produces one folder level: subfolders, playlists and the path back to the top, read one
        /// after another, each on its own connection.
        /// </summary>
        public string GetMIBPlaylistDocument(int folderId, int userId)
        {
            var folders = GetFolders(folderId, userId);
            var playlists = GetPlaylists(folderId, userId);
            var path = GetPlaylistPath(folderId);

            BSMIBSMPRootPage p = new BSMIBSMPRootPage();
            // The keys Folders, Playlists and FolderPath name the lists handed to
            // BSMIBSMPRootPage; SmartPlaylistDataReader fills the same keys for the same page
            // type.
            p.Session = new Dictionary<string, object> { { "Folders", folders }, 
                                                         { "Playlists", playlists },
                                                         {"FolderPath",path} };

            // Session is set before Initialize, and TransformText returns the rendered text.
            p.Initialize();
            return p.TransformText();
        }

        #endregion

        #region Get tracks

        /// <summary>
        /// Reads the tracks of playlistId that have a rating row for userId, in Order_ID order,
        /// building each TrackHelper from the current reader row.
        /// </summary>
        List<TrackHelper> GetPlaylistTracks(int playlistId, int userId)
        {
            var retList = new List<TrackHelper>();
            Command cmd = new Command(_conn);
            DbConnection dbConn = _conn.GetActiveConnection();
            try
            {

                string sql = String.Format(SQL_GET_PLS_TRACKS, playlistId, userId); 

                int i = 1;

                var dr = cmd.ExecuteReader(sql, dbConn);
                while (dr.Read())
                {
                    TrackHelper h = new TrackHelper( dr, _conn);
                    // CurrentTrack is replaced by the 1-based position in the returned order, so
                    // the first row gets 1 and the third gets 3, whatever value the constructor
                    // set.
                    h.CurrentTrack = i;
                    retList.Add(h);
                    i++;
                }
                

            }
            finally
            {
                dbConn.Dispose();
            }

            return retList;
        }

        /// <summary>
        /// Loops over all rows and keeps the last name; returns an empty string when no playlist
        /// has that id.
        /// </summary>
        string GetPlaylistName(int playlistId)
        {
            var retString = string.Empty;

            Command cmd = new Command(_conn);
            DbConnection dbConn = _conn.GetActiveConnection();
            try
            {

                string sql = String.Format(SQL_GET_PLS_NAME, playlistId);

                var dr = cmd.ExecuteReader(sql, dbConn);
                while (dr.Read())
                {
                    retString=DatabaseHelper.GetDbString(dr,0);
                }

            }
            finally
            {
                dbConn.Dispose();
            }

            return retString;
        }

        /// <summary>
        /// Produces one playlist: its id, name and numbered track list go into BSMIBPlaylistPage's
        /// Session under PlaylistId, PlaylistName and TrackList before rendering. Tracks are read
        /// before the name, each read on its own connection.
        /// </summary>
        public string GetMIBPlaylistContentDocument(int playlistId, int userId)
        {
            var tracks=GetPlaylistTracks(playlistId,userId);
            var playlistName = GetPlaylistName(playlistId);

            BSMIBPlaylistPage p = new BSMIBPlaylistPage();
            p.Session = new Dictionary<string, object> { { "PlaylistId", playlistId }, 
                                                         { "PlaylistName", playlistName },
                                                         {"TrackList",tracks} };

            p.Initialize();
            return p.TransformText();
        }

        #endregion



    }
}
