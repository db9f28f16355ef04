/*
 * Builds the artist summary HTML page. GetSummaryArtistDocument looks up the artist name from its
 * id and passes that name to ArtistMibDataReader for active years, artist info and relations. It
 * then loads the biography text and picture with GetBiography and reads five saved state values.
 * Everything goes to SummaryArtistPage through its Session dictionary.
 * GetSummaryArtistEmptyDocument renders a placeholder by reusing SummaryAlbumEmptyPage with a
 * different title string.
 */
#region

using System.Collections.Generic;
using System.Data.Common;

using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.PageTemplates;

#endregion

namespace RenbeZo.Helium.DB.Data
{
    public class SummaryArtistDataRender
    {
        /// <summary>
        /// {0} is the artist id. Column 0 is the biography text and column 1 the picture that
        /// SaveDatabasePicture writes out to a file.
        /// </summary>
        private const string SQL_GET_BIOGRAPHY = @"SELECT tblArtists.Biography, tblArtists.ArtistPicture FROM tblArtists WHERE (tblArtists.Artist_ID = {0})";
        private const string SQL_ARTIST = @"SELECT ArtistName FROM tblArtists WHERE Artist_ID={0}";
        private Connection _conn;

        public SummaryArtistDataRender(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// When no artist matches, both results stay empty strings. When a row exists but no
        /// picture file is produced, the picture falls back to no-artist.png in the template
        /// folder. pictureFile is assigned after the finally block, so it is not set if the query
        /// throws.
        /// </summary>
        public string GetBiography(int artistID, out string pictureFile)
        {
            string content = string.Empty;
            string filename = string.Empty;

            var c = new Command(_conn);
            DbConnection active = _conn.GetActiveConnection();
            try
            {
                string sql = string.Format(SQL_GET_BIOGRAPHY, artistID);
                DbDataReader r = c.ExecuteReader(sql, active);
                while (r.Read())
                {
                    content = DatabaseHelper.GetDbString(r, 0);
                    filename = HelperFunctions.SaveDatabasePicture(r, 1);
                    if (string.IsNullOrEmpty(filename))
                    {
                        filename = GeneralHelper.TemplatePath + @"\images/no-artist.png";
                    }
                }
            }
            finally
            {
                active.Dispose();
            }
            pictureFile = filename;
            return content;
        }

        public string GetSummaryArtistDocument(int artistID, int userID)
        {
            // The lookups below use this name rather than the id.
            string artist = GeneralHelper.GetStringFromDatabase(_conn, string.Format(SQL_ARTIST, artistID));

            var rdr = new ArtistMibDataReader(_conn);
            int first, last;
            rdr.GetActiveYears(artist, out first, out last);
            var info = rdr.GetArtistInfo(artist);
            // The years from GetActiveYears replace any StartYear and EndYear already on info.
            info.StartYear = first;
            info.EndYear = last;
            info.RelationsList = rdr.GetArtistRelations(artist);
            info.Artist = artist;
            //bio
            string biographyPicture = string.Empty;
            string content = GetBiography(artistID, out biographyPicture);

            //override states
            var states = new NowPlayingStateHelper();
            // Compared with the album page, two more state values are read here: biography and
            // details.
            states.Tasks = GeneralHelper.GetStateKeyValue("state_taskskey");
            states.Tracks = GeneralHelper.GetStateKeyValue("state_trackskey");
            states.Review = GeneralHelper.GetStateKeyValue("state_reviewkey");
            states.Biography = GeneralHelper.GetStateKeyValue("state_biographykey");
            states.Details = GeneralHelper.GetStateKeyValue("state_detailskey");

            string defaultStates = states.GetjQueryString();

            var page = new SummaryArtistPage();
            page.Session = new Dictionary<string, object>
                {
                    { "ArtistPicture", biographyPicture },
                    { "ArtistInfo", info },
                    { "Biography", content },
                    { "States", states},
                    { "DefaultStates", defaultStates },
                };
            page.Initialize();
            return page.TransformText();
        }

        public string GetSummaryArtistEmptyDocument()
        {
            // Reuses the album placeholder template; only the title, translated summary string 31,
            // differs from the album version.
            var page = new SummaryAlbumEmptyPage();
            page.Session = new Dictionary<string, object>
                {
                    { "Title", GeneralHelper.GetTranslatedSummaryString(31)}
                };
            page.Initialize();
            return page.TransformText();
        }

    }
}
