/*
 * Builds the related-artists HTML fragment for one artist from the local database, optionally
 * widened with similar artists fetched online. GetRelationsDocument drives the flow. It reads a
 * registry switch and calls GetArtistRelations, which merges forward and reversed relation rows
 * into a grouped, name-sorted list carrying each user's rating and favourite flag. When no similar
 * relations exist locally, it can store online matches in both directions and then query again.
 * Online artists missing from the collection are gathered, with cached or downloaded pictures,
 * into an instance list that is passed to the page template next to the relations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenbeZo.Helium.DB.Helpers;
using System.Data.Common;
using RenbeZo.Helium.DB.PageTemplates;
using Microsoft.Win32;
using System.Net;
using System.IO;
using Imploded.APIs.APIBase.Audio;

namespace RenbeZo.Helium.DB.Data
{
    public class AjaxArtistRelations
    {
        /// <summary>
        /// Returns the artists that the named artist points to in tblArtistRelations. DISTINCT
        /// drops repeated name/type/ID triples, and the outer RIGHT JOIN back onto tblArtists adds
        /// the picture and item-count columns. Only relation types below 6 are returned, and {0}
        /// takes an already quoted name.
        /// </summary>
        private const string SQL_GET_RELATION_LIST_FOR_ARTIST = "SELECT tblRelatedArtists.ArtistName, tblRelatedArtists.RelationType, tblRelatedArtists.Artist_ID, tblArtists.Artist_ID, tblArtists.ArtistPicture, tblArtists.TotalItems, tblArtists.ArtistPicturePath " + 
" FROM tblArtists  RIGHT JOIN ( SELECT DISTINCT tblRelatedArtists.ArtistName, tblArtistRelations.RelationType, tblRelatedArtists.Artist_ID " + 
" FROM tblArtists INNER JOIN (tblArtists AS tblRelatedArtists INNER JOIN tblArtistRelations ON tblRelatedArtists.Artist_ID = tblArtistRelations.RelatedArtist_ID) ON tblArtists.Artist_ID = tblArtistRelations.Artist_ID " +
" WHERE (tblArtists.ArtistName={0}) and (tblArtistRelations.RelationType<6) " +
" ) as tblRelatedArtists ON tblArtists.Artist_ID = tblRelatedArtists.Artist_ID ";
        /// <summary>
        /// Mirror of the forward query: it matches rows where the named artist is the related side
        /// and returns the artist that owns the relation. It keeps the same column layout, so
        /// ArtistRelationItem can read rows from both queries.
        /// </summary>
        private const string SQL_GET_REVERSED_RELATION_LIST_FOR_ARTIST = "SELECT tblRelatedArtists.ArtistName, tblRelatedArtists.RelationType, tblRelatedArtists.Artist_ID, tblArtists.Artist_ID, tblArtists.ArtistPicture, tblArtists.TotalItems, tblArtists.ArtistPicturePath  FROM tblArtists  RIGHT JOIN ( SELECT DISTINCT tblArtists.ArtistName, tblArtistRelations.RelationType, tblArtists.Artist_ID  FROM tblArtists INNER JOIN (tblArtists AS tblRelatedArtists INNER JOIN tblArtistRelations ON tblRelatedArtists.Artist_ID = tblArtistRelations.RelatedArtist_ID) ON tblArtists.Artist_ID = tblArtistRelations.Artist_ID  WHERE (tblRelatedArtists.ArtistName={0}) and (tblArtistRelations.RelationType<6) ) as tblRelatedArtists ON tblArtists.Artist_ID = tblRelatedArtists.Artist_ID; ";
        /// <summary>
        /// {0} is the user ID and {1} the artist ID, so the String.Format arguments must come in
        /// that order.
        /// </summary>
        private const string SQL_GET_RATING_AND_FAV = "SELECT tblArtistRating.Rating, tblArtistRating.isfavourite " +
                                                        "FROM tblArtistRating " +
                                                            "WHERE User_ID = {0} AND Artist_ID = {1}";

        /// <summary>
        /// Inserts one directed relation; a link that works from both artists needs two inserts
        /// with the IDs swapped.
        /// </summary>
        private const string DB_INSERT_RELATION = "INSERT INTO tblArtistRelations (artist_id, RelatedArtist_ID, RelationType) VALUES ({0}, {1}, {2})";

        /// <summary>
        /// Looks up an artist ID by exact quoted name; callers of GetIntFromDatabase treat -1 as no
        /// local artist.
        /// </summary>
        private const string SQL_GET_ARTIST_ID = "SELECT Artist_ID FROM tblArtists WHERE ArtistName = {0}";

        Connection _conn;
        /// <summary>
        /// Online similar artists with no local ID, filled by getSuggestedArtists and handed to the
        /// page template. It belongs to the instance, so entries from earlier calls on the same
        /// object remain.
        /// </summary>
        List<Imploded.APIs.APIBase.Audio.DiscographyArtistItem> suggestedArtistsNotInCollection = new List<Imploded.APIs.APIBase.Audio.DiscographyArtistItem>();
        /// <summary>
        /// Controls whether CreateSimilarRelation writes anything; GetRelationsDocument overwrites
        /// it from the registry before any write.
        /// </summary>
        bool _storeSimilarRelations = true;

        public AjaxArtistRelations(Connection conn)
        {
            _conn = conn;
        }

        /// <summary>
        /// Copies the user's rating and favourite flag for one artist onto item from the first
        /// matching row only. When no row exists the item keeps its current values, and IsFavourite
        /// is true only when the stored value is exactly 1.
        /// </summary>
        private void GetRatingAndFavourite(int artistId, int userId, ArtistRelationItem item)
        {
            Command c = new Command(_conn);
            
            DbConnection cn = _conn.GetActiveConnection();
            try
            {
                DbDataReader reader = c.ExecuteReader(String.Format(SQL_GET_RATING_AND_FAV, userId, artistId), cn);
                while (reader.Read())
                {
                    item.Rating = DatabaseHelper.GetDbInt(reader, 0);
                    int i = DatabaseHelper.GetDbInt(reader, 1);
                    item.IsFavourite = i == 1;
                    break;
                }
            }
            finally
            {
                // Disposing the active connection in finally releases it even when the query
                // throws.
                cn.Dispose();
            }
        }

        /// <summary>
        /// Returns only the names with relation type 1 from the forward query, ignoring reversed
        /// rows. GetRelationsDocument uses an empty result to decide whether online similar artists
        /// should be stored.
        /// </summary>
        private List<string> GetSimilarArtistsForArtist(string artist)
        {
            List<string> suggestedArtists = new List<string>();
            string com = String.Format(SQL_GET_RELATION_LIST_FOR_ARTIST, DatabaseHelper.QuotedString(artist, true));
            Command c = new Command(_conn);
            DbConnection cn = _conn.GetActiveConnection();
            try
            {
                DbDataReader reader = c.ExecuteReader(com, cn);
                while (reader.Read())
                {
                    ArtistRelationItem item = new ArtistRelationItem(reader);
                    int i = item.RelationType;
                    if (i == 1)
                    {
                        suggestedArtists.Add(item.Artist);
                    }
                }
                reader.Close();
            }
            finally
            {
                cn.Dispose();
            }
            return suggestedArtists;
        }

        /// <summary>
        /// Merges forward and reversed relations into one list, grouped by type and sorted by name
        /// within each group, then fills rating and favourite for userId. Group order is type 1, 2,
        /// 3, 6, 7 and finally 4; items of any other type are dropped in the grouping step.
        /// </summary>
        public List<ArtistRelationItem> GetArtistRelations(string artist, int userId)
        {
            // Per-type name lists from the forward pass; the reversed pass checks them to skip
            // artists already listed under the same type.
            List<string> similar = new List<string>();
            List<string> produced = new List<string>();
            List<string> contributed = new List<string>();
            List<string> members = new List<string>();
            List<string> others = new List<string>();
            List<string> covered = new List<string>();
            // IDs seen in the forward pass; a reversed row with one of these IDs is never added,
            // whatever its type.
            List<int> addedArtists = new List<int>();
            List<ArtistRelationItem> values = new List<ArtistRelationItem>();

            
            string db_sql = String.Format(SQL_GET_RELATION_LIST_FOR_ARTIST, DatabaseHelper.QuotedString(artist, true));
            Command c = new Command(_conn);
            DbConnection cn = _conn.GetActiveConnection();
            try
            {
                DbDataReader reader = c.ExecuteReader(db_sql, cn);
                while (reader.Read())
                {
                    ArtistRelationItem item = new ArtistRelationItem(reader);
                    // An empty picture path is replaced by the template's placeholder image, so
                    // every item has a picture to show.
                    if (item.PictureFilename == String.Empty)
                    {
                        item.PictureFilename = GeneralHelper.TemplatePath + @"\images\no-artist.png";
                    }
                    
                    values.Add(item);

                    addedArtists.Add(item.ArtistID);
                    int i = item.RelationType;
                    switch (i)
                    {
                        case 1:
                            similar.Add(item.Artist);
                            break;
                        case 2:
                            produced.Add(item.Artist);
                            break;
                        case 3:
                            contributed.Add(item.Artist);
                            break;
                        case 4:
                            covered.Add(item.Artist);
                            break;
                        case 6:
                            members.Add(item.Artist);
                            break;
                        case 7:
                            others.Add(item.Artist);
                            break;
                    }
                }
                reader.Close();
                // The reversed query runs on the same open connection, which is why the first
                // reader is closed before this call.
                db_sql = String.Format(SQL_GET_REVERSED_RELATION_LIST_FOR_ARTIST, DatabaseHelper.QuotedString(artist, true));
                reader = c.ExecuteReader(db_sql, cn);
                while (reader.Read())
                {
                    bool addArtist = false;
                    ArtistRelationItem item = new ArtistRelationItem(reader);
                    if (item.PictureFilename == String.Empty)
                    {
                        item.PictureFilename = GeneralHelper.TemplatePath + @"\images\no-artist.png";                        
                    }
                    

                    // A reversed row is checked against the forward list for its original type,
                    // then its type is flipped to the opposite direction: 2 becomes 3, 3 becomes
                    // 2, 6 becomes 7 and 7 becomes 6, while 1 stays. Example: a reversed type-2
                    // row for name X is skipped if X is already in produced; otherwise it is kept
                    // as type 3.
                    int i = item.RelationType;
                    switch (i)
                    {
                        case 1: //similar
                            addArtist = (similar.IndexOf(item.Artist) == -1);
                            break;
                        case 2: //produced by -> produced
                            addArtist = (produced.IndexOf(item.Artist) == -1);
                            item.RelationType = 3; //produced
                            break;
                        case 3://Produced
                            addArtist = (contributed.IndexOf(item.Artist) == -1);
                            item.RelationType = 2; //produced by
                            break;
                        case 6://member
                            addArtist = (members.IndexOf(item.Artist) == -1);
                            item.RelationType = 7;
                            break;
                        case 7://member
                            addArtist = (others.IndexOf(item.Artist) == -1);
                            item.RelationType = 6;
                            break;
                        // Other types, such as 4, skip the name check and rely only on the ID
                        // check below.
                        default:
                            addArtist = true;
                            break;
                    }
                    if ((addArtist) && (addedArtists.IndexOf(item.ArtistID) == -1))
                    {
                        values.Add(item);
                    }
                }
            } finally {
                cn.Dispose();
            }
            // Orders the list by type, but the grouping loop below rebuilds the order, so the
            // final sequence comes from the group concatenation.
            values.Sort((i1, i2) => (i1.RelationType).CompareTo(i2.RelationType));
            
            // Loop through each arranging in sorted arays
            List<ArtistRelationItem> rSimilar = new List<ArtistRelationItem>();
            List<ArtistRelationItem> rProduced = new List<ArtistRelationItem>();
            List<ArtistRelationItem> rContributed = new List<ArtistRelationItem>();
            List<ArtistRelationItem> rMembers = new List<ArtistRelationItem>();
            List<ArtistRelationItem> rOthers = new List<ArtistRelationItem>();
            List<ArtistRelationItem> rCovered = new List<ArtistRelationItem>();
            
            // Copies six fields into a fresh item per entry. Rating and IsFavourite are not copied
            // here and are filled later for the final list.
            foreach (ArtistRelationItem sortItem in values)
            {
                ArtistRelationItem objSortItem = new ArtistRelationItem();
                objSortItem.ArtistID = sortItem.ArtistID;
                objSortItem.Artist = sortItem.Artist;
                objSortItem.Available = sortItem.Available;
                objSortItem.RelationType = sortItem.RelationType;
                objSortItem.PictureFilename = sortItem.PictureFilename;
                objSortItem.TotalItems = sortItem.TotalItems;
                switch (objSortItem.RelationType)
                {
                    case 1:
                        rSimilar.Add(objSortItem);
                        break;
                    case 2: // PRODUCED
                   
                        rProduced.Add(objSortItem);
                        break;
                    case 3:
                        rContributed.Add(objSortItem);
                        break;
                    case 4:
                        rCovered.Add(objSortItem);
                        break;
                    case 6:
                       
                        rMembers.Add(objSortItem);
                        break;
                    case 7:
                       
                        rOthers.Add(objSortItem);
                        break;
                }
            }

            // Each group is sorted by artist name with string.CompareTo, which compares using the
            // current culture.
            rSimilar.Sort((i1, i2) => (i1.Artist).CompareTo(i2.Artist));
            rProduced.Sort((i1, i2) => (i1.Artist).CompareTo(i2.Artist));
            rContributed.Sort((i1, i2) => (i1.Artist).CompareTo(i2.Artist));
            rMembers.Sort((i1, i2) => (i1.Artist).CompareTo(i2.Artist));
            rOthers.Sort((i1, i2) => (i1.Artist).CompareTo(i2.Artist));
            rCovered.Sort((i1, i2) => (i1.Artist).CompareTo(i2.Artist));
            
           
            rCovered.Sort((i1, i2) => (i1.Artist).CompareTo(i2.Artist));

            // Concatenates the groups in a fixed order with covered (type 4) last, copying each
            // item again through the copy constructor.
            List<ArtistRelationItem> rTemp = new List<ArtistRelationItem>();
            
            foreach (ArtistRelationItem i in rSimilar)
            {
               rTemp.Add(new ArtistRelationItem(i));
            }
            foreach (ArtistRelationItem i in rProduced)
            {
               rTemp.Add(new ArtistRelationItem(i));
            }
            foreach (ArtistRelationItem i in rContributed)
            {
               rTemp.Add(new ArtistRelationItem(i));
            }
             foreach (ArtistRelationItem i in rMembers)
            {
               rTemp.Add(new ArtistRelationItem(i));
            }
             foreach (ArtistRelationItem i in rOthers)
            {
               rTemp.Add(new ArtistRelationItem(i));
            }
             foreach (ArtistRelationItem i in rCovered)
            {
               rTemp.Add(new ArtistRelationItem(i));
            }


            // Runs one rating query per item, and each query opens and disposes its own
            // connection.
            foreach (ArtistRelationItem i in rTemp)
            {
                GetRatingAndFavourite(i.ArtistID, userId, i);
            }
            
            
           
            return rTemp;
        }

        /// <summary>
        /// Returns the first stored id with idtype 2 for the artist from tblId, or string.Empty
        /// when none exists. GetRelationsDocument treats a non-empty result as an MBID.
        /// </summary>
        private string getMBIDForArtist(int artistId)
        {
            string imbid = string.Empty;
            
            Command c = new Command(_conn);
            DbConnection cn = _conn.GetActiveConnection();
            try
            {
                string db_sql = String.Format("SELECT id FROM tblId WHERE idtype=2 AND referenceid={0} ", artistId);
                DbDataReader reader = c.ExecuteReader(db_sql, cn);

                while (reader.Read())
                {
                    imbid = DatabaseHelper.GetDbString(reader, 0);
                    break;
                }
            }
            finally
            {
                cn.Dispose();
            }

            // A null reading is also turned into string.Empty, so callers only need the
            // IsNullOrEmpty check.
            bool bFound = !String.IsNullOrEmpty(imbid);
                if (!bFound) { imbid = string.Empty; }
            return imbid;
        }

        /// <summary>
        /// Stores a Similar relation both ways, mainID to relID and relID to mainID, so the forward
        /// query finds it from either artist. It does nothing when storing is switched off.
        /// </summary>
        private void CreateSimilarRelation(int mainID, int relID)
        {
            if(!_storeSimilarRelations) {return;}
            string s= string.Format(DB_INSERT_RELATION, mainID, relID, ((int)Imploded.APIs.APIBase.Audio.ArtistRelationTypes.Similar));
            Command c = new Command(_conn);
            c.ExecuteNonQuery(s);
            s = string.Format(DB_INSERT_RELATION, relID, mainID, ((int)Imploded.APIs.APIBase.Audio.ArtistRelationTypes.Similar));
            c.ExecuteNonQuery(s);
        }
        /// <summary>
        /// Walks the online similar list and keeps only artists that have no local ID and do have
        /// an MBID. It stops once the instance list reaches six entries.
        /// </summary>
        private void getSuggestedArtists(List<Imploded.APIs.APIBase.Audio.DiscographyArtistItem> allSimilar)
        {
            foreach (Imploded.APIs.APIBase.Audio.DiscographyArtistItem artist in allSimilar)
            {
                string sql = string.Format(SQL_GET_ARTIST_ID, DatabaseHelper.QuotedString(artist.Artist, true));
                int id = GeneralHelper.GetIntFromDatabase(_conn, sql);
                if (id == -1 && !string.IsNullOrEmpty(artist.MBID))
                {//We don't have this artist in our collection
                    Imploded.APIs.APIBase.Audio.DiscographyArtistItem newArtistItem = new Imploded.APIs.APIBase.Audio.DiscographyArtistItem();
                    newArtistItem.Artist = artist.Artist;
                    newArtistItem.MBID = artist.MBID;
                    newArtistItem.PictureFilename = artist.PictureFilename;
                    if (string.IsNullOrEmpty(newArtistItem.PictureFilename))
                    {
                        // Online entries without a picture get the placeholder image.
                        newArtistItem.PictureFilename = GeneralHelper.TemplatePath + @"\images/no-artist.png";
                    }
                    else
                    {
                        // The cache name is ImageCachePath followed by "cart_", the MBID and
                        // ".jpg"; when that file already exists it is used without downloading
                        // anything.
                        string newCachedFilename = String.Format("{0}{1}_{2}.jpg", GeneralHelper.ImageCachePath, "cart", newArtistItem.MBID);
                        if (File.Exists(newCachedFilename))
                        {
                            newArtistItem.PictureFilename = newCachedFilename;
                        }
                        else
                        {
                            // Downloads into the temp folder under the file name taken from the
                            // URL's path, then ResizeImage produces the cached picture, whose path
                            // replaces the URL. A download or URI failure is not caught here and
                            // propagates out of the method.
                            WebClient mySourceClient = new WebClient();
                            using (mySourceClient)
                            {
                                Uri fileUri = new Uri(newArtistItem.PictureFilename); //absolute uri you wish to get bytes from

                                string fileName = Path.GetFileName(fileUri.LocalPath);
                                string fPath = GeneralHelper.TempPath() + fileName;
                                mySourceClient.DownloadFile(newArtistItem.PictureFilename, fPath);
                                newArtistItem.PictureFilename = ImageResize.ResizeImage(fPath, string.Empty, GeneralHelper.ImageCachePath, "cart", newArtistItem.MBID, GeneralHelper.CropPictures);
                                
                            }
                        }
                    }
                    suggestedArtistsNotInCollection.Add(newArtistItem);
                    if (suggestedArtistsNotInCollection.Count == 6) { break; }
                }
            }
        }
        /// <summary>
        /// Reads a value under the current user's key at HMMRegistryPath. It returns true only when
        /// the value is the integer 1, and false when the key or value is absent.
        /// </summary>
        private bool storeSimilarRelations()
        {
            RegistryKey baseKey = Registry.CurrentUser;
            baseKey = baseKey.OpenSubKey(GeneralHelper.HMMRegistryPath);
            object regItem = baseKey == null ? null : baseKey.GetValue("StoreSimilarRelationsToDB");
            bool returnValue = false;
            if (regItem != null)
            {
                returnValue = (((int)regItem) == 1);
            }
            return returnValue;

        }
        /// <summary>
        /// Refreshes the store switch, builds the local relations, looks up the artist's ID and
        /// MBID, consults the online service when it is enabled, then renders the result with one
        /// of two templates.
        /// </summary>
        public string GetRelationsDocument(string artist, int userID) 
        {
            _storeSimilarRelations = storeSimilarRelations();
            // Built before the relations query but executed only further down to get the artist's
            // ID.
            string sql = String.Format(SQL_GET_ARTIST_ID, DatabaseHelper.QuotedString(artist, true));
            List<ArtistRelationItem> relationsList = GetArtistRelations(artist, userID);
            List<string> similar = GetSimilarArtistsForArtist(artist);
            // Captured before any online storing, so it reflects only relations already in the
            // database.
            bool similarEmpty = similar.Count == 0;
            int artist_id = GeneralHelper.GetIntFromDatabase(_conn, sql);
            string mbid = getMBIDForArtist(artist_id);
            bool isMBID = !string.IsNullOrEmpty(mbid);
            // Without an MBID the artist name is passed instead, and isMBID tells the client which
            // of the two it received.
            if (!isMBID) { mbid = artist; }
            if (GeneralHelper.GetOnlineMIB())
            {
                Imploded.APIs.LastFM.LastFMClient lastFM = new Imploded.APIs.LastFM.LastFMClient();
                List<DiscographyArtistItem> allSimilar = lastFM.GetSuggestedArtistList(mbid, isMBID);
                // Runs only when no local similar relation exists: each online similar artist
                // found in the collection is linked both ways, then the relations list is rebuilt
                // so the new links appear.
                if (similarEmpty)
                {
                    foreach (Imploded.APIs.APIBase.Audio.DiscographyArtistItem rel in allSimilar)
                    {
                        sql = String.Format(SQL_GET_ARTIST_ID, DatabaseHelper.QuotedString(rel.Artist, true));
                        int relID = GeneralHelper.GetIntFromDatabase(_conn, sql);
                        if (relID != -1)
                        {
                            CreateSimilarRelation(artist_id, relID);
                        }
                    }

                    relationsList = GetArtistRelations(artist, userID);
                }

                // Artists not in the collection are gathered only when this display option is on;
                // otherwise the instance list stays as it was.
                if(GeneralHelper.ShowArtistsNotInCollection)
                {
                    getSuggestedArtists(allSimilar);
                }
            }

            // Both templates receive the same two session keys. The Session dictionary is filled
            // before Initialize, and TransformText produces the returned markup.
            if (!GeneralHelper.GetShowItemsAsDetails())
            {
                BSMIBAjaxRelationsPage RelationsList = new BSMIBAjaxRelationsPage();
                RelationsList.Session = new Dictionary<string, dynamic>();
                RelationsList.Session.Add("RelationsList", relationsList);
                RelationsList.Session.Add("ArtistsNotInCollection", this.suggestedArtistsNotInCollection);
                RelationsList.Initialize();
                return RelationsList.TransformText();
            }
            else
            {

                BSMIBAjaxRelationsListPage RelationsList = new BSMIBAjaxRelationsListPage();
                RelationsList.Session = new Dictionary<string, dynamic>();
                RelationsList.Session.Add("RelationsList", relationsList);
                RelationsList.Session.Add("ArtistsNotInCollection", this.suggestedArtistsNotInCollection);
                RelationsList.Initialize();
                return RelationsList.TransformText();
               
            }
            
        }



       

    }
}
