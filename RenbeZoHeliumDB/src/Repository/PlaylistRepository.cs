/*
 * Reads and edits playlists for one user: regular playlists from tblPlaylists with entry counts,
 * smart playlists from tblSmps, and the per-user play queue, which is a tblPlaylists row with
 * System = 1. Entries live in tblEntries ordered by Order_ID, and inserts first shift later
 * entries up to open a gap, then write the new rows into it. The play queue id is looked up or
 * created on first use and cached on the instance. Reads go through the private GetPlaylists,
 * which can map rows from either table because both queries use the same column aliases.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Web;
using Helium.Helpers;
using RenbeZo.Helium.DB.DTOs;
using RenbeZo.Helium.DB.Repository.Base;

namespace RenbeZo.Helium.DB.Repository
{
    public class PlaylistRepository : RepositoryBase
    {
        private const string BASE_FIELDS_SQL = "tblPlaylists.Playlist_ID, tblPlaylists.Name, tblPlaylists.Comment, tblPlaylists.System, Count(tblEntries.Entry_ID) AS TotalItems ";
        /// <summary>
        /// The outer format inserts the field list and puts {0} back in, so callers can still add
        /// conditions with a second string.Format. The LEFT JOINs keep playlists with no entries,
        /// and Count(tblEntries.Entry_ID) counts only matched entries, giving 0 for those
        /// playlists.
        /// </summary>
        private string BASE_SQL = string.Format("SELECT {0}FROM (tblPlaylists LEFT JOIN tblEntries ON tblPlaylists.Playlist_ID = tblEntries.Playlist_ID) LEFT JOIN tblDetail ON tblEntries.Detail_ID = tblDetail.Detail_ID WHERE (tblPlaylists.Name <> '') {1} GROUP BY tblPlaylists.Playlist_ID, tblPlaylists.Name, tblPlaylists.Comment, tblPlaylists.System ORDER BY tblPlaylists.Name ", BASE_FIELDS_SQL, "{0}");
        /// <summary>
        /// Smart playlists report a constant 0 as TotalItems. The {0} slot must hold a complete
        /// condition, because WHERE is already fixed in the template.
        /// </summary>
        private const string SMART_PLAYLISTS_BASE_SQL = "SELECT     tblSmps.SMP_ID as Playlist_ID, tblSmps.Name, tblSmps.Comment, 0 AS TotalItems FROM tblSmps WHERE {0} ORDER BY tblSmps.Name";

        protected override string UserIdWhereClause
        {
            // Matches playlists owned by the user or marked Shared=1.
            get { return " ((tblPlaylists.User_ID = " + _userId + ") OR (tblPlaylists.Shared=1)) "; }
        }

        protected string UserIdWhereClauseSmartPlaylists
        {
            // Same rule without table prefixes, because the smart playlist query reads only
            // tblSmps.
            get { return " ((User_ID = " + _userId + ") OR (Shared=1)) "; }
        }

        public PlaylistRepository(Connection conn, int userId) : base(conn, userId)
        {
        }

        public List<PlaylistDto> GetPlaylists()
        {
            // System playlists, such as the play queue, are left out of this listing.
            var query = string.Format(BASE_SQL, string.Format(" AND (tblPlaylists.System <> 1) AND {0}", UserIdWhereClause));
            return GetPlaylists(query);
        }

        public List<PlaylistDto> GetSmartPlaylists()
        {
            var query = string.Format(SMART_PLAYLISTS_BASE_SQL, UserIdWhereClauseSmartPlaylists);
            return GetPlaylists(query);
        }

        public PlaylistDto GetPlaylistById(int id)
        {
            // Unlike GetPlaylists, this does not exclude System rows, which lets GetPlayQueue load
            // the queue by id. It returns null when the id is missing or the playlist is not
            // visible to the user.
            var query = string.Format(BASE_SQL, string.Format(" AND {0} AND tblPlaylists.Playlist_ID = {1}", UserIdWhereClause, id));
            var playlists = GetPlaylists(query);
            if (playlists.Count > 0)
            {
                return playlists[0];
            }
            return null;
        }

        public PlaylistDto GetSmartPlaylistById(int id)
        {
            var query = string.Format(SMART_PLAYLISTS_BASE_SQL, string.Format("{0} AND tblSmps.SMP_ID = {1}", UserIdWhereClauseSmartPlaylists, id));
            var playlists = GetPlaylists(query);
            if (playlists.Count > 0)
            {
                return playlists[0];
            }
            return null;
        }

        public PlaylistDto GetPlayQueue()
        {
            return GetPlaylistById(PlayQueueId);
        }

        public void AddTrackById(int trackId, int playlistId)
        {
            var maxOrder = ExecuteScalar(string.Format("SELECT Max(Order_ID) FROM tblEntries WHERE PlayList_ID = {0}", playlistId));
            int maxOrderId = 1;
            // If the text does not parse, TryParse sets maxOrderId to 0, so the track goes to
            // order 1; with a current maximum of 5, it goes to 6.
            int.TryParse(maxOrder.ToString(), out maxOrderId);

            AddTrackById(trackId, playlistId, maxOrderId + 1);
        }

        public void AddTrackById(int trackId, int playlistId, int orderId)
        {
            // Shifting before inserting frees the target slot. With orders 1,2,3 and orderId 2,
            // the old 2 and 3 become 3 and 4, and the new entry takes 2.
            ExecuteNonQuery(string.Format("UPDATE tblEntries SET Order_ID = Order_ID + 1 WHERE PlayList_ID = {0} AND Order_ID >= {1}", playlistId, orderId));
            ExecuteNonQuery(string.Format("INSERT INTO tblEntries (PlayList_ID, Detail_ID, Order_ID) VALUES ({0},{1},{2})", playlistId, trackId, orderId));
        }

        public void AddTracksByIds(ICollection<int> trackIds, int playlistId)
        {
            int orderId = GetLastOrderIdByPlaylistId(playlistId);
            AddTracksByIds(trackIds, playlistId, orderId + 1);
        }

        public void AddTracksByIds(ICollection<int> trackIds, int playlistId, int orderId)
        {
            // The gap is as wide as the number of tracks. With orders 1..4, two tracks at orderId
            // 3 move the old 3 and 4 to 5 and 6, and the tracks take 3 and 4 in collection order.
            // An empty collection shifts by 0 and inserts nothing.
            int orderIdOffset = trackIds.Count;
            ExecuteNonQuery(string.Format("UPDATE tblEntries SET Order_ID = Order_ID + {0} WHERE Playlist_ID = {1} AND Order_ID >= {2}", orderIdOffset, playlistId, orderId));
            foreach (var trackId in trackIds)
            {
                ExecuteNonQuery(string.Format("INSERT INTO tblEntries (Playlist_ID, Detail_ID, Order_ID) VALUES ({0},{1},{2})", playlistId, trackId, orderId));
                ExecuteScalar(string.Format("SELECT Max(Entry_ID) FROM tblEntries WHERE Playlist_ID = {0}", playlistId));
                orderId++;
            }
        }

        public void EnqueueNewToPlayQueue(ICollection<int> trackIds)
        {
            // Clearing first means the new tracks start right after whatever
            // GetLastOrderIdByPlaylistId reports for the now empty queue.
            Clear(PlayQueueId);
            AddTracksByIds(trackIds, PlayQueueId);
        }

        public void EnqueueNextToPlayQueue(ICollection<int> trackIds, int orderId)
        {
            // orderId is where the first track lands; queue entries from that order onward move
            // back by the number of tracks.
            AddTracksByIds(trackIds, PlayQueueId, orderId);
        }

        public void EnqueueLastToPlayQueue(ICollection<int> trackIds)
        {
            AddTracksByIds(trackIds, PlayQueueId);
        }

        public void Clear(int playlistId)
        {
            // Only the entries are removed; the playlist row itself stays.
            ExecuteNonQuery(string.Format("DELETE FROM tblEntries WHERE Playlist_ID = {0}", playlistId));
        }

        /// <summary>
        /// -1 marks the id as not yet looked up; once found, the value is cached for the life of
        /// this repository instance.
        /// </summary>
        private int _playQueueId = -1;
        public int PlayQueueId
        {
            get
            {
                if (_playQueueId == -1)
                {
                    var query = string.Format("SELECT Playlist_ID FROM tblPlaylists WHERE System = 1 AND User_ID = {0}",
                                              _userId);
                    // Traced only inside a web request; elsewhere there is no HttpContext.
                    if (HttpContext.Current != null)
                        HttpContext.Current.Trace.Warn(query);
                    var id = ExecuteScalar(query);
                    if (id != null)
                    {
                        _playQueueId = id.IntValueOrDefault();
                    }
                    else
                    {
                        // No queue row exists for the user yet, so one named Now Playing is
                        // created and then read back to learn its id.
                        query = string.Format("INSERT INTO tblPlaylists (Name, System, User_ID) Values ('{0}', 1, {1})", "Now Playing", _userId);
                        ExecuteNonQuery(query);
                        query = string.Format("SELECT Playlist_ID FROM tblPlaylists WHERE System = 1 AND Name = '{0}' AND User_ID = {1}", "Now Playing", _userId);
                        DbConnection conn;
                        var reader = GetReader(query, out conn);
                        if (reader != null)
                            try
                            {
                                // If the read yields no row, _playQueueId stays -1 and the lookup
                                // runs again on the next access.
                                if (reader.Read())
                                {
                                    _playQueueId = reader.GetInt32(0);
                                }
                            }
                            finally
                            {
                                conn.Dispose();
                            }
                    }
                }
                return _playQueueId;
            }
        }

        private List<PlaylistDto> GetPlaylists(string query)
        {
            DbConnection conn;
            var playlists = new List<PlaylistDto>();

            using (var reader = GetReader(query, out conn))
            {
                if (reader != null)
                    try
                    {
                        while (reader.Read())
                        {
                            var dto = new PlaylistDto();
                            var idIdx = reader.GetOrdinal("Playlist_ID");
                            var nameIdx = reader.GetOrdinal("Name");
                            var commentIdx = reader.GetOrdinal("Comment");
                            var totalItemsIdx = reader.GetOrdinal("TotalItems");

                            dto.Id = reader.GetInt32(idIdx);
                            if (reader.IsDBNull(nameIdx) || reader.GetString(nameIdx) == string.Empty)
                            {
                                dto.Name = "[Unnamed Playlist]";
                            }
                            else
                            {
                                dto.Name = reader.GetString(nameIdx);
                            }
                            // A null comment is turned into an empty string, so the DTO never
                            // carries a null comment.
                            if (reader.IsDBNull(commentIdx) || reader.GetString(commentIdx) == string.Empty)
                            {
                                dto.Comment = "";
                            }
                            else
                            {
                                dto.Comment = reader.GetString(commentIdx);
                            }
                            dto.TotalTracks = (reader.IsDBNull(totalItemsIdx) ? 0 : reader.GetInt32(totalItemsIdx));
                            playlists.Add(dto);
                        }
                    }
                    finally
                    {
                        conn.Dispose();
                    }
            }
            return playlists;
        }

        private int GetLastOrderIdByPlaylistId(int playlistId)
        {
            object id = ExecuteScalar(string.Format("SELECT Max(Order_ID) FROM tblEntries WHERE Playlist_ID = {0}", playlistId));
            return id.IntValueOrDefault();
        }
    }
}
