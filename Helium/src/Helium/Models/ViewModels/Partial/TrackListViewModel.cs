namespace Helium.Models.ViewModels.Partial
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Helpers;
    using DTOs;

    /// <summary>
    /// Display settings for the track list partial view; Items must be set before any computed
    /// column flag is read.
    /// </summary>
    public class TrackListViewModel
    {
        /// <summary>
        /// Artist, album and sorting are on by default; CD, track number and last played start off.
        /// </summary>
        private bool _outputArtist = true;

        private bool _outputAlbum = true;

        private bool _outputCd;

        private bool _enableSorting = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackListViewModel"/> class.
        /// </summary>
        public TrackListViewModel()
        {
            this.OutputLastPlayed = false;
            this.OutputTrackNumber = false;
        }
        
        /// <summary>
        /// Gets or sets the list items.
        /// </summary>
        /// <value>The items.</value>
        public List<TrackDto> Items { get; set; }

        /// <summary>
        /// Gets or sets the sort field.
        /// </summary>
        /// <value>The sort field.</value>
        public string SortField { get; set; }

        /// <summary>
        /// Gets or sets the sort direction.
        /// </summary>
        /// <value>The sort direction.</value>
        public SortDirection SortDirection { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether column sorting is enabled
        /// </summary>
        public bool EnableSorting
        {
            get { return _enableSorting; }
            set { _enableSorting = value; }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether to output cd.
        /// </summary>
        /// <value><c>true</c> if [output cd]; otherwise, <c>false</c>.</value>
        public bool OutputCd
        {
            // Shown only when requested, the list is not empty and the first item has a known CD
            // among several; the first item stands for the whole list, and a null Items throws.
            get { return Items.Count > 0 && (_outputCd && Items[0].CurrentCd != -1 && Items[0].TotalCDs > 1); }
            set { _outputCd = value; }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether to output track.
        /// </summary>
        /// <value><c>true</c> if [output track]; otherwise, <c>false</c>.</value>
        public bool OutputTrackNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [output artist].
        /// </summary>
        /// <value><c>true</c> if [output artist]; otherwise, <c>false</c>.</value>
        public bool OutputArtist
        {
            get { return _outputArtist; }
            set { _outputArtist = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [output album].
        /// </summary>
        /// <value><c>true</c> if [output album]; otherwise, <c>false</c>.</value>
        public bool OutputAlbum
        {
            get { return _outputAlbum; }
            set { _outputAlbum = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [output last played].
        /// </summary>
        /// <value><c>true</c> if [output last played]; otherwise, <c>false</c>.</value>
        public bool OutputLastPlayed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the current heading is the Play Queue.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is play queue]; otherwise, <c>false</c>.
        /// </value>
        public bool IsPlayQueue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [is user playlist].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is user playlist]; otherwise, <c>false</c>.
        /// </value>
        public bool IsPlaylist { get; set; }
        
        /// <summary>
        /// Gets a value indicating whether the Favourite column should be displayed.
        /// </summary>
        /// <value><c>true</c> if [has favourite]; otherwise, <c>false</c>.</value>
        public bool HasFavourite
        {
            // The favourite column appears only if at least one item is a favourite, so an empty
            // list hides it.
            get { return Items.Any(z => z.IsFavourite); }
        }

        /// <summary>
        /// Gets a value indicating whether the Rating column should be displayed.
        /// </summary>
        /// <value><c>true</c> if [has rating]; otherwise, <c>false</c>.</value>
        public bool HasRating
        {
            // A rating of zero counts as unrated; the column appears only when some item has a
            // rating above zero.
            get { return Items.Any(z => z.Rating > 0); }
        }
    }
}
