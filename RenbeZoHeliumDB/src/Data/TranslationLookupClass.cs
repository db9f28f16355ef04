/*
 * Maps lower-case field names to fixed numeric indexes and answers lookups by name. The
 * constructor fills the table once, and GetFieldIndex only reads it.
 */
using System.Collections.Generic;

namespace RenbeZo.Helium.DB.Data
{
    public class TranslationLookupClass
    {
        Dictionary<string, int> dict = new Dictionary<string, int>();

        /// <summary>
        /// The numbers are not continuous, so some indexes have no name. Dictionary.Add throws on a
        /// repeated key, so each name added here must be unique or construction fails.
        /// </summary>
        public TranslationLookupClass()
        {
            // Every name is in lower case, and the numbers rise with the order of the lines, from
            // 0 for rating up to 85 for tkey.
            dict.Add(@"rating", 0);
            dict.Add(@"path", 1);
            dict.Add(@"filename", 2);
            dict.Add(@"artist", 3);
            dict.Add(@"title", 4);
            dict.Add(@"subtitle", 5);
            dict.Add(@"album", 6);
            dict.Add(@"remix", 7);
            dict.Add(@"recyear", 8);
            dict.Add(@"songlength", 9);
            dict.Add(@"filesize", 10);
            dict.Add(@"bpm", 11);
            dict.Add(@"genre", 12);
            dict.Add(@"current_track", 13);
            dict.Add(@"total_tracks", 14);
            dict.Add(@"current_cd", 15);
            dict.Add(@"total_cds", 16);
            dict.Add(@"vbr_cbr", 17);
            dict.Add(@"bitrate", 18);
            dict.Add(@"frequency", 19);
            dict.Add(@"tempo", 20);
            dict.Add(@"mood", 21);
            dict.Add(@"preference", 22);
            dict.Add(@"situation", 23);
            dict.Add(@"comment", 25);
            dict.Add(@"composer", 26);
            dict.Add(@"copyright", 27);
            dict.Add(@"encoded_by", 28);
            dict.Add(@"produced", 29);
            dict.Add(@"publisher", 30);
            dict.Add(@"relyear", 31);
            dict.Add(@"lyricist", 32);
            dict.Add(@"albumsubtitle", 33);
            dict.Add(@"lang", 34);
            dict.Add(@"org_artist", 35);
            dict.Add(@"org_title", 36);
            dict.Add(@"org_lyricist", 37);
            dict.Add(@"orgyear", 38);
            dict.Add(@"band_orch", 39);
            dict.Add(@"conductor", 40);
            dict.Add(@"releasetype", 41);
            dict.Add(@"partofseries", 42);
            dict.Add(@"albumartist", 43);
            dict.Add(@"quality", 44);
            dict.Add(@"mixmaster", 47);
            dict.Add(@"hasmultiplecomments", 48);
            dict.Add(@"grouping", 49);
            dict.Add(@"catalog_id", 50);
            dict.Add(@"isrc", 52);
            dict.Add(@"artistsortorder", 53);
            dict.Add(@"albumsortorder", 54);
            dict.Add(@"titlesortorder", 55);
            dict.Add(@"media", 56);
            dict.Add(@"software_settings", 57);
            dict.Add(@"playcounter", 59);
            dict.Add(@"addeddate", 60);
            dict.Add(@"lastplayed", 61);
            dict.Add(@"fileowner", 66);
            dict.Add(@"obscure", 73);
            dict.Add(@"albumartistsortorder", 74);
            dict.Add(@"pics", 77);
            dict.Add(@"track_gain", 78);
            dict.Add(@"album_gain", 79);
            dict.Add(@"haslyrics", 80);
            dict.Add(@"isfavourite", 82);
            dict.Add(@"tkey", 85);
        }

        /// <summary>
        /// The lookup uses the dictionary's default comparer, so names match exactly and
        /// case-sensitively: "artist" gives 3, while "Artist" or any unlisted name gives -1.
        /// Callers must treat -1 as not found rather than as an index. A null name makes
        /// ContainsKey throw ArgumentNullException.
        /// </summary>
        public int GetFieldIndex(string name)
        {
            if (dict.ContainsKey(name))
            {
                return dict[name];
            }
            else
            {
                return -1;
            }

        }

    }
}
