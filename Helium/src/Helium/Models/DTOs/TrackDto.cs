namespace Helium.Models.DTOs
{
    using System;
    using System.Text;
    using Base;
    using RenbeZo.Helium.DB.DTOs;
    using System.Collections.Generic;
    using Helium.Helpers;

    /// <summary>
    /// Class for the track items
    /// </summary>
    public class TrackDto : StreamerBaseDto
    {
        /// <summary>
        /// whether this track has any child subtracks
        /// </summary>
        public bool HasSubtracks { get; set; }

        /// <summary>
        /// Gets or sets the track id.
        /// </summary>
        /// <value>The track id.</value>
        public int TrackId { get; set; }
        
        /// <summary>
        /// Gets the detail id.
        /// </summary>
        /// <value>The track id.</value>
        public int DetailId { get { return TrackId; }}

        /// <summary>
        /// Gets or sets the entry id.
        /// </summary>
        /// <value>The id.</value>
        public int EntryId { get; set; }
        
        /// <summary>
        /// Gets or sets the album id.
        /// </summary>
        /// <value>The album id.</value>
        public int AlbumId { get; set; }
        
        /// <summary>
        /// Gets or sets the full path.
        /// </summary>
        /// <value>The full path.</value>
        public string FullPath { get; set; }

        /// <summary>
        /// Gets or sets the artist.
        /// </summary>
        /// <value>The artist.</value>
        public string Artist { get; set; }

        /// <summary>
        /// Gets or sets the artists.
        /// </summary>
        /// <value>The artists.</value>
        public List<MultipleArtistDto> Artists { get; set; }

        /// <summary>
        /// Gets or sets the artist id.
        /// </summary>
        /// <value>The artist id.</value>
        public int ArtistId { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the subtitle.
        /// </summary>
        /// <value>The subtitle.</value>
        public string Subtitle { get; set; }

        /// <summary>
        /// Gets or sets the remix.
        /// </summary>
        /// <value>The remix.</value>
        public string Remix { get; set; }

        /// <summary>
        /// Gets the title combined.
        /// </summary>
        /// <value>The title combined.</value>
        public string TitleCombined
        {
            // Built on every read, so changing Subtitle or Remix is reflected at once.
            get
            {
                var title = new StringBuilder();

                title.Append(Title);

                // A subtitle goes in round brackets, for example "Song (Live)".
                if (!String.IsNullOrEmpty(Subtitle))
                    title.AppendFormat(" ({0})", Subtitle);

                // A remix follows in square brackets, so "Song", "Live" and "Club Mix" give "Song
                // (Live) [Club Mix]"; null or empty parts are left out.
                if (!String.IsNullOrEmpty(Remix))
                    title.AppendFormat(" [{0}]", Remix);

                return title.ToString();
            }
        }
        
        /// <summary>
        /// Gets or sets the album.
        /// </summary>
        /// <value>The album.</value>
        public string Album { get; set; }

        /// <summary>
        /// Gets or sets the length of the track.
        /// </summary>
        /// <value>The length of the track.</value>
        public int TrackLength { get; set; }

        /// <summary>
        /// Gets or sets the release year.
        /// </summary>
        /// <value>The release year.</value>
        public int ReleaseYear { get; set; }

        /// <summary>
        /// Gets or sets the rating.
        /// </summary>
        /// <value>The rating.</value>
        public int Rating { get; set; }

        /// <summary>
        /// Gets the track length string.
        /// </summary>
        /// <value>The track length string.</value>
        public string TrackLengthString { get { return DateTimeHelper.FormatTime(TrackLength, TrackLength >= 3600); }}

        /// <summary>
        /// Gets or sets the genre.
        /// </summary>
        /// <value>The genre.</value>
        public string Genre { get; set; }

        /// <summary>
        /// Gets or sets the genres.
        /// </summary>
        /// <value>The genres.</value>
        public List<GenreDto> Genres { get; set; }

        /// <summary>
        /// Gets or sets the format.
        /// </summary>
        /// <value>The format.</value>
        public string Format { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is favourite.
        /// </summary>
        /// <value><c>true</c> if this instance is favourite; otherwise, <c>false</c>.</value>
        public bool IsFavourite {get;set;}

        /// <summary>
        /// Gets or sets the current cd.
        /// </summary>
        /// <value>The current cd.</value>
        public int CurrentCd { get; set; }

        /// <summary>
        /// Gets or sets the recording year.
        /// </summary>
        /// <value>The recording year.</value>
        public short RecordingYear { get; set; }

        /// <summary>
        /// Gets or sets the publisher.
        /// </summary>
        /// <value>The publisher.</value>
        public string Publisher { get; set; }
        
        /// <summary>
        /// Gets or sets the current track.
        /// </summary>
        /// <value>The current track.</value>
        public int CurrentTrack { get; set; }
        
        /// <summary>
        /// Gets or sets the total tracks.
        /// </summary>
        /// <value>The total tracks.</value>
        public int TotalTracks { get; set; }

        /// <summary>
        /// Gets the current track display.
        /// </summary>
        /// <value>The current track display.</value>
        public string CurrentTrackDisplay
        {
            get
            {
                // Zero or negative track numbers show as blank instead of "0".
                if (CurrentTrack <= 0)
                    return string.Empty;
                
                return CurrentTrack.ToString();
            }
        }

        /// <summary>
        /// Gets the current track sort.
        /// </summary>
        /// <value>The current track sort.</value>
        public string CurrentTrackSort
        {
            get
            {
                // The zero-padded text makes a string sort agree with numeric order.
                return PadTrack(CurrentTrack);
            }
        }
        
        /// <summary>
        /// Gets or sets the filename.
        /// </summary>
        /// <value>The filename.</value>
        public string Filename { get; set; }
        
        /// <summary>
        /// Gets or sets the total cds.
        /// </summary>
        /// <value>The total cds.</value>
        public int TotalCDs { get; set; }
        
        /// <summary>
        /// Gets or sets the parent detail id.
        /// </summary>
        /// <value>The parent detail id.</value>
        public int ParentDetailId { get; set; }
        
        /// <summary>
        /// Gets or sets the size of the file.
        /// </summary>
        /// <value>The size of the file.</value>
        public int FileSize { get; set; }

        /// <summary>
        /// Gets or sets the last played date.
        /// </summary>
        /// <value>The last played.</value>
        public DateTime LastPlayed { get; set; }
        
        /// <summary>
        /// Pads the track.
        /// </summary>
        /// <param name="track">The track.</param>
        /// <returns>System.String.</returns>
        private string PadTrack(int track)
        {
            // Negative numbers are clamped to zero so no minus sign breaks the fixed width and
            // unnumbered tracks sort first.
            track = track > 0 ? track : 0;
            // Six digits, so 7 gives "000007" and sorts before "000012"; numbers above 999999 lose
            // the fixed width.
            return string.Format("{0:D6}", track);
        }
    }
}
