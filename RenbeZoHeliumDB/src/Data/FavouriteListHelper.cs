namespace RenbeZo.Helium.DB.Data {
	using System;
	using System.Collections.Generic;
	using System.Data.Common;
	
	using RenbeZo.Helium.DB;
	using RenbeZo.Helium.DB.Helpers;
	
	public class TrackPagingItem {
		
		public List<MultipleArtistHelper> Artists;
		
		/// <summary>
		/// Gets or sets the Title.
		/// </summary>
		public string Title {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the DetailID.
		/// </summary>
		public int DetailID {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the AlbumID.
		/// </summary>
		public int AlbumID {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the AvgRating.
		/// </summary>
		public int AvgRating {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Count.
		/// </summary>
		public int Count {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Artist.
		/// </summary>
		public string Artist {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Album.
		/// </summary>
		public string Album {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Year.
		/// </summary>
		public int Year {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Length.
		/// </summary>
		public string Length {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Path.
		/// </summary>
		public string Path {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Filename.
		/// </summary>
		public string Filename {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Available.
		/// </summary>
		public bool Available {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the IsFavourite.
		/// </summary>
		public bool IsFavourite {
			get;
			set;
		}
		
		
		/// <summary>
		/// Initializes a new instance of the TrackPagingItem class.
		/// </summary>
		public TrackPagingItem(TrackPagingItem sourceItem) {
			this.Clone(sourceItem);
		}
		
		/// <summary>
		/// Initializes a new instance of the TrackPagingItem class.
		/// </summary>
		public TrackPagingItem(DbDataReader reader) {
			// Columns are read by ordinal, so the query feeding this reader must return them in
			// exactly this order: id, title, version, artist, album id, count, rating, artist,
			// album, year, length, path, filename, and the favourite flag at ordinal 14.
			this.DetailID = reader.GetInt32(0);
			string title = DatabaseHelper.GetDbString(reader, 1);
			string version = DatabaseHelper.GetDbString(reader, 2);
			string artist = DatabaseHelper.GetDbString(reader, 3);
			// A missing album is stored as -1 rather than 0, so callers can tell "no album" apart
			// from a real album id.
			if (reader.IsDBNull(4)) {
				this.AlbumID = -1;
			}
			else {
				this.AlbumID = reader.GetInt32(4);
			}
			this.Count = reader.GetInt32(5);
			// The stored rating is first snapped to the nearest allowed rating and then downsized,
			// so AvgRating is on the smaller display scale, not the raw database scale.
			Byte rating = RatingHelper.GetClosestRating((byte)DatabaseHelper.GetDbByte(reader, 6));
			this.AvgRating = (int)GeneralHelper.DownsizeRating(rating);
			// Title is built from title, version and artist together, which is why those three
			// columns are read into locals first instead of straight into properties.
			this.Title = HelperFunctions.GetTitleString(title, version, artist);
			this.Artist = DatabaseHelper.GetDbString(reader, 7);
			this.Album = DatabaseHelper.GetDbString(reader, 8);
			// A missing year becomes -1, matching the AlbumID convention; column 9 is read as a
			// 16-bit value and widened to int.
			if (reader.IsDBNull(9)) {
				this.Year = -1;
			}
			else {
				this.Year = reader.GetInt16(9);
			}
			int intVal = DatabaseHelper.GetDbInt(reader, 10);
			// Hours are shown only when the length is over 3600 seconds. For example, 3599 is
			// formatted without an hour part and 3601 with one.
			this.Length = DateTimeHelper.FormatTime(intVal, (intVal > (60 * 60))); // hours is more than 60 mins
			this.Path = DatabaseHelper.GetDbString(reader, 11);
			this.Filename = DatabaseHelper.GetDbString(reader, 12);
			// Only a value of exactly 1 counts as a favourite; any other value, including 2,
			// leaves IsFavourite false.
			int isFav = DatabaseHelper.GetDbInt(reader, 14);
			this.IsFavourite = (isFav == 1);
		}
		
		/// <summary>
		/// Clones the specified TrackPagingItem.
		/// </summary>
		public void Clone(TrackPagingItem sourceItem) {
			this.Title = sourceItem.Title;
			this.AlbumID = sourceItem.AlbumID;
			this.DetailID = sourceItem.DetailID;
			this.AvgRating = sourceItem.AvgRating;
			this.Count = sourceItem.Count;
			this.Artist = sourceItem.Artist;
			this.Album = sourceItem.Album;
			this.Year = sourceItem.Year;
			this.Length = sourceItem.Length;
			this.Available = sourceItem.Available;
			this.Path = sourceItem.Path;
			this.Filename = sourceItem.Filename;
			this.IsFavourite = sourceItem.IsFavourite;
		}
	}
	
	public class FavouriteArtistListPagingHelper {
		
		/// <summary>
		/// Gets or sets the ArtistName.
		/// </summary>
		public string ArtistName {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the ArtistID.
		/// </summary>
		public int ArtistID {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Rating.
		/// </summary>
		public int Rating {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the TotalItems.
		/// </summary>
		public int TotalItems {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the PictureFilename.
		/// </summary>
		public string PictureFilename {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the IsFavourite.
		/// </summary>
		public bool IsFavourite {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Formed.
		/// </summary>
		public int Formed {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Disbanded.
		/// </summary>
		public int Disbanded {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the HasPicture.
		/// </summary>
		public bool HasPicture {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the HasBiography.
		/// </summary>
		public bool HasBiography {
			get;
			set;
		}

        /// <summary>
        /// Initializes a new instance of the FavouriteArtistListPagingHelper class.
        /// </summary>
        public FavouriteArtistListPagingHelper(FavouriteArtistListPagingHelper sourceItem)
        {
            this.Clone(sourceItem);
        }
        
        /// <summary>
        /// Initializes a new instance of the FavouriteArtistListPagingHelper class.
        /// </summary>
        public FavouriteArtistListPagingHelper(DbDataReader reader) {
			// Ordinal 5 is skipped, so the query must still place a column there or every later
			// ordinal shifts.
			this.ArtistName = DatabaseHelper.GetDbString(reader, 0);
			this.ArtistID = reader.GetInt32(1);
			// Rating keeps the snapped database scale here; unlike the track rating it is not
			// downsized.
			Byte intRating = RatingHelper.GetClosestRating((byte)DatabaseHelper.GetDbByte(reader, 2));
			this.Rating = intRating;
			this.TotalItems = reader.GetInt32(3);
			int isFav = DatabaseHelper.GetDbInt(reader, 4);
			this.Formed = DatabaseHelper.GetDbInt(reader, 6);
			this.Disbanded = DatabaseHelper.GetDbInt(reader, 7);
			this.HasPicture = DatabaseHelper.GetDbBool(reader, 8);
			this.HasBiography = DatabaseHelper.GetDbBool(reader, 9);
			this.IsFavourite = (isFav == 1);
        }
        
        /// <summary>
        /// Clones the specified FavouriteArtistListPagingHelper.
        /// </summary>
        public void Clone(FavouriteArtistListPagingHelper sourceItem) {
			this.ArtistName = sourceItem.ArtistName;
			this.ArtistID = sourceItem.ArtistID;
			this.Rating = sourceItem.Rating;
			this.TotalItems = sourceItem.TotalItems;
			this.PictureFilename = sourceItem.PictureFilename;
			this.IsFavourite = sourceItem.IsFavourite;
			this.Formed = sourceItem.Formed;
			this.Disbanded = sourceItem.Disbanded;
			this.HasPicture = sourceItem.HasPicture;
			this.HasBiography = sourceItem.HasBiography;
        }
    }
    
	public class FavouriteAlbumListPagingHelper {
		
		/// <summary>
		/// Gets or sets the AlbumName.
		/// </summary>
		public string AlbumName {
			get;
			set;
		}

        /// <summary>
        /// Gets the AlbumDisplayName.
        /// </summary>
        public string AlbumDisplayName
        {
            get
            {
                if (string.IsNullOrEmpty(this.AlbumSubtitle))
                {
                    return this.AlbumName;
                }
                else
                {
                    return string.Format("{0} [{1}]", this.AlbumName, this.AlbumSubtitle);
                }
            }
        }
        
		/// <summary>
		/// Gets or sets the AlbumArtist.
		/// </summary>
		public string AlbumArtist {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the AlbumID.
		/// </summary>
		public int AlbumID {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Rating.
		/// </summary>
		public int Rating {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the Count.
		/// </summary>
		public int Count {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the PictureFilename.
		/// </summary>
		public string PictureFilename {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the ReleaseYear.
		/// </summary>
		public int ReleaseYear {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the IsFavourite.
		/// </summary>
		public bool IsFavourite {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the AlbumSubtitle.
		/// </summary>
		public string AlbumSubtitle {
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the ReleaseType.
		/// </summary>
		public byte ReleaseType {
			get;
			set;
		}

        /// <summary>
        /// Initializes a new instance of the FavouriteAlbumListPagingHelper class.
        /// </summary>
        public FavouriteAlbumListPagingHelper(FavouriteAlbumListPagingHelper sourceItem)
        {
            this.Clone(sourceItem);
        }
        
        /// <summary>
        /// Initializes a new instance of the FavouriteAlbumListPagingHelper class.
        /// </summary>
        public FavouriteAlbumListPagingHelper(DbDataReader reader) {
			// Ordinal 7 is skipped, so the query must keep a column at that position to keep
			// subtitle and release type at 8 and 9.
			this.AlbumName = DatabaseHelper.GetDbString(reader, 0);
			this.AlbumID = reader.GetInt32(1);
			Byte intRating = RatingHelper.GetClosestRating((byte)DatabaseHelper.GetDbByte(reader, 2));
			// As with artists, the album rating is snapped but not downsized.
			this.Rating = intRating;
			this.Count = reader.GetInt32(3);
			// PictureFilename is left unset by this constructor and is filled later by the page
			// builder.
			this.ReleaseYear = DatabaseHelper.GetDbInt(reader, 4);
			this.AlbumArtist = DatabaseHelper.GetDbString(reader, 5);
			int isFav = DatabaseHelper.GetDbInt(reader, 6);
			this.IsFavourite = (isFav == 1);
			this.AlbumSubtitle = DatabaseHelper.GetDbString(reader, 8);
			this.ReleaseType = (byte)DatabaseHelper.GetDbByte(reader, 9);
        }

        /// <summary>
        /// Clones the specified FavouriteAlbumListPagingHelper.
        /// </summary>
        public void Clone(FavouriteAlbumListPagingHelper sourceItem)
        {
            this.AlbumName = sourceItem.AlbumName;
            this.AlbumID = sourceItem.AlbumID;
            this.Rating = sourceItem.Rating;
            this.Count = sourceItem.Count;
            this.ReleaseYear = sourceItem.ReleaseYear;
            this.PictureFilename = sourceItem.PictureFilename;
            this.AlbumArtist = sourceItem.AlbumArtist;
            this.IsFavourite = sourceItem.IsFavourite;
            this.AlbumSubtitle = sourceItem.AlbumSubtitle;
            this.ReleaseType = sourceItem.ReleaseType;
        }
    }
}
