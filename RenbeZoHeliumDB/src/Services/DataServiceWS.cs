/*
 * Groups one instance of each web-service area class, such as Search, Albums, Artists and Tracks.
 * All of them are created together in the constructor. Instance lazily creates a single shared
 * DataServiceWS the first time it is read and returns that same object on every later read. The
 * constructor is public, though, so other independent instances can still be created.
 */
namespace RenbeZo.Helium.DB.Services
{
    public class DataServiceWS
    {
        public Search Search { get; set; }
        public Years Years { get; set; }
        public Ratings Ratings { get; set; }
        public Genres Genres { get; set; }
        public Albums Albums { get; set; }
        public Artists Artists { get; set; }
        public Playlists Playlists { get; set; }
        public Tracks Tracks { get; set; }

        #region "  Singleton "

        /// <summary>
        /// Stays null until Instance is first read.
        /// </summary>
        private static DataServiceWS _instance;

        public DataServiceWS()
        {
            Search = new Search();
            Years = new Years();
            Ratings = new Ratings();
            Genres = new Genres();
            Albums = new Albums();
            Artists = new Artists();
            Playlists = new Playlists();
            Tracks = new Tracks();
        }

        /// <summary>
        /// The first read creates the object. Every later read returns that stored object.
        /// </summary>
        public static DataServiceWS Instance
        {
            get
            {
                // create a new instance if we don't already have one
                if (_instance == null)
                    _instance = new DataServiceWS();

                return _instance;
            }

        }

        #endregion



    }
}
