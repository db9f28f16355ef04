/*
 * Fixed map from field key names to their indices in the field-name translation table. The
 * constructor fills it, and GetFieldIndex reads it, returning -1 for an unknown key. The indices
 * are not contiguous: 24, 45, 46, 51 and several higher numbers have no key.
 */
using System.Collections.Generic;

namespace RenbeZo.Helium.DB.Helpers.Translation
{
    public class TranslationLookup
    {
        /// <summary>
        /// Uses the default comparer, so keys are case-sensitive: "artist" gives 3, but "Artist"
        /// gives -1.
        /// </summary>
        private Dictionary<string, int> dict = new Dictionary<string, int>();

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each name can appear only once in this list.
        /// </summary>
        public TranslationLookup()
        {
            this.dict.Add("rating", 0);
            this.dict.Add("path", 1);
            this.dict.Add("filename", 2);
            this.dict.Add("artist", 3);
            this.dict.Add("title", 4);
            this.dict.Add("subtitle", 5);
            this.dict.Add("album", 6);
            this.dict.Add("remix", 7);
            this.dict.Add("recyear", 8);
            this.dict.Add("songlength", 9);
            this.dict.Add("filesize", 10);
            this.dict.Add("bpm", 11);
            this.dict.Add("genre", 12);
            this.dict.Add("current_track", 13);
            this.dict.Add("total_tracks", 14);
            this.dict.Add("current_cd", 15);
            this.dict.Add("total_cds", 16);
            this.dict.Add("vbr_cbr", 17);
            this.dict.Add("bitrate", 18);
            this.dict.Add("frequency", 19);
            this.dict.Add("tempo", 20);
            this.dict.Add("mood", 21);
            this.dict.Add("preference", 22);
            this.dict.Add("situation", 23);
            // No key maps to 24; the numbering jumps from 23 to 25 here.
            this.dict.Add("comment", 25);
            this.dict.Add("composer", 26);
            this.dict.Add("copyright", 27);
            this.dict.Add("encoded_by", 28);
            this.dict.Add("produced", 29);
            this.dict.Add("publisher", 30);
            this.dict.Add("relyear", 31);
            this.dict.Add("lyricist", 32);
            this.dict.Add("albumsubtitle", 33);
            this.dict.Add("lang", 34);
            this.dict.Add("org_artist", 35);
            this.dict.Add("org_title", 36);
            this.dict.Add("org_lyricist", 37);
            this.dict.Add("orgyear", 38);
            this.dict.Add("band_orch", 39);
            this.dict.Add("conductor", 40);
            this.dict.Add("releasetype", 41);
            this.dict.Add("partofseries", 42);
            this.dict.Add("albumartist", 43);
            this.dict.Add("quality", 44);
            this.dict.Add("mixmaster", 47);
            this.dict.Add("hasmultiplecomments", 48);
            this.dict.Add("grouping", 49);
            this.dict.Add("catalog_id", 50);
            this.dict.Add("isrc", 52);
            this.dict.Add("artistsortorder", 53);
            this.dict.Add("albumsortorder", 54);
            this.dict.Add("titlesortorder", 55);
            this.dict.Add("media", 56);
            this.dict.Add("software_settings", 57);
            this.dict.Add("playcounter", 59);
            this.dict.Add("addeddate", 60);
            this.dict.Add("lastplayed", 61);
            this.dict.Add("fileowner", 66);
            this.dict.Add("obscure", 73);
            this.dict.Add("albumartistsortorder", 74);
            this.dict.Add("pics", 77);
            this.dict.Add("track_gain", 78);
            this.dict.Add("album_gain", 79);
            this.dict.Add("haslyrics", 80);
            this.dict.Add("isfavourite", 82);
            this.dict.Add("tkey", 85);

        }

        /// <summary>
        /// Checks before reading so an unknown key returns -1 instead of throwing. "relyear" gives
        /// 31.
        /// </summary>
        public int GetFieldIndex(string name)
        {
            if (dict.ContainsKey(name))
            {
                return dict[name];
            }
            return -1;
        }
    }
}
