/*
 * Maps one result row about a subtrack into a mutable record of track, artist and album fields.
 * The reader constructor reads the current row of an open DbDataReader, so the caller must have
 * advanced it with Read first. The parameterless constructor leaves every field at its default so
 * the caller can fill it by hand. Missing or empty text columns become placeholder labels or empty
 * strings, and a null or zero length becomes -1.
 */
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
	public class SubtrackData
	{
		#region Fields

		private int _trackID;
		private int _albumID;
		private int _artistID;
		private string _artist;
		private string _title;
		private string _album;
		private int _tracklength;
		private int _releaseyear;
		private string _remix;
		private string _subtitle;
		private int _rating;
		private string _genre;
		private int _offset;

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves every field at its default value: zero for numbers and null for strings.
		/// </summary>
		public SubtrackData()
		{
		}

		/// <summary>
		/// Copies the reader's current row, so the reader must be positioned on a row that has
		/// every column FillTrackData looks up.
		/// </summary>
		public SubtrackData(DbDataReader reader)
		{
			this.FillTrackData(reader);
		}

		#endregion

		#region Properties

		public int TrackID
		{
			get { return _trackID; }
			set { _trackID = value; }
		}


		public int AlbumID
		{
			get { return _albumID; }
			set { _albumID = value; }
		}

		public int ArtistID
		{
			get { return _artistID; }
			set { _artistID = value; }
		}

		public string Artist
		{
			get { return _artist; }
			set { _artist = value; }
		}

		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

        public string Album
        {
            get { return _album; }
            set { _album = value; }
        }

		public int TrackLength
		{
			get { return _tracklength; }
			set { _tracklength = value; }
		}

		public int ReleaseYear
		{
			get { return _releaseyear; }
			set { _releaseyear = value; }
		}

		public string Remix
		{
			get { return _remix; }
			set { _remix = value; }
		}

		public string Subtitle
		{
			get { return _subtitle; }
			set { _subtitle = value; }
		}

        public int Rating
        {
            get { return _rating; }
            set { _rating = value; }
        }

        public string Genre
        {
            get { return _genre; }
            set { _genre = value; }
        }

        /// <summary>
        /// FillTrackData never sets Offset, so it stays zero unless the caller sets it.
        /// </summary>
        public int Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

		#endregion

		/// <summary>
		/// Looks up every ordinal by name before reading any value, so the result set must contain
		/// all thirteen named columns or the lookup fails.
		/// </summary>
		void FillTrackData(DbDataReader reader)
		{
			int trackIDOrd = reader.GetOrdinal("Detail_ID");
			int artistIDOrd = reader.GetOrdinal("Artist_ID");
			int pathOrd = reader.GetOrdinal("path");
			int filenameOrd = reader.GetOrdinal("filename");
			int artistOrd = reader.GetOrdinal("artist");
			int titleOrd = reader.GetOrdinal("title");
            int alumOrd = reader.GetOrdinal("Album");
			int lengthOrd = reader.GetOrdinal("songlength");
			int yearOrd = reader.GetOrdinal("relyear");
			int remixOrd = reader.GetOrdinal("remix");
			int subTitleOrd = reader.GetOrdinal("subtitle");
			int ratingOrd = reader.GetOrdinal("rating");
			int genreOrd = reader.GetOrdinal("genre");

			this.TrackID = reader.GetInt32(trackIDOrd);
			this.ArtistID = reader.GetInt32(artistIDOrd);
			// A missing artist name also resets ArtistID to zero, so the placeholder label is
			// never paired with a real artist link.
			if (reader.IsDBNull(artistOrd) || reader.GetString(artistOrd) == string.Empty)
            {
				this.Artist = "[Undefined Artist]";
                this.ArtistID = 0;
            }
			else
				this.Artist = reader.GetString(artistOrd);
			if (reader.IsDBNull(titleOrd) || reader.GetString(titleOrd) == string.Empty)
				this.Title = "[Undefined Title]";
			else
				this.Title = reader.GetString(titleOrd);
            if (reader.IsDBNull(alumOrd) || reader.GetString(alumOrd) == string.Empty)
                this.Album = "[Undefined Album]";
            else
                this.Album = reader.GetString(alumOrd);
			// Both a null and a zero length end as -1, which gives one marker for an unknown
			// length. For example, a stored 0 is first read as 0 and then replaced.
			if (reader.IsDBNull(lengthOrd))
				this.TrackLength = -1;
			else
				this.TrackLength = reader.GetInt32(lengthOrd);
			if (this.TrackLength == 0)
				this.TrackLength = -1;
			// A null relyear leaves the year at its current value.
			if (!reader.IsDBNull(yearOrd))
				this.ReleaseYear = reader.GetInt16(yearOrd);
			// Remix and subtitle turn null into an empty string but keep an empty stored value as
			// it is, unlike the placeholder labels above.
			if (reader.IsDBNull(remixOrd))
				this.Remix = "";
			else
				this.Remix = reader.GetString(remixOrd);
			if (reader.IsDBNull(subTitleOrd))
				this.Subtitle = "";
			else
				this.Subtitle = reader.GetString(subTitleOrd);
			// Rating is read as a single byte, so the column must hold a byte-sized value; null
			// gives 0.
			if (reader.IsDBNull(ratingOrd))
				this.Rating = 0;
			else
				this.Rating = reader.GetByte(ratingOrd);
			// Genre treats null and empty the same way and stores an empty string, not a
			// placeholder.
			if (reader.IsDBNull(genreOrd) || reader.GetString(genreOrd) == string.Empty)
				this.Genre = "";
			else
				this.Genre = reader.GetString(genreOrd);
		}
	}
}
