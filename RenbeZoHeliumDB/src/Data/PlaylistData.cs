/*
 * Holds one playlist row read from a data reader; the reader constructor fills it from the current
 * row, which must have Playlist_ID, Name, Comment and TotalItems columns. A NULL or empty name
 * gets a placeholder, a NULL or empty comment becomes an empty string, and a NULL count becomes 0,
 * so an object filled from a reader has no null strings.
 */
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
    public class PlaylistData
    {
        private int _playlistID;
        private string _playlist;
        private string _comment;
        private int _totalTracks;

        public PlaylistData() { }

        public PlaylistData(DbDataReader reader)
        {
            FillPlaylistData(reader);
        }

        public int PlaylistID
        {
            set { _playlistID = value; }
            get { return _playlistID; }
        }

        public string Playlist
        {
            set { _playlist = value; }
            get { return _playlist; }
        }

        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }

        public int TotalTracks
        {
            set { _totalTracks = value; }
            get { return _totalTracks; }
        }

        /// <summary>
        /// Ordinals are looked up by column name, so the query may list the columns in any order.
        /// Playlist_ID is read without a NULL check and must not be NULL.
        /// </summary>
        private void FillPlaylistData(DbDataReader reader)
        {
            int PlaylistOrdinal = reader.GetOrdinal("Playlist_ID");
            int NameOrdinal = reader.GetOrdinal("Name");
            int CommentOrdinal = reader.GetOrdinal("Comment");
            int TotalTracksOrdinal = reader.GetOrdinal("TotalItems");

            PlaylistID = reader.GetInt32(PlaylistOrdinal);

            if (reader.IsDBNull(NameOrdinal) || reader.GetString(NameOrdinal) == string.Empty)
            {
                Playlist = "[Unnamed Playlist]";
            }
            else
            {
                Playlist = reader.GetString(NameOrdinal);
            }

            // Checked before GetString, which throws on a NULL value.
            if (reader.IsDBNull(CommentOrdinal) || reader.GetString(CommentOrdinal) == string.Empty)
            {
                Comment = "";
            }
            else
            {
                Comment = reader.GetString(CommentOrdinal);
            }

            if (reader.IsDBNull(TotalTracksOrdinal))
            {
                TotalTracks = 0;
            }
            else
            {
                TotalTracks = reader.GetInt32(TotalTracksOrdinal);
            }
        }
    }
}
