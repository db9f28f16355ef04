/*
 * Serves as the root of an XML response named hmm, holding a status attribute, an optional
 * player-command element and optional wrapped lists of genres, albums, artists, letters, playlists
 * and tracks. The constructor fills every member with an empty object. XmlSerializer looks up the
 * ShouldSerialize methods by name. They leave out the player command when its Command is empty and
 * leave out each list that holds no items, so a response carries only the parts a caller filled.
 */
using System;
using System.Collections.Generic;
using RenbeZo.Helium.DB.WebService.Data;
using System.Xml.Serialization;

namespace RenbeZo.Helium.DB.Data
{
    [Serializable]
    [XmlRoot(ElementName="hmm")]
    [System.Runtime.Serialization.DataContract]
    public class HMMWS
    {
        /// <summary>
        /// The player command and every list start non-null because the ShouldSerialize methods
        /// dereference them during serialization. If one of these properties is set to null, that
        /// method's call throws when the object is written.
        /// </summary>
        public HMMWS()
        {
            PlayerCommand = new PlayerCommand();
            Letters = new List<string>();
            AlbumListItems = new List<AlbumListItem>();
            ArtistListItems = new List<ArtistListItem>();
            TrackListItems = new List<TrackListItem>();
            Playlists = new List<PlaylistItem>();
            GenreListItems = new List<GenreListItem>();
        }

        /// <summary>
        /// Suppresses the player-command element whenever Command is null or empty, even if other
        /// fields of the PlayerCommand are set.
        /// </summary>
        public bool ShouldSerializePlayerCommand()
        {
            return !String.IsNullOrEmpty(PlayerCommand.Command);
        }

        public bool ShouldSerializeAlbumListItems()
        {
            return AlbumListItems.Count > 0;
        }

        public bool ShouldSerializeArtistListItems()
        {
            return ArtistListItems.Count > 0;
        }

        public bool ShouldSerializePlaylists()
        {
            return Playlists.Count > 0;
        }
        
        public bool ShouldSerializeTrackListItems()
        {
            return TrackListItems.Count > 0;
        }

        public bool ShouldSerializeLetters()
        {
            return Letters.Count > 0;
        }

        public bool ShouldSerializeGenreListItems()
        {
            return GenreListItems.Count > 0;
        }

        [XmlAttribute(AttributeName="status")]
        public string Status { get; set; }

        /// <summary>
        /// Only this property and Playlists carry DataMember, so a DataContractSerializer writes
        /// just these two members. XmlSerializer uses the Xml attributes instead.
        /// </summary>
        [XmlElement(ElementName="player-command")]
        [System.Runtime.Serialization.DataMember(Name="PlayerCommand")]
        public PlayerCommand PlayerCommand { get; set; }

        [XmlArray(ElementName="genres")]
        [XmlArrayItem(ElementName="genre")]
        public List<GenreListItem> GenreListItems { get; set; }
        
        [XmlArray(ElementName = "albums")]
        [XmlArrayItem(ElementName = "album")]
        public List<AlbumListItem> AlbumListItems { get; set; }
        
        [XmlArray(ElementName="artists")]
        [XmlArrayItem(ElementName="artist")]
        public List<ArtistListItem> ArtistListItems { get; set; }
        
        [XmlArray(ElementName="letters")]
        [XmlArrayItem(ElementName="letter")]
        public List<String> Letters { get; set; }

        [XmlArray(ElementName = "playlists")]
        [XmlArrayItem(ElementName = "playlist")]
        [System.Runtime.Serialization.DataMember(Name="Playlists")]
        public List<PlaylistItem> Playlists { get; set; }

        [XmlArray(ElementName="tracks")]
        [XmlArrayItem(ElementName="track")]
        public List<TrackListItem> TrackListItems { get; set; }        
        
    }
}
