/*
 * Builds the SQL text that creates and seeds the music library database for five engines: SQLite,
 * Access, SQL Server, SQL Server Compact and MySQL. Each table has a private template with
 * numbered placeholders for engine-specific column types. A public GetCreate… method switches on
 * DatabaseType, fills the placeholders through String.Format and returns an empty string for any
 * other engine value. Most MySQL branches write the table out again inline and append InnoDB and
 * utf8 options. Nothing here runs SQL: the returned statements must be executed so that tables
 * named in a foreign key exist before the tables that reference them.
 */
using System;
using RenbeZo.Helium.DB.Helpers;


namespace RenbeZo.Helium.DB.Sql
{
    /// <summary>
    /// Holds no mutable state. Every member is a string constant or a static method that returns a
    /// string, so the methods can be called in any order. Order matters only when the returned
    /// statements are executed, because a CREATE TABLE with a foreign key generally needs the
    /// referenced table to exist already, for example tblUser before any folder, playlist or rating
    /// table.
    /// </summary>
    public static class SqlManager
    {

        #region indexes
        /// <summary>
        /// The index statements are plain engine-neutral CREATE INDEX text with no DatabaseType
        /// variant. They are public so they can be run directly once the tables exist. Each index
        /// is named explicitly and has no IF NOT EXISTS, so running the same statement twice on one
        /// database fails because the name is already taken.
        /// </summary>
        public const string IDX_FK_tblGenre_x_Detail_Det = "CREATE INDEX idx_FK_IDX_FK_tblGenre_x_Detail_Det on tblGenre_x_Detail(Detail_id)";
        public const string IDX_FK_tblGenre_x_Detail_Gen = "CREATE INDEX idx_FK_IDX_FK_tblGenre_x_Detail_Gen on tblGenre_x_Detail(Genre_id)";
        public const string IDX_FK_tblGenres_GenreID = "CREATE INDEX idx_FK_IDX_FK_tblGenres_GenreID on tblGenres(Genre_id)";
        /// <summary>
        /// Each idx_FK_ index covers the child column of a foreign key, here tblDetail(volume_id)
        /// for the cascade from tblVolumes. The spelling differs only in case from the table
        /// definition (volume_id vs Volume_ID), so it depends on the engine matching column names
        /// case-insensitively.
        /// </summary>
        public const string IDX_FK_tblDetail_tblVolumes = "CREATE INDEX idx_FK_tblDetail_tblVolumes on tblDetail(volume_id)";
        public const string IDX_FK_tblDetail_tblAlbums = "CREATE INDEX idx_FK_tblDetail_tblAlbums on tblDetail(album_id)";
        public const string IDX_FK_tblArtistRelations_tblArtists = "CREATE INDEX idx_FK_tblArtistRelations_tblArtists on tblArtistRelations(Artist_ID)";
        public const string IDX_FK_tblArtistRelations_tblArtists1 = "CREATE INDEX idx_FK_tblArtistRelations_tblArtists1 on tblArtistRelations(RelatedArtist_ID)";
        public const string IDX_FK_tblArtists_tblCountries = "CREATE INDEX idx_FK_tblArtists_tblCountries on tblArtists(Country_ID)";
        public const string IDX_FK_tblCategories_x_Detail_tblCategories = "CREATE INDEX idx_FK_tblCategories_x_Detail_tblCategories on tblCategory_x_Detail(Category_ID)";
        public const string IDX_FK_tblCategories_x_Detail_tblDetail = "CREATE INDEX idx_FK_tblCategories_x_Detail_tblDetail on tblCategory_x_Detail(Detail_ID)";
        public const string IDX_FK_tblComments_tblDetail = "CREATE INDEX idx_FK_tblComments_tblDetail on tblComments(Detail_ID)";
        public const string IDX_FK_tblEntries_tblDetail = "CREATE INDEX idx_FK_tblEntries_tblDetail on tblEntries(Detail_ID)";
        public const string IDX_FK_tblEntries_tblPlaylists = "CREATE INDEX idx_FK_tblEntries_tblPlaylists on tblEntries(Playlist_ID)";
        public const string IDX_FK_tblGenres_tblGenreStyles = "CREATE INDEX idx_FK_tblGenres_tblGenreStyles on tblGenres(genre_style_id)";
        /// <summary>
        /// Indexes the self-referencing parent column of tblGenreStyles, so the child styles of a
        /// given style can be found by genre_style_parent_id without scanning the whole table.
        /// </summary>
        public const string IDX_FK_tblGenreStyles_tblGenreStyles = "CREATE INDEX idx_FK_tblGenreStyles_tblGenreStyles on tblGenreStyles(genre_style_parent_id)";
        public const string IDX_FK_tblHistory_tblDetail = "CREATE INDEX idx_FK_tblHistory_tblDetail on tblHistory(Detail_ID)";
        public const string IDX_FK_tblLabels_tblCountries = "CREATE INDEX idx_FK_tblLabels_tblCountries on tblLabels(Country_ID)";
        public const string IDX_FK_tblPlaylists_tblPlaylistsFolder = "CREATE INDEX idx_FK_tblPlaylists_tblPlaylistsFolder on tblPlaylists(folder_id)";
        public const string IDX_FK_tblVolumePaths_tblVolumes = "CREATE INDEX idx_FK_tblVolumePaths_tblVolumes on tblVolumePaths(Volume_ID)";
        public const string IDX_FK_tblVolumes_tblLibraries = "CREATE INDEX idx_FK_tblVolumes_tblLibraries on tblVolumes(Library_ID)";
        public const string IDX_FK_tblWebRadio_tblWebradioFolders = "CREATE INDEX idx_FK_tblWebRadio_tblWebradioFolders on tblWebradio(folder_id)";
        public const string IDX_FK_tblArtist_x_Detail_tblArtists = "CREATE INDEX idx_FK_tblArtist_x_Detail_tblArtists on tblArtist_x_Detail(Artist_ID)";
        public const string IDX_FK_tblArtist_x_Detail_tblDetail = "CREATE INDEX idx_FK_tblArtist_x_Detail_tblDetail on tblArtist_x_Detail(Detail_ID)";
        public const string IDX_FK_tblDetail_tblLyrics = "CREATE INDEX idx_FK_tblDetail_tblLyrics on tblLyrics(Detail_ID)";
        /// <summary>
        /// Parent_Detail_ID has no foreign key in the tblDetail template. This index and the
        /// composite IDX_tblDetail_pdid_detail_id, which has Parent_Detail_ID as its leading
        /// column, are what serve lookups of child items by their parent.
        /// </summary>
        public const string IDX_tbldetail_parent_detail_id = "CREATE INDEX IDX_tbldetail_parent_detail_id on tblDetail(Parent_Detail_ID)";
        /// <summary>
        /// The template spells this column Category_parent_ID. Both spellings refer to the same
        /// column only because identifiers are compared without regard to case.
        /// </summary>
        public const string IDX_tblcategories_category_parent_id = "CREATE INDEX IDX_tblcategories_category_parent_id on tblCategories(Category_Parent_ID)";
        public const string IDX_tblGenreStyleMap_genre_style_id = "CREATE INDEX IDX_tblGenreStyleMap_genre_style_id on tblGenreStyleMap(genre_style_id)";
        public const string IDX_tblDetail_path = "CREATE INDEX IDX_tblDetail_path on tblDetail(path)";
        public const string IDX_tblDetail_filename = "CREATE INDEX IDX_tblDetail_filename on tblDetail(filename)";
        /// <summary>
        /// These single-column indexes on tblDetail cover tag fields that are searched or sorted
        /// on: artist, title, album, their sort-order twins, genre, publisher, remix, grouping and
        /// the album-artist pair. A query that filters on two of these fields gets no combined
        /// index from this list.
        /// </summary>
        public const string IDX_tblDetail_artist = "CREATE INDEX IDX_tblDetail_artist on tblDetail(artist)";
        public const string IDX_tblDetail_title = "CREATE INDEX IDX_tblDetail_title on tblDetail(title)";
        public const string IDX_tblDetail_album = "CREATE INDEX IDX_tblDetail_album on tblDetail(album)";
        public const string IDX_tblDetail_artistsortorder = "CREATE INDEX IDX_tblDetail_artistsortorder on tblDetail(artistsortorder)";
        public const string IDX_tblDetail_titlesortorder = "CREATE INDEX IDX_tblDetail_titlesortorder on tblDetail(titlesortorder)";
        public const string IDX_tblDetail_albumsortorder = "CREATE INDEX IDX_tblDetail_albumsortorder on tblDetail(albumsortorder)";
        public const string IDX_tblDetail_genre = "CREATE INDEX IDX_tblDetail_genre on tblDetail(genre)";
        public const string IDX_tblDetail_publisher = "CREATE INDEX IDX_tblDetail_publisher on tblDetail(publisher)";
        public const string IDX_tblDetail_remix = "CREATE INDEX IDX_tblDetail_remix on tblDetail(remix)";
        public const string IDX_tblDetail_grouping = "CREATE INDEX IDX_tblDetail_grouping on tblDetail(grouping)";
        public const string IDX_tblDetail_album_artist = "CREATE INDEX IDX_tblDetail_album_artist on tblDetail(AlbumArtist)";
        public const string IDX_tblDetail_album_artist_sort_order = "CREATE INDEX IDX_tblDetail_album_artist_sort_order on tblDetail(AlbumArtistSortOrder)";
        /// <summary>
        /// The tblAlbums name, sort-order, label, artist and path columns are indexed separately.
        /// AlbumPath takes its length from Connection.getDBPathFieldMaxLength when the table is
        /// created, so that length also sets the key width of this index.
        /// </summary>
        public const string IDX_tblAlbums_albumname = "CREATE INDEX IDX_tblAlbums_albumname on tblAlbums(AlbumName)";
        public const string IDX_tblAlbums_albumsortorder = "CREATE INDEX IDX_tblAlbums_albumsortorder on tblAlbums(AlbumSortorder)";
        public const string IDX_tblAlbums_albumlabel = "CREATE INDEX IDX_tblAlbums_albumlabel on tblAlbums(AlbumLabel)";
        public const string IDX_tblAlbums_albumartist = "CREATE INDEX IDX_tblAlbums_albumartist on tblAlbums(AlbumArtist)";
        public const string IDX_tblAlbums_artist_sortorder = "CREATE INDEX IDX_tblAlbums_artist_sortorder on tblAlbums(ArtistSortOrder)";
        public const string IDX_tblAlbums_album_path = "CREATE INDEX IDX_tblAlbums_album_path on tblAlbums(AlbumPath)";
        /// <summary>
        /// The artist name and sort-order indexes on tblArtists match the name-based indexes on
        /// tblArtist_x_Detail just below. Artist lookups can therefore go by name in both the
        /// master table and the per-item link table.
        /// </summary>
        public const string IDX_tblArtists_artistname = "CREATE INDEX IDX_tblArtists_artistname on tblArtists(ArtistName)";
        public const string IDX_tblArtists_artistsortorder = "CREATE INDEX IDX_tblArtists_artistsortorder on tblArtists(ArtistSortorder)";
        public const string IDX_tblArtist_x_Detail_artist = "CREATE INDEX IDX_tblArtist_x_Detail_artist on tblArtist_x_Detail(artist)";
        public const string IDX_tblArtist_x_Detail_artist_sortorder = "CREATE INDEX IDX_tblArtist_x_Detail_artist_sortorder on tblArtist_x_Detail(ArtistSortOrder)";
        public const string IDX_tblGenres_GenreName = "CREATE INDEX IDX_tblGenres_GenreName on tblGenres(GenreName)";
        public const string IDX_tblGenreStyleMap_genre_name = "CREATE INDEX IDX_tblGenreStyleMap_genre_name on tblGenreStyleMap(genre_name)";
        public const string IDX_tblGenreStyles_genre_style_name = "CREATE INDEX IDX_tblGenreStyles_genre_style_name on tblGenreStyles(genre_style_name)";
        public const string IDX_tblLabels_LabelName = "CREATE INDEX IDX_tblLabels_LabelName on tblLabels(LabelName)";
        public const string IDX_tblLibraries_LibraryName = "CREATE INDEX IDX_tblLibraries_LibraryName on tblLibraries(LibraryName)";
        public const string IDX_tblVolumes_VolumeName = "CREATE INDEX IDX_tblVolumes_VolumeName on tblVolumes(VolumeName)";
        /// <summary>
        /// Each rating table gets two indexes, one on the rated row's key and one on User_ID. These
        /// match its two cascading foreign keys, so deleting a user or a rated row can find the
        /// dependent rating rows quickly.
        /// </summary>
        public const string IDX_FK_tblRating_tblDetail = "CREATE INDEX idx_FK_tblRating_tblDetail on tblRating(Detail_ID)";
        public const string IDX_FK_tblRating_tblUser = "CREATE INDEX idx_FK_tblRating_tblUser on tblRating(User_ID)";
        public const string IDX_FK_tblAlbumRating_tblAlbums = "CREATE INDEX idx_FK_tblAlbumRating_tblAlbums on tblAlbumRating(Album_ID)";
        public const string IDX_FK_tblAlbumRating_tblUser = "CREATE INDEX idx_FK_tblAlbumRating_tblUser on tblAlbumRating(User_ID)";
        public const string IDX_FK_tblArtistRating_tblAlbums = "CREATE INDEX idx_FK_tblArtistRating_tblArtists on tblArtistRating(Artist_ID)";
        public const string IDX_FK_tblArtistRating_tblUser = "CREATE INDEX idx_FK_tblArtistRating_tblUser on tblArtistRating(User_ID)";
        /// <summary>
        /// tblBulk(filename) indexes the staging table's file name column; tblBulk itself has no
        /// foreign keys.
        /// </summary>
        public const string IDX_tblBulk_Filename = "CREATE INDEX IDX_tblBulk_Filename on tblBulk(filename)";
        public const string IDX_tblDetail_album_id = "CREATE INDEX IDX_tblDetail_album_id on tblDetail(album_id)";
        /// <summary>
        /// In a composite index the leftmost column leads. Filtering WHERE album_id = 5 can seek
        /// the index and read detail_id straight from it. A filter on detail_id alone cannot use
        /// this index.
        /// </summary>
        public const string IDX_tblDetail_album_id_detail_id = "CREATE INDEX IDX_tblDetail_album_id_detail_id on tblDetail(album_id, detail_id)";
        /// <summary>
        /// Same layout for the parent link. A query for the children of Parent_Detail_ID 12 seeks
        /// on the first column and gets each child's detail_id without reading tblDetail rows.
        /// </summary>
        public const string IDX_tblDetail_pdid_detail_id = "CREATE INDEX IDX_tblDetail_pdid_detail_id on tblDetail(Parent_Detail_ID, detail_id)";
        /// <summary>
        /// The key order is detail_id, user_id, rating_id. Looking up one user's rating of one item
        /// (detail 7, user 2) uses the first two columns and returns rating_id from the index
        /// itself. A lookup by user_id alone cannot seek this index; IDX_FK_tblRating_tblUser
        /// serves that.
        /// </summary>
        public const string IDX_tblRating_All_Fields = "CREATE INDEX IDX_tblRating_All_Fields on tblRating(detail_id, user_id, rating_id)";
        #endregion

        /// <summary>
        /// {0} is the key column type. SQLite gets INTEGER; Access, SQL Server and Compact get INT
        /// IDENTITY (1, 1) NOT NULL. In SQLite, INTEGER PRIMARY KEY makes the column an alias of
        /// the rowid, so new rows get a key automatically, as IDENTITY does on the other engines.
        /// Every template below that takes {0} follows this pattern.
        /// </summary>
        private const string DB_CREATE_TBL_COUNTRIES =
            "CREATE TABLE tblCountries ( " +
                    "Country_ID {0} PRIMARY KEY, " +
                    "CountryName NVARCHAR(128)  NULL " +
            ")";

        /// <summary>
        /// genre_style_parent_id references this same table, so styles form a tree whose top nodes
        /// have a NULL parent. {1} is the long-text type for the definition: NTEXT, or LONGTEXT on
        /// MySQL.
        /// </summary>
        private const string DB_CREATE_TBL_GENRE_STYLE =
            "CREATE TABLE tblGenreStyles ( " +
                " genre_style_id {0} PRIMARY KEY, " +
                "  genre_style_name NVARCHAR(255) NULL, " +
                "  genre_style_definition {1} NULL, " +
                "  genre_style_parent_id INT  NULL, " +
                " " +
                "  CONSTRAINT FK_tblGenreStyles_tblGenreStyles FOREIGN KEY(genre_style_parent_id) REFERENCES tblGenreStyles(genre_style_id) " +
             ")";

        /// <summary>
        /// Has no placeholders, no primary key and no foreign key. It is returned unformatted,
        /// accepts duplicate genre_name rows, and does not check genre_style_id against
        /// tblGenreStyles.
        /// </summary>
        private const string DB_CREATE_TBL_GENRE_STYLE_MAP =
            "CREATE TABLE tblGenreStyleMap ( " +
                " genre_name NVARCHAR(255) NULL, " +
                "  genre_style_id INT NULL " +
             ")";

        /// <summary>
        /// The foreign key to tblGenreStyles means tblGenreStyles must exist before this statement
        /// runs on engines that check references at creation. genre_style_id is nullable, so a
        /// genre may have no style.
        /// </summary>
        private const string DB_CREATE_TBL_GENRES =
            "CREATE TABLE tblGenres ( " +
                    "Genre_ID {0} PRIMARY KEY, " +
                    "GenreName NVARCHAR(255)  NULL, " +
                    "GenreDefinition {1}  NULL, " +
                    "genre_style_id INT NULL, CONSTRAINT FK_tblGenres_tblGenreStyles FOREIGN KEY (genre_style_id) REFERENCES tblGenreStyles (genre_style_id) " +
            ")";

        /// <summary>
        /// folder_parent_id has no foreign key, so folder nesting is not checked by the database.
        /// User_ID cascades: deleting a user deletes their playlist folders. The same folder layout
        /// is repeated for the web radio, smart playlist and podcast folder tables.
        /// </summary>
        private const string DB_CREATE_TBL_PLAYLIST_FOLDERS =
            "CREATE TABLE tblPlaylistFolders ( " +
                " folder_id {0} PRIMARY KEY, " +
                "  folder_name NVARCHAR(128) NOT NULL, " +
                "  folder_parent_id INT NULL, " +
                "  User_ID INT NOT NULL, " +
                "CONSTRAINT FK_tblPlsf_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";


        /// <summary>
        /// {1} is the type for the System flag, which defaults to 0. The folder foreign key
        /// cascades, so deleting a folder deletes its playlists and, through tblEntries, their
        /// entries. The User_ID key has no action clause, so the default restriction applies while
        /// playlists still point at that user.
        /// </summary>
        private const string DB_CREATE_TBL_PLAYLISTS =
            "CREATE TABLE tblPlaylists ( " +
                    "Playlist_ID {0} PRIMARY KEY, " +
                    "Name NVARCHAR(128)  NULL, " +
                    "Comment NVARCHAR(255)  NULL, " +
                    "System {1} NULL DEFAULT 0, " +
                    "folder_id INT NULL, " +
                    "User_ID INT NOT NULL, " +
                    "Shared INT  NULL, " +
                    "Sync INT NULL, " +
                    "CONSTRAINT FK_tblPlaylists_tblPlaylistsFolder FOREIGN KEY (folder_id) REFERENCES tblPlaylistFolders (folder_id) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblPls_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) " +
                   ")";

        /// <summary>
        /// Same layout as tblPlaylistFolders, with its own constraint name FK_tblwrf_tblUser.
        /// Constraint names must be unique, so every copy of this folder layout carries a different
        /// one.
        /// </summary>
        private const string DB_CREATE_TBL_WEBRADIO_FOLDERS =
            "CREATE TABLE tblWebradioFolders ( " +
                " folder_id {0} PRIMARY KEY, " +
                "  folder_name NVARCHAR(128) NOT NULL, " +
                "  folder_parent_id INT NULL, " +
                "  User_ID INT NOT NULL, " +
                "CONSTRAINT FK_tblwrf_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// Web radio stations hang off tblWebradioFolders with a cascade on folder_id. Like
        /// tblPlaylists, the key to tblUser has no action clause. {1} is passed by its method but
        /// never appears in this template.
        /// </summary>
        private const string DB_CREATE_TBL_WEBRADIO =
            "CREATE TABLE tblWebradio ( " +
                    "webradio_id {0} PRIMARY KEY, " +
                    "Address NVARCHAR(255)  NULL, " +
                    "Title NVARCHAR(255)  NULL, " +
                    "folder_id INT NULL, " +
                    "User_ID INT NOT NULL, " +
                    "Shared INT  NULL, " +
                    "CONSTRAINT FK_tblWebradio_tblWebradioFolder FOREIGN KEY (folder_id) REFERENCES tblWebradioFolders (folder_id) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblWr_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) " +
                    ")";

        /// <summary>
        /// {1} and {2} are the small integer types for IconIndex and LibraryType, both defaulting
        /// to 0. CreateDate and CreateTime are plain INT columns rather than a date type.
        /// </summary>
        private const string DB_CREATE_TBL_LIBRARIES =
            "CREATE TABLE tblLibraries ( " +
                    "Library_ID {0} PRIMARY KEY, " +
                    "LibraryName NVARCHAR(64)  NULL, " +
                    "IconIndex {1} NULL DEFAULT 0, " +
                    "CreateDate INT  NULL DEFAULT 0, " +
                    "CreateTime INT  NULL DEFAULT 0, " +
                    "LibraryType {2} NULL DEFAULT 0)";

        /// <summary>
        /// {1} is the long-text type for Profile, {2} the binary type for LabelPicture, and {3} the
        /// length of LabelPicturePath, taken from Connection.getDBPathFieldMaxLength. Country_ID
        /// references tblCountries, so countries are created first.
        /// </summary>
        private const string DB_CREATE_TBL_LABELS =
            "CREATE TABLE tblLabels ( " +
                    "Label_ID {0} PRIMARY KEY, " +
                    "Country_ID INT  NULL, " +
                    "LabelName NVARCHAR(64)  NULL, " +
                    "Profile {1}  NULL, " +
                    "LabelURL NVARCHAR(255)  NULL, " +
                    "LabelPicture {2}  NULL, " +
                    "LabelPicturePath NVARCHAR({3})  NULL, " +
                    "CONSTRAINT FK_tblLabels_tblCountries FOREIGN KEY(Country_ID) " +
                    "REFERENCES tblCountries(Country_ID) " +
                ")";

        /// <summary>
        /// Placeholders are not numbered in column order: {6}, the picture path length, appears
        /// before {2}. Callers therefore pass seven arguments with the path length last. IsArtist
        /// is NOT NULL DEFAULT 1, so an insert that omits it stores 1.
        /// </summary>
        private const string DB_CREATE_TBL_ARTISTS =
            "CREATE TABLE tblArtists ( " +
                    "Artist_ID {0} PRIMARY KEY, " +
                    "Country_ID INT  NULL, " +
                    "ArtistName NVARCHAR(255)  NULL, " +
                    "ArtistSortorder NVARCHAR(255)  NULL, " +
                    "ArtistPicture {1}  NULL, " +
                    "ArtistPicturePath NVARCHAR({6})  NULL, " +
                    "Biography {2}  NULL, " +
                    "Formed INT  NULL, " +
                    "Disbanded INT  NULL, " +
                    "FormedDate NVARCHAR(4)  NULL, " +
                    "DisbandedDate NVARCHAR(4)  NULL, " +
                    "ArtistURL NVARCHAR(255)  NULL, " +
                    "BornName NVARCHAR(128)  NULL, " +
                    "IsArtist {3} NOT NULL DEFAULT 1, " +
                    "HasPicture {4} NULL, " +
                    "HasBiography {5} NULL, " +
                    "TotalItems INT  NULL DEFAULT 0, " +
                    "Downloaded INT NULL, " +
                    "CONSTRAINT FK_tblArtists_tblCountries FOREIGN KEY(Country_ID) " +
                    "REFERENCES tblCountries(Country_ID) " +
                ")";


        /// <summary>
        /// {6} appears twice, so the one path-length argument sets the width of both
        /// AlbumPicturePath and AlbumPath. {5} is the AddedDate type. AlbumName is the only NOT
        /// NULL text column, and ThumbSize defaults to 128.
        /// </summary>
        private const string DB_CREATE_TBL_ALBUMS =
            "CREATE TABLE tblAlbums ( " +
                    "Album_ID {0} PRIMARY KEY, " +
                    "AlbumName NVARCHAR(128)  NOT NULL, " +
                    "AlbumSortorder NVARCHAR(128)  NULL, " +
                    "AlbumSubtitle NVARCHAR(128)  NULL, " +
                    "AlbumArtist NVARCHAR(255)  NULL, " +
                    "AlbumPicture {1}  NULL, " +
                    "ThumbSize INT NOT NULL DEFAULT 128, " +
                    "AlbumPicturePath NVARCHAR({6})  NULL, " +
                    "AlbumLabel NVARCHAR(64)  NULL, " +
                    "TotalItems INT  NULL, " +
                    "TotalLength INT  NULL, " +
                    "TotalSize INT  NULL, " +
                    "Releasetype {2} NULL, " +
                    "ReleaseYear INT  NULL, " +
                    "PartOfSeries NVARCHAR(64)  NULL, " +
                    "TotalCDs INT NULL, " +
                    "Hidden {3} NULL DEFAULT 0, " +
                    "CDID NVARCHAR(255) NULL, " +
                    "LendOutDate INT  NULL, " +
                    "LendOutTo NVARCHAR(128) NULL, " +
                    "Downloaded {4}  NULL DEFAULT 0, " +
                    "ArtistSortOrder NVARCHAR(255) NULL, " +
                    "AlbumPath NVARCHAR({6}) NULL, " +
                    "AddedDate {5} NULL " +
                ")";

        /// <summary>
        /// Both Artist_ID and RelatedArtist_ID reference tblArtists without a cascade. On engines
        /// enforcing keys, an artist cannot be deleted while it appears on either side of a
        /// relation row.
        /// </summary>
        private const string DB_CREATE_TBL_ARTISTRELATIONS =
            "CREATE TABLE tblArtistRelations ( " +
                    "ArtistRelation_ID {0} PRIMARY KEY, " +
                    "Artist_ID INT  NULL, " +
                    "RelatedArtist_ID INT  NULL, " +
                    "RelationType {1} NULL, " +
                    "CONSTRAINT FK_tblArtistRelations_tblArtists FOREIGN KEY(Artist_ID) " +
                    "REFERENCES tblArtists(Artist_ID), " +
                    "CONSTRAINT FK_tblArtistRelations_tblArtists1 FOREIGN KEY(RelatedArtist_ID) " +
                    "REFERENCES tblArtists(Artist_ID) " +
                ")";

        /// <summary>
        /// Deleting a library cascades here and on down the chain: its volumes go, then their
        /// tblVolumePaths rows and tblDetail items, then each item's comments, lyrics, history,
        /// playlist entries, ratings and link rows. One library delete can therefore remove a large
        /// part of the database.
        /// </summary>
        private const string DB_CREATE_TBL_VOLUMES =
            "CREATE TABLE tblVolumes ( " +
                    "Volume_ID {0} PRIMARY KEY, " +
                    "Library_ID INT  NULL, " +
                    "VolumeName NVARCHAR(64)  NULL, " +
                    "IconIndex {1} NULL DEFAULT 0, " +
                    "CreateDate INT  NULL DEFAULT 0, " +
                    "CreateTime INT  NULL DEFAULT 0, " +
                    "sync_timestamp INT  NULL DEFAULT 0, " +
                    "CONSTRAINT FK_tblVolumes_tblLibraries FOREIGN KEY(Library_ID) " +
                    "REFERENCES tblLibraries(Library_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// {1} is the path length from Connection.getDBPathFieldMaxLength. Volume_ID is NOT NULL
        /// and cascades, so a path row cannot exist without its volume.
        /// </summary>
        private const string DB_CREATE_TBL_VOLUMEPATHS =
            "CREATE TABLE tblVolumePaths ( " +
                    "VolumePath_ID {0} PRIMARY KEY, " +
                    "Volume_ID INT  NOT NULL, " +
                    "Path NVARCHAR({1})  NULL, " +
                    "AutoSync INT NULL, " +
                    "CONSTRAINT FK_tblVolumePaths_tblVolumes FOREIGN KEY(Volume_ID) " +
                    "REFERENCES tblVolumes(Volume_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// Placeholders: {0} key, {1} rating, {2} tags, {3} vbr_cbr, {4} ItemType, {5} pics, {6}
        /// mixmaster, {7} HasMultipleComments, {8} releasetype, {9} Quality, {10} AddedDate, {11}
        /// LastPlayed, {12} haslyrics, {14} the path length. Because String.Format matches by
        /// index, the path length must stay the fifteenth argument. The Album_ID key has no
        /// cascade, so an album cannot be removed while items still point at it.
        /// </summary>
        private const string DB_CREATE_TBL_DETAIL =
            "CREATE TABLE tblDetail ( " +
                    "Detail_ID {0} PRIMARY KEY, " +
                    "Volume_ID INT  NULL, " +
                    "Album_ID INT  NULL, " +
                    "Parent_Detail_ID INT  NULL DEFAULT NULL, " +
                    "rating {1} NULL, " +
                    "path NVARCHAR({14})  NULL, " +
                    "filename NVARCHAR(255)  NULL, " +
                    "artist NVARCHAR(255)  NULL, " +
                    "title NVARCHAR(128)  NULL, " +
                    "subtitle NVARCHAR(128)  NULL, " +
                    "album NVARCHAR(128)  NULL, " +
                    "remix NVARCHAR(128)  NULL, " +
                    "recyear SMALLINT  NULL, " +
                    "songlength INT  NULL, " +
                    "filesize INT  NULL, " +
                    "bpm INT NULL, " +
                    "genre NVARCHAR(255)  NULL, " +
                    "tags {2} NULL, " +
                    "current_track INT  NULL, " +
                    "total_tracks INT  NULL, " +
                    "current_cd INT  NULL, " +
                    "total_cds INT  NULL, " +
                    "vbr_cbr {3} NULL, " +
                    "bitrate SMALLINT  NULL, " +
                    "frequency INT  NULL, " +
                    "tempo NVARCHAR(64)  NULL, " +
                    "mood NVARCHAR(64)  NULL, " +
                    "preference NVARCHAR(64)  NULL, " +
                    "situation NVARCHAR(64)  NULL, " +
                    "artistsortorder NVARCHAR(128)  NULL, " +
                    "titlesortorder NVARCHAR(128)  NULL, " +
                    "albumsortorder NVARCHAR(128)  NULL, " +
                    "ItemType {4} NULL, " +
                    "comment NVARCHAR(255)  NULL, " +
                    "composer NVARCHAR(128)  NULL, " +
                    "copyright NVARCHAR(64)  NULL, " +
                    "encoded_by NVARCHAR(64)  NULL, " +
                    "media NVARCHAR(64)  NULL, " +
                    "produced NVARCHAR(64)  NULL, " +
                    "publisher NVARCHAR(64)  NULL, " +
                    "relyear SMALLINT  NULL, " +
                    "software_settings NVARCHAR(64)  NULL, " +
                    "lyricist NVARCHAR(64)  NULL, " +
                    "AlbumSubtitle NVARCHAR(128)  NULL, " +
                    "lang NVARCHAR(64)  NULL, " +
                    "org_artist NVARCHAR(64)  NULL, " +
                    "org_title NVARCHAR(64)  NULL, " +
                    "org_lyricist NVARCHAR(64)  NULL, " +
                    "orgyear SMALLINT  NULL, " +
                    "pics {5} NULL, " +
                    "band_orch NVARCHAR(64)  NULL, " +
                    "conductor NVARCHAR(64)  NULL, " +
                    "file_timestamp INT  NULL, " +
                    "mixmaster {6} NULL, " +
                    "HasMultipleComments {7} NULL, " +
                    "releasetype {8} NULL, " +
                    "Quality {9} NULL, " +
                    "PartOfSeries NVARCHAR(64)  NULL, " +
                    "AlbumArtist NVARCHAR(128)  NULL, " +
                    "grouping NVARCHAR(255)  NULL, " +
                    "catalog_id NVARCHAR(64)  NULL, " +
                    "AddedDate {10} NULL, " +
                    "isrc NVARCHAR(12)  NULL, " +
                    "PlayCounter INT NULL, " +
                    "LastPlayed {11} NULL, " +
                    "TotalArtists INT NULL DEFAULT 0, " +
                    "FileOwner NVARCHAR(64) NULL, " +
                    "Obscure INT NULL, " +
                    "AlbumArtistSortOrder NVARCHAR(128) NULL, " +
                    "track_gain float NULL, " +
                    "album_gain float NULL, " +
                    "custom1 NVARCHAR(255) NULL, " +
                    "custom2 NVARCHAR(255) NULL, " +
                    "custom3 NVARCHAR(255) NULL, " +
                    "custom4 NVARCHAR(255) NULL, " +
                    "custom5 NVARCHAR(255) NULL, " +
                    "haslyrics {12} NULL, " +
                    "tkey NVARCHAR(24) NULL, " +
                    "isdirty INT NULL, " +

                    "CONSTRAINT FK_tblDetail_tblVolumes FOREIGN KEY(Volume_ID) " +
                    "REFERENCES tblVolumes(Volume_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +

                    "CONSTRAINT FK_tblDetail_tblAlbums FOREIGN KEY(Album_ID) " +
                    "REFERENCES tblAlbums(Album_ID) " +

                ")";

        /// <summary>
        /// Detail_ID is NOT NULL and cascades, so each comment belongs to exactly one item and is
        /// deleted with it. {1} is the long-text type for CommentContent.
        /// </summary>
        private const string DB_CREATE_TBL_COMMENTS =
            "CREATE TABLE tblComments ( " +
                    "Comment_ID {0} PRIMARY KEY, " +
                    "Detail_ID INT  NOT NULL, " +
                    "CommentName NVARCHAR(128)  NULL, " +
                    "CommentContent {1}  NULL, " +
                    "CONSTRAINT FK_tblComments_tblDetail FOREIGN KEY(Detail_ID) " +
                    "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// The lyrics text lives in its own table keyed by Detail_ID and cascades from tblDetail.
        /// The haslyrics flag in tblDetail is a separate column that is not kept in step by any
        /// constraint.
        /// </summary>
        private const string DB_CREATE_TBL_LYRICS =
            "CREATE TABLE tblLyrics ( " +
                    "Lyrics_ID {0} PRIMARY KEY, " +
                    "Detail_ID INT  NOT NULL, " +
                    "lyrics {1} NULL, " +
                    "CONSTRAINT FK_tblDetail_tblLyrics FOREIGN KEY(Detail_ID) " +
                    "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// Unlike the other templates, this one already contains NOT NULL before PRIMARY KEY. Its
        /// method therefore passes INT IDENTITY (1, 1) without NOT NULL, giving Favourite_ID INT
        /// IDENTITY (1, 1) NOT NULL PRIMARY KEY. On SQLite the result is Favourite_ID INTEGER NOT
        /// NULL PRIMARY KEY.
        /// </summary>
        private const string DB_CREATE_FAVOURITES =
            "CREATE TABLE tblFavourites ( " +
                    "Favourite_ID {0} NOT NULL PRIMARY KEY, " +
                    "order_id INT NULL, " +
                    "FavType INT NOT NULL, " +
                    "Argument1 NVARCHAR(255) NULL, " +
                    "Argument2 INT NULL, " +
                    "Description NVARCHAR(255) NOT NULL " +
                ")";

        /// <summary>
        /// History rows cascade from both tblDetail and tblUser. Removing either the played item or
        /// the user therefore clears the matching play records. {1} is the PlayedDate type.
        /// </summary>
        private const string DB_CREATE_TBL_HISTORY =
            "CREATE TABLE tblHistory ( " +
                    "History_ID {0} PRIMARY KEY, " +
                    "Detail_ID INT  NOT NULL, " +
                    "PlayedDate {1} NULL, " +
                    "User_ID INT NOT NULL, " +
                    "CONSTRAINT FK_tblHistory_tblDetail FOREIGN KEY(Detail_ID) " +
                    "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblHistory_tblUser FOREIGN KEY(User_ID) " +
                    "REFERENCES tblUser(User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// Order_ID is NOT NULL but has no unique constraint. The position of an item within a
        /// playlist is not checked for gaps or duplicates. Cascades from both tblDetail and
        /// tblPlaylists remove entries when either side goes.
        /// </summary>
        private const string DB_CREATE_TBL_ENTRIES =
            "CREATE TABLE tblEntries ( " +
                    "Entry_ID {0} PRIMARY KEY, " +
                    "Playlist_ID INT  NOT NULL, " +
                    "Detail_ID INT  NOT NULL, " +
                    "Order_ID INT  NOT NULL, " +
                    "CONSTRAINT FK_tblEntries_tblDetail FOREIGN KEY(Detail_ID) " +
                    "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblEntries_tblPlaylists FOREIGN KEY(Playlist_ID) " +
                    "REFERENCES tblPlaylists(Playlist_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";


        /// <summary>
        /// Category_parent_ID is NOT NULL and has no foreign key, so top-level categories need some
        /// stored parent value. The key to tblUser has no cascade.
        /// </summary>
        private const string DB_CREATE_TBL_CATEGORIES =
            "CREATE TABLE tblCategories ( " +
                    "Category_ID {0} PRIMARY KEY, " +
                    "Category_parent_ID INT  NOT NULL, " +
                    "Category_name NVARCHAR(255)  NULL, " +
                    "Category_icon {1} NULL, " +
                    "User_ID INT NOT NULL, " +
                    "CONSTRAINT FK_tblCategories_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) " +
                ")";

        /// <summary>
        /// The link table has no primary key, so the same category and item pair can be inserted
        /// twice. Both columns cascade, so a link disappears when either side is deleted. It has no
        /// placeholders and is returned as is.
        /// </summary>
        private const string DB_CREATE_TBL_CATEGORIES_X_DETAIL =
            "CREATE TABLE tblCategory_x_Detail ( " +
                    "Category_ID INT NOT NULL, " +
                    "Detail_ID INT  NOT NULL, " +
                    "CONSTRAINT FK_tblCategories_x_Detail_tblCategories FOREIGN KEY(Category_ID) " +
                    "REFERENCES tblCategories(Category_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblCategories_x_Detail_tblDetail FOREIGN KEY(Detail_ID) " +
                    "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// Genre_ID is nullable, so an item can hold a link row with no genre. As with the category
        /// links, there is no primary key and both foreign keys cascade.
        /// </summary>
        private const string DB_CREATE_TBL_GENRE_X_DETAIL =
            "CREATE TABLE tblGenre_x_Detail ( " +
                    "Genre_ID INT NULL, " +
                    "Detail_ID INT  NOT NULL, " +
                    "CONSTRAINT FK_tblGenre_x_Detail_tblGenre FOREIGN KEY(Genre_ID) " +
                    "REFERENCES tblGenres(Genre_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblGenre_x_Detail_tblDetail FOREIGN KEY(Detail_ID) " +
                    "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// The labels counterpart of tblGenre_x_Detail: links an item to each label of its
        /// Publisher value. Label_ID may be NULL and duplicate pairs are accepted.
        /// </summary>
        private const string DB_CREATE_TBL_LABELS_X_DETAIL =
            "CREATE TABLE tblLabels_x_Detail ( " +
                    "Label_ID INT NULL, " +
                    "Detail_ID INT  NOT NULL, " +
                    "CONSTRAINT FK_tblLabels_x_Detail_tblLabels FOREIGN KEY(Label_ID) " +
                    "REFERENCES tblLabels(Label_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblLabels_x_Detail_tblDetail FOREIGN KEY(Detail_ID) " +
                    "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// Besides the two keys, each link row stores the artist text itself, which is NOT NULL.
        /// Artist_ID may be NULL, so a credit can exist without a tblArtists row. OrderNumber is
        /// NOT NULL and records the credit's position.
        /// </summary>
        private const string DB_CREATE_TBL_ARTISTS_X_DETAIL =
            "CREATE TABLE tblArtist_x_Detail ( " +
                    "Artist_ID INT NULL, " +
                    "Detail_ID INT  NOT NULL, " +
                    "artist NVARCHAR(255) NOT NULL, " +
                    "ArtistFunction NVARCHAR(64) NULL, " +
                    "OrderNumber INT  NOT NULL, " +
                    "ArtistSortOrder NVARCHAR(255) NULL, " +
                    "CONSTRAINT FK_tblArtist_x_Detail_tblArtists FOREIGN KEY(Artist_ID) " +
                    "REFERENCES tblArtists(Artist_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblArtist_x_Detail_tblDetail FOREIGN KEY(Detail_ID) " +
                    "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// Album_ID is both the primary key and the cascading foreign key. Each album has at most
        /// one review row, and it is deleted with the album. There is no identity column, so the
        /// album's key is supplied on insert.
        /// </summary>
        private const string DB_CREATE_TBL_ALBUM_REVIEW =
            "CREATE TABLE tblAlbumReview ( " +
                "Album_ID INT NOT NULL PRIMARY KEY, " +
                "AlbumReview {0} NULL, " +
                "CONSTRAINT FK_tblAlbums_tblAlbumReview FOREIGN KEY(Album_ID) REFERENCES tblAlbums(Album_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// version holds at most 8 characters. Values written through GetInsertVersionSQL must fit
        /// that width or the engine rejects or truncates them.
        /// </summary>
        private const string DB_CREATE_TBL_VERSION =
            "CREATE TABLE tblVersion ( " +
                    "ID {0} PRIMARY KEY, " +
                    "version NVARCHAR(8)  NULL " +
                ")";

        /// <summary>
        /// A two-column table whose {1} is a date type (DateTime, DATETIME on MySQL). It has no
        /// foreign keys, so it can be created or dropped at any point.
        /// </summary>
        private const string DB_CREATE_TBL_TEMP =
            "CREATE TABLE tmp( " +
                "  id {0} PRIMARY KEY, " +
                "  dfield {1} NULL " +
                ")";


        /// <summary>
        /// Videos hang off tblArtists with a cascade, so deleting an artist deletes its video rows.
        /// </summary>
        private const string DB_CREATE_VIDEOS =
            "CREATE TABLE tblVideos (" +
                "  video_id {0} PRIMARY KEY, " +
                "  Artist_ID INT NOT NULL, " +
                "  title NVARCHAR(255) NULL, " +
                "  url NVARCHAR(255) NULL, " +
                "  CONSTRAINT FK_tblVideos_tblArtists FOREIGN KEY(Artist_ID) REFERENCES tblArtists(Artist_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// Each row ties one item to a device serial, which is NOT NULL, with optional device-side
        /// id, play count and last-played values. It cascades from tblDetail.
        /// </summary>
        private const string DB_CREATE_IPOD =
           "CREATE TABLE tblIpod (" +
               "  ipod_id {0} PRIMARY KEY, " +
               "  Detail_ID INT NOT NULL, " +
               "  ipod_serial NVARCHAR(255) NOT NULL, " +
               "  ipod_dbid INT NULL, " +
               "  ipod_pcnt INT NULL, " +
               "  ipod_lastplayed {1} NULL, " +
               "  CONSTRAINT FK_tblIpod_tblDetail FOREIGN KEY(Detail_ID) REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
               ")";

        /// <summary>
        /// Smart playlist folders use the same layout as the other folder tables, with their own
        /// constraint name and a cascade from tblUser.
        /// </summary>
        private const string DB_CREATE_TBL_SMPFOLDERS =
            "CREATE TABLE tblSmpFolders (" +
                "  folder_id {0} PRIMARY KEY, " +
                "  folder_name NVARCHAR(128) NOT NULL, " +
                "  folder_parent_id INT NULL, " +
                "  User_ID INT NOT NULL, " +
                "  CONSTRAINT FK_tblSmpFolders_tblUser " +
                "  FOREIGN KEY (User_ID) REFERENCES " +
                "  tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// Definition is NOT NULL long text, so a smart playlist cannot be stored without one. The
        /// folder key cascades; the user key does not.
        /// </summary>
        private const string DB_CREATE_TBL_SMPS =
            "CREATE TABLE tblSmps ( " +
                    "SMP_ID {0} PRIMARY KEY, " +
                    "Name NVARCHAR(128)  NULL, " +
                    "Comment NVARCHAR(255)  NULL, " +
                    "Definition {1} NOT NULL, " +
                    "folder_id INT NULL, " +
                    "User_ID INT NOT NULL, " +
                    "Shared INT  NULL, " +
                    "CONSTRAINT FK_tblSmps_tblSpmFolders FOREIGN KEY (folder_id) REFERENCES tblSmpFolders (folder_id) ON DELETE CASCADE ON UPDATE CASCADE, " +
                   "CONSTRAINT FK_tblSmps_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) " +
                    ")";

        /// <summary>
        /// DefaultUser gets only a type, with no NULL or NOT NULL keyword, so it takes the engine's
        /// default nullability. No constraint limits how many rows have DefaultUser = 1. {2} is the
        /// binary type for Avatar.
        /// </summary>
        private const string DB_CREATE_TBL_USER =
            "CREATE TABLE tblUser ( " +
                    "User_ID {0} PRIMARY KEY, " +
                    "VisualName NVARCHAR(128) NOT NULL, " +
                    "UserName NVARCHAR(128) NOT NULL, " +
                    "UserPassword NVARCHAR(128) NULL, " +
                    "DefaultUser {1}, " +
                    "Avatar {2} NULL " +
            ")";

        /// <summary>
        /// The rating tables share one shape: a key, the rated row, User_ID, a small-integer Rating
        /// and an isfavourite flag, with both foreign keys cascading. Nothing makes the rated row
        /// and user pair unique, so one user can hold several rating rows for the same artist.
        /// </summary>
        private const string DB_CREATE_TBL_ARTIST_RATING =
          "CREATE TABLE tblArtistRating ( " +
                  "ArtistRating_ID {0} PRIMARY KEY, " +
                  "Artist_ID INT NOT NULL, " +
                  "User_ID INT NOT NULL, " +
                  "Rating {1} NULL, " +
                  "isfavourite INT NULL, " +
                  "CONSTRAINT FK_tblARTR_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                  "CONSTRAINT FK_tblARTR_tblArtist FOREIGN KEY (Artist_ID) REFERENCES tblArtists (Artist_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
              ")";

        /// <summary>
        /// Same shape as tblArtistRating, keyed to tblAlbums. The constraint names use an ALBR
        /// prefix so they do not clash with the artist rating table's.
        /// </summary>
        private const string DB_CREATE_TBL_ALBUM_RATING =
          "CREATE TABLE tblAlbumRating ( " +
                  "AlbumRating_ID {0} PRIMARY KEY, " +
                  "Album_ID INT NOT NULL, " +
                  "User_ID INT NOT NULL, " +
                  "Rating {1} NULL, " +
                  "isfavourite INT NULL, " +
                  "CONSTRAINT FK_tblALBR_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                  "CONSTRAINT FK_tblALBR_tblAlbums FOREIGN KEY (Album_ID) REFERENCES tblAlbums (Album_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
              ")";

        /// <summary>
        /// The per-item rating table adds an isdirty column next to isfavourite. Both of its
        /// foreign keys cascade, from tblUser and from tblDetail.
        /// </summary>
        private const string DB_CREATE_TBL_RATING =
            "CREATE TABLE tblRating ( " +
                    "Rating_ID {0} PRIMARY KEY, " +
                    "Detail_ID INT NOT NULL, " +
                    "User_ID INT NOT NULL, " +
                    "Rating {1} NULL, " +
                    "isfavourite INT NULL, " +
                    "isdirty INT NULL, " +
                    "CONSTRAINT FK_tblRating_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblRating_tblDetail FOREIGN KEY (Detail_ID) REFERENCES tblDetail (Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";


        /// <summary>
        /// Groups only carry a name. The default-group inserts further down add rows here, and the
        /// group role and user group tables reference this key with cascades.
        /// </summary>
        private const string DB_CREATE_TBL_GROUP =
            "CREATE TABLE tblGroup ( " +
                    "Group_ID {0} PRIMARY KEY, " +
                    "GroupName NVARCHAR(255) NOT NULL " +
            ")";

        /// <summary>
        /// Role_ID is an INT with no foreign key, since no roles table is created here. The role
        /// values come from whoever calls GetCreateDefaultGroupRole.
        /// </summary>
        private const string DB_CREATE_TBL_GROUP_ROLE =
            "CREATE TABLE tblGroupRole ( " +
                    "GroupRole_ID {0} PRIMARY KEY, " +
                    "Group_ID INT NOT NULL, " +
                    "Role_ID INT NOT NULL, " +
                    "CONSTRAINT FK_tblGR_Group FOREIGN KEY (Group_ID) REFERENCES tblGroup (Group_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// A plain many-to-many link between users and groups. Deleting either side cascades the
        /// link away.
        /// </summary>
        private const string DB_CREATE_TBL_USER_GROUP =
            "CREATE TABLE tblUserGroup ( " +
                    "UserGroup_ID {0} PRIMARY KEY, " +
                    "User_ID INT NOT NULL, " +
                    "Group_ID INT NOT NULL, " +
                    "CONSTRAINT FK_tblUG_Group FOREIGN KEY (Group_ID) REFERENCES tblGroup (Group_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblUG_User FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// Podcast folders mirror the smart playlist folder layout, with a cascade from tblUser.
        /// </summary>
        private const string DB_CREATE_TBL_PODCASTFOLDERS =
            "CREATE TABLE tblPodcastFolders (" +
                "  folder_id {0} PRIMARY KEY, " +
                "  folder_name NVARCHAR(128) NOT NULL, " +
                "  folder_parent_id INT NULL, " +
                "  User_ID INT NOT NULL, " +
                "  CONSTRAINT FK_tblPodcFolders_tblUser " +
                "  FOREIGN KEY (User_ID) REFERENCES " +
                "  tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// {1} is the binary type for PodcastImage; {2} and {3} are the date types for Created and
        /// LastScan. URL is NOT NULL. The folder key cascades, the user key does not.
        /// </summary>
        private const string DB_CREATE_TBL_PODCASTS =
            "CREATE TABLE tblPodcast ( " +
                    "Podcast_ID {0} PRIMARY KEY, " +
                    "Name NVARCHAR(128)  NULL, " +
                    "Comment NVARCHAR(255)  NULL, " +
                    "URL NVARCHAR(255) NOT NULL, " +
                    "PodcastImage {1} NULL, " +
                    "Created {2} NULL, " +
                    "LastScan {3} NULL, " +
                    "folder_id INT NULL, " +
                    "User_ID INT NOT NULL, " +
                    "Shared INT  NULL, " +
                    "CONSTRAINT FK_tblPodc_tblPodcastFolders FOREIGN KEY (folder_id) REFERENCES tblPodcastFolders (folder_id) ON DELETE CASCADE ON UPDATE CASCADE, " +
                   "CONSTRAINT FK_tblPodc_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) " +
                    ")";

        /// <summary>
        /// Items cascade from tblPodcast. Detail_ID is nullable and has no cascade, so on engines
        /// enforcing keys a tblDetail row cannot be deleted while a podcast item still points at
        /// it.
        /// </summary>
        private const string DB_CREATE_TBL_PODCAST_ITEM =
            "CREATE TABLE tblPodcastItem ( " +
                    "PodcastItem_ID {0} PRIMARY KEY, " +
                    "Description NVARCHAR(255)  NULL, " +
                    "Title NVARCHAR(255)  NULL, " +
                    "Created {1} NULL, " +
                    "Duration NVARCHAR(32) NULL, " +
                    "URL NVARCHAR(255) NOT NULL, " +
                    "Podcast_ID INT NOT NULL, " +
                    "Detail_ID INT NULL, " +
                    "CONSTRAINT FK_tblPci_tblPodcast FOREIGN KEY (Podcast_ID) REFERENCES tblPodcast (Podcast_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                   "CONSTRAINT FK_tblPci_tblDetail FOREIGN KEY (Detail_ID) REFERENCES tblDetail (Detail_ID) " +
                    ")";

        /// <summary>
        /// Maps alias strings to a user, cascading on user delete. Despite its name, constraint
        /// FK_tblUM_tblDetail references tblUser.
        /// </summary>
        private const string DB_CREATE_TBL_USERMAP =
            "CREATE TABLE tblUserMap ( " +
                "UserMap_ID {0} PRIMARY KEY, " +
                "Alias NVARCHAR(255) NULL, " +
                "User_ID INT NOT NULL, " +
                "CONSTRAINT FK_tblUM_tblDetail FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
               ")";

        /// <summary>
        /// {1} is the type of Service_ID. It is passed as " INT " with spaces, which the
        /// surrounding SQL tolerates. {2} is the long-text type for ServiceOptions. Login, password
        /// and e-mail are plain NVARCHAR(255) columns.
        /// </summary>
        private const string DB_CREATE_TBL_SERVICES =
            "CREATE TABLE tblServices ( " +
                "Services_ID {0} PRIMARY KEY, " +
                "Service_ID {1} NOT NULL, " +
                "UserLogin NVARCHAR(255) NULL, " +
                "UserPassword NVARCHAR(255) NULL, " +
                "UserEmail NVARCHAR(255) NULL, " +
                "InUse INT NOT NULL, " +
                "ExtraOption INT NULL, " +
                "User_ID INT NOT NULL, " +
                "ServiceOptions {2} NULL, " +
                "CONSTRAINT FK_tblSvc_tblDetail FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// Path is long text and NOT NULL, rather than the width-limited NVARCHAR used for path
        /// columns elsewhere, so its length is not bound by Connection.getDBPathFieldMaxLength.
        /// </summary>
        private const string DB_CREATE_TBL_FAVPATHS =
            "CREATE TABLE tblFavPaths ( " +
                "FavPath_ID {0} PRIMARY KEY, " +
                "User_ID INT NOT NULL, " +
                "Path {1} NOT NULL, " +
                "isfilepath INT NULL, " +
                "CONSTRAINT FK_tblFavPath_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// This foreign key has no CONSTRAINT name, so the engine generates one. Dropping it later
        /// means looking up that generated name.
        /// </summary>
        private const string DB_CREATE_TBL_TEMPLATES =
            "CREATE TABLE tblTemplates ( " +
                "Template_ID {0} PRIMARY KEY, " +
                "User_ID INT NOT NULL, " +
                "Serial NVARCHAR(255) NULL, " +
                "TemplateType NVARCHAR(128) NULL, " +
                "Description NVARCHAR(255) NULL, " +
                "TemplateData {1} NULL, " +
                "FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// ID is long text and NOT NULL, with IDType and ReferenceID as required integers. No
        /// foreign key ties ReferenceID to any table, so the database does not check what it points
        /// at.
        /// </summary>
        private const string DB_CREATE_TBL_IDS =
            "CREATE TABLE tblID ( " +
                "Master_ID {0} PRIMARY KEY, " +
                "IDType INT NOT NULL, " +
                "ID {1} NOT NULL, " +
                "ReferenceID INT NOT NULL " +
                ")";

        /// <summary>
        /// Per-user text slots addressed by TextType and TextIndex, with an unnamed cascading
        /// foreign key to tblUser. No uniqueness rule stops two rows sharing the same type and
        /// index.
        /// </summary>
        private const string DB_CREATE_TBL_USER_TEXTS =
            "CREATE TABLE tblUserTexts ( " +
                "Text_ID {0} PRIMARY KEY, " +
                "User_ID INT NOT NULL, " +
                "TextType INT NOT NULL, " +
                "TextIndex INT NOT NULL, " +
                "TextContent NVARCHAR(255) NULL, " +
                "FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")";

        /// <summary>
        /// Like tblFavourites, the template itself contains NOT NULL PRIMARY KEY, so {0} should
        /// carry only the type and identity clause.
        /// </summary>
        private const string DB_CREATE_TBL_HELIUM_STREAMER =
                "CREATE TABLE tblHS ( " +
                    "HS_ID {0} NOT NULL PRIMARY KEY, " +
                    "UserLogin NVARCHAR(255) NULL, " +
                    "UserPassword NVARCHAR(255) NULL, " +
                    "UserEmail NVARCHAR(255) NULL, " +
                    "InUse INT NOT NULL, " +
                    "ExtraOption INT NULL, " +
                    "User_ID INT NOT NULL, " +
                    "CONSTRAINT FK_tblSvc_tblDetail FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                    ")";


        /// <summary>
        /// {1} is the path length and {2} the binary type for BulkData. ApplyChange has no
        /// nullability keyword. The template ends in ") " with a trailing space, which the MySQL
        /// branch keeps before appending the table options.
        /// </summary>
        private const string DB_CREATE_TBL_BULK =
            "CREATE TABLE tblBulk ( " +
                "Bulk_ID {0} PRIMARY KEY, " +
                "path NVARCHAR({1})  NULL, " +
                "filename NVARCHAR(255) NULL, " +
                "BulkData {2}  NULL, " +
                "Detail_ID INT NULL, " +
                "ApplyChange INT " +
                ") ";

        /// <summary>
        /// Inserts the default user with visual and login name 'Default' and DefaultUser = 1.
        /// UserPassword and Avatar are left NULL, and User_ID comes from the identity.
        /// </summary>
        private const string DB_CREATE_DEFAULT_USER = "INSERT INTO tblUser (VisualName, UserName, DefaultUser) VALUES ('Default', 'Default', 1)";

        /// <summary>
        /// Reads back the key the insert above produced. It returns one row per user flagged as
        /// default, so it yields a single id only while just one row has DefaultUser = 1.
        /// </summary>
        private const string DB_GET_DEFAULT_USER_ID = "SELECT User_ID FROM tblUser WHERE DefaultUser=1";

        /// <summary>
        /// The default group is named 'Administrator'. Its insert reaches callers only through
        /// GetCreateDefaultGroup, while the two further groups below are public constants used
        /// directly.
        /// </summary>
        private const string DB_CREATE_DEFAULT_GROUP = "INSERT INTO tblGroup (GroupName) VALUES ('Administrator')";

        public const string DB_CREATE_TAGS_GROUP = "INSERT INTO tblGroup (GroupName) VALUES ('Editing')";

        public const string DB_CREATE_MOVE_GROUP = "INSERT INTO tblGroup (GroupName) VALUES ('Move, rename and delete')";

        /// <summary>
        /// SQL Server, Access and Compact syntax for taking one row. There is no ORDER BY, so which
        /// Group_ID comes back is left to the engine.
        /// </summary>
        private const string DB_GET_DEFAULT_GROUP_ID = "SELECT TOP 1 Group_ID FROM tblGroup";

        /// <summary>
        /// MySQL form of the same query: LIMIT 0,1 means skip 0 rows and return 1.
        /// </summary>
        private const string DB_GET_DEFAULT_GROUP_ID_MYSQL = "SELECT Group_ID FROM tblGroup LIMIT 0,1";

        /// <summary>
        /// SQLite form: LIMIT 1 returns the first row the engine produces.
        /// </summary>
        private const string DB_GET_DEFAULT_GROUP_ID_SQLITE = "SELECT Group_ID FROM tblGroup LIMIT 1";

        /// <summary>
        /// Both placeholders take integers, so they are formatted as plain digits with no quoting.
        /// The same holds for the user and group insert below.
        /// </summary>
        private const string DB_CREATE_DEFAULT_GROUP_ROLE = "INSERT INTO tblGroupRole (Group_ID, Role_ID) VALUES({0}, {1})";

        private const string DB_CREATE_DEFAULT_USER_GROUP = "INSERT INTO tblUserGroup (User_ID, Group_ID) VALUES({0}, {1})";

        /// <summary>
        /// Returns a single row holding the number of styles, which is 0 on an empty table.
        /// </summary>
        private const string DB_GET_GENRE_STYLE_COUNT = "SELECT Count(genre_style_id) FROM tblGenreStyles";

        /// <summary>
        /// The MySQL variant does not count. It returns one row containing 1 when at least one
        /// style exists and no row at all when the table is empty. Code reading the result sees a
        /// count of 0 on one engine and an empty result on the other.
        /// </summary>
        private const string DB_GET_GENRE_STYLE_COUNT_MYSQL = "SELECT 1 FROM `tblGenreStyles` LIMIT 1";

        /// <summary>
        /// Counts non-NULL genre_style_id values in the style map. Rows whose genre_style_id is
        /// NULL are not counted.
        /// </summary>
        private const string DB_GET_GENRE_STYLE_MAP_COUNT = "SELECT Count(genre_style_id) FROM tblGenreStyleMap";

        /// <summary>
        /// Same existence check as the style variant: one row containing 1 if any map row exists,
        /// otherwise no row.
        /// </summary>
        private const string DB_GET_GENRE_STYLE_MAP_COUNT_MYSQL = "SELECT 1 FROM `tblGenreStyleMap` LIMIT 1";

        /// <summary>
        /// {0} is replaced by the already-quoted version text from GetInsertVersionSQL. This is the
        /// one statement here that ends with a semicolon.
        /// </summary>
        private const string DB_SQL_INSERT_VERSION = "INSERT INTO tblVersion (version) Values ({0});";

        /// <summary>
        /// Both values are inserted unquoted, so the name must arrive already quoted and the type
        /// must be numeric text.
        /// </summary>
        private const string DB_CREATE_LIBRARY_ITEM = "INSERT INTO tblLibraries (LibraryName, LibraryType) VALUES ({0}, {1})";

        /// <summary>
        /// The name arrives quoted. The library key, date and time are inserted as bare numbers
        /// into INT columns.
        /// </summary>
        private const string DB_CREATE_VOLUME_ITEM = "INSERT INTO tblVolumes (VolumeName, Library_ID, CreateDate, CreateTime) VALUES ({0}, {1}, {2}, {3})";

        #region MySQL Data Definitions

        /// <summary>
        /// The leading space matters because the text is appended straight after the closing
        /// parenthesis. InnoDB is the MySQL engine that enforces the FOREIGN KEY and ON DELETE
        /// CASCADE clauses written in these statements.
        /// </summary>
        private const string MYSQL_TABLEPROPERTIES = " ENGINE=INNODB DEFAULT CHARSET = utf8";

        #endregion

        #region ACCESS, SQL SERVER, ACCESS CE and MYSQL Data Definitions

        /// <summary>
        /// Every table method below follows this shape: one switch on the engine, with SQLite, the
        /// three identity-based engines and MySQL as separate branches, and an empty string for any
        /// other value. Callers should treat an empty result as an unsupported engine rather than a
        /// statement.
        /// </summary>
        public static string GetCreateTblCountries(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_COUNTRIES, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    // Access, SQL Server and Compact share one branch and get identical text. Any
                    // change made here applies to all three.
                    return String.Format(DB_CREATE_TBL_COUNTRIES, "INT IDENTITY (1, 1) NOT NULL");
                case DatabaseType.MySQL:
                    // The MySQL branch repeats the table text instead of formatting
                    // DB_CREATE_TBL_COUNTRIES. A column change must be made both in the constant
                    // and in this string, or the engines' schemas drift apart.
                    return String.Format("CREATE TABLE tblCountries ( " +
                        "Country_ID {0} PRIMARY KEY, " +
                        "CountryName NVARCHAR(128)  NULL " +
                        ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Only the long-text type changes between branches: NTEXT for the SQLite and Microsoft
        /// branches, LONGTEXT for MySQL.
        /// </summary>
        public static string GetCreateGenreStyle(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_GENRE_STYLE, "INTEGER", "NTEXT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_GENRE_STYLE, "INT IDENTITY (1, 1) NOT NULL", "NTEXT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblGenreStyles ( " +
                        " genre_style_id {0} PRIMARY KEY, " +
                        "  genre_style_name NVARCHAR(255) NULL, " +
                        "  genre_style_definition {1} NULL, " +
                        "  genre_style_parent_id INT  NULL, " +
                        " " +
                        "  CONSTRAINT FK_tblGenreStyles_tblGenreStyles FOREIGN KEY(genre_style_parent_id) REFERENCES tblGenreStyles(genre_style_id) " +
                        ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "LONGTEXT");
                default:
                    return "";
            }
        }

        /// <summary>
        /// The map template has no placeholders, so it is returned directly. The MySQL branch
        /// passes a brace-free string through String.Format, which returns it unchanged apart from
        /// the appended options.
        /// </summary>
        public static string GetCreateGenreStyleMap(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return DB_CREATE_TBL_GENRE_STYLE_MAP;
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblGenreStyleMap ( " +
                        " genre_name NVARCHAR(255) NULL, " +
                        "  genre_style_id INT NULL " +
                        ")" + MYSQL_TABLEPROPERTIES);
                default:
                    return "";
            }
        }

        /// <summary>
        /// GenreDefinition gets NTEXT or LONGTEXT like the style definition. The key to
        /// tblGenreStyles means GetCreateGenreStyle's statement must run first on engines that
        /// check references at creation.
        /// </summary>
        public static string GetCreateTblGenres(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_GENRES, "INTEGER", "NTEXT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_GENRES, "INT IDENTITY (1, 1) NOT NULL", "NTEXT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblGenres ( " +
                        "Genre_ID {0} PRIMARY KEY, " +
                        "GenreName NVARCHAR(255)  NULL, " +
                        "GenreDefinition {1}  NULL, " +
                        "genre_style_id INT NULL, CONSTRAINT FK_tblGenres_tblGenreStyles FOREIGN KEY (genre_style_id) REFERENCES tblGenreStyles (genre_style_id) " +
                        ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "LONGTEXT");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Needs tblUser to exist already because of its cascading User_ID key.
        /// </summary>
        public static string GetCreateTblPlaylistFolders(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_PLAYLIST_FOLDERS, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_PLAYLIST_FOLDERS, "INT IDENTITY (1, 1) NOT NULL");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblPlaylistFolders ( " +
                        " folder_id {0} PRIMARY KEY, " +
                        "  folder_name NVARCHAR(128) NOT NULL, " +
                        "  folder_parent_id INT NULL, " +
                        "  User_ID INT NOT NULL, " +
                        "CONSTRAINT FK_tblPlsf_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                        ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Passes TINYINT, or TINYINT UNSIGNED on MySQL, for the System flag. On MySQL and SQL
        /// Server both types hold 0 to 255.
        /// </summary>
        public static string GetCreateTblPlaylists(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_PLAYLISTS, "INTEGER", "TINYINT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_PLAYLISTS, "INT IDENTITY (1, 1) NOT NULL", "TINYINT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblPlaylists ( " +
                    "Playlist_ID {0} PRIMARY KEY, " +
                    "Name NVARCHAR(128)  NULL, " +
                    "Comment NVARCHAR(255)  NULL, " +
                    "System {1} NULL DEFAULT 0, " +
                    "folder_id INT NULL, " +
                    "User_ID INT NOT NULL, " +
                    "Shared INT  NULL, " +
                    "Sync INT NULL, " +
                    "CONSTRAINT FK_tblPlaylists_tblPlaylistsFolder FOREIGN KEY (folder_id) REFERENCES tblPlaylistFolders (folder_id) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblPls_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) " +
                   ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "TINYINT UNSIGNED");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Same folder pattern as playlists, depending on tblUser.
        /// </summary>
        public static string GetCreateTblWebradioFolders(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_WEBRADIO_FOLDERS, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_WEBRADIO_FOLDERS, "INT IDENTITY (1, 1) NOT NULL");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblWebradioFolders ( " +
                        " folder_id {0} PRIMARY KEY, " +
                        "  folder_name NVARCHAR(128) NOT NULL, " +
                        "  folder_parent_id INT NULL, " +
                        "  User_ID INT NOT NULL, " +
                        "CONSTRAINT FK_tblwrf_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                        ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Passes a second type argument, {1}, that the web radio template does not use, so that
        /// argument has no effect on the result. Requires tblWebradioFolders and tblUser to exist.
        /// </summary>
        public static string GetCreateTblWebradio(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_WEBRADIO, "INTEGER", "TINYINT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_WEBRADIO, "INT IDENTITY (1, 1) NOT NULL", "TINYINT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblWebradio ( " +
                    "webradio_id {0} PRIMARY KEY, " +
                    "Address NVARCHAR(255)  NULL, " +
                    "Title NVARCHAR(255)  NULL, " +
                    "folder_id INT NULL, " +
                    "User_ID INT NOT NULL, " +
                    "Shared INT  NULL, " +
                    "CONSTRAINT FK_tblWebradio_tblWebradioFolder FOREIGN KEY (folder_id) REFERENCES tblWebradioFolders (folder_id) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblWr_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) " +
                    ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "TINYINT UNSIGNED");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Fills three placeholders: the key type, then the same small integer type for IconIndex
        /// and LibraryType.
        /// </summary>
        public static string GetCreateTblLibraries(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_LIBRARIES, "INTEGER", "TINYINT", "TINYINT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_LIBRARIES, "INT IDENTITY (1, 1) NOT NULL", "TINYINT", "TINYINT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblLibraries ( " +
                    "Library_ID {0} PRIMARY KEY, " +
                    "LibraryName NVARCHAR(64)  NULL, " +
                    "IconIndex {1} NULL DEFAULT 0, " +
                    "CreateDate INT  NULL DEFAULT 0, " +
                    "CreateTime INT  NULL DEFAULT 0, " +
                    "LibraryType {2} NULL DEFAULT 0)" +
                    MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "TINYINT UNSIGNED", "TINYINT UNSIGNED");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Calls Connection.getDBPathFieldMaxLength with the same engine so the path column width
        /// matches the other path columns on that engine. String.Format turns the returned value
        /// into text.
        /// </summary>
        public static string GetCreateTblLabels(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_LABELS, "INTEGER", "NTEXT", "IMAGE",
                        Connection.getDBPathFieldMaxLength(dbtype));
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_LABELS, "INT IDENTITY (1, 1) NOT NULL", "NTEXT", "IMAGE",
                        Connection.getDBPathFieldMaxLength(dbtype));
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblLabels ( " +
                    "Label_ID {0} PRIMARY KEY, " +
                    "Country_ID INT  NULL, " +
                    "LabelName NVARCHAR(64)  NULL, " +
                    "Profile {1}  NULL, " +
                    "LabelURL NVARCHAR(255)  NULL, " +
                    "LabelPicture {2}  NULL, " +
                    "LabelPicturePath NVARCHAR({3})  NULL, " +
                    "CONSTRAINT FK_tblLabels_tblCountries FOREIGN KEY(Country_ID) " +
                    "REFERENCES tblCountries(Country_ID) " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "LONGTEXT", "LONGBLOB", Connection.getDBPathFieldMaxLength(dbtype));
                default:
                    return "";
            }
        }

        /// <summary>
        /// Argument order follows placeholder numbers, not column order: key, picture type,
        /// biography type, the three flag types, then the path length as {6}. Inserting a new
        /// argument before the last one would shift the path length to the wrong placeholder.
        /// </summary>
        public static string GetCreateTblArtists(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_ARTISTS, "INTEGER", "IMAGE", "NTEXT", "TINYINT", "TINYINT",
"TINYINT", Connection.getDBPathFieldMaxLength(dbtype));
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_ARTISTS, "INT IDENTITY (1, 1) NOT NULL", "IMAGE", "NTEXT", "TINYINT", "TINYINT",
    "TINYINT", Connection.getDBPathFieldMaxLength(dbtype));
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblArtists ( " +
                    "Artist_ID {0} PRIMARY KEY, " +
                    "Country_ID INT  NULL, " +
                    "ArtistName NVARCHAR(255)  NULL, " +
                    "ArtistSortorder NVARCHAR(255)  NULL, " +
                    "ArtistPicture {1}  NULL, " +
                    "ArtistPicturePath NVARCHAR({6})  NULL, " +
                    "Biography {2}  NULL, " +
                    "Formed INT  NULL, " +
                    "Disbanded INT  NULL, " +
                    "FormedDate NVARCHAR(4)  NULL, " +
                    "DisbandedDate NVARCHAR(4)  NULL, " +
                    "ArtistURL NVARCHAR(255)  NULL, " +
                    "BornName NVARCHAR(128)  NULL, " +
                    "IsArtist {3} NOT NULL DEFAULT 1, " +
                    "HasPicture {4} NULL, " +
                    "HasBiography {5} NULL, " +
                    "TotalItems INT  NULL DEFAULT 0, " +
                    "Downloaded INT NULL, " +
                    "CONSTRAINT FK_tblArtists_tblCountries FOREIGN KEY(Country_ID) " +
                    "REFERENCES tblCountries(Country_ID) " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "LONGBLOB", "LONGTEXT", "TINYINT UNSIGNED", "TINYINT UNSIGNED",
      "TINYINT UNSIGNED", Connection.getDBPathFieldMaxLength(dbtype));
                default:
                    return "";
            }
        }

        /// <summary>
        /// The fifth type slot is AddedDate and gets DateTime on every engine. The path length
        /// fills {6}, which sizes both AlbumPicturePath and AlbumPath.
        /// </summary>
        public static string GetCreateTblAlbums(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_ALBUMS, "INTEGER", "IMAGE", "TINYINT", "TINYINT", "TINYINT",
 "DateTime", Connection.getDBPathFieldMaxLength(dbtype));
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_ALBUMS, "INT IDENTITY (1, 1) NOT NULL", "IMAGE", "TINYINT", "TINYINT", "TINYINT",
 "DateTime", Connection.getDBPathFieldMaxLength(dbtype));
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblAlbums ( " +
                    "Album_ID {0} PRIMARY KEY, " +
                    "AlbumName NVARCHAR(128)  NOT NULL, " +
                    "AlbumSortorder NVARCHAR(128)  NULL, " +
                    "AlbumSubtitle NVARCHAR(128)  NULL, " +
                    "AlbumArtist NVARCHAR(255)  NULL, " +
                    "AlbumPicture {1}  NULL, " +
                    "ThumbSize INT NOT NULL DEFAULT 128, " +
                    "AlbumPicturePath NVARCHAR({6})  NULL, " +
                    "AlbumLabel NVARCHAR(64)  NULL, " +
                    "TotalItems INT  NULL, " +
                    "TotalLength INT  NULL, " +
                    "TotalSize INT  NULL, " +
                    "Releasetype {2} NULL, " +
                    "ReleaseYear INT  NULL, " +
                    "PartOfSeries NVARCHAR(64)  NULL, " +
                    "TotalCDs INT NULL, " +
                    "Hidden {3} NULL DEFAULT 0, " +
                    "CDID NVARCHAR(255) NULL, " +
                    "LendOutDate INT  NULL, " +
                    "LendOutTo NVARCHAR(128) NULL, " +
                    "Downloaded {4}  NULL DEFAULT 0, " +
                    "ArtistSortOrder NVARCHAR(255) NULL, " +
                    "AlbumPath NVARCHAR({6}) NULL, " +
                    "AddedDate {5} NULL " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "LONGBLOB", "TINYINT UNSIGNED", "TINYINT UNSIGNED", "TINYINT UNSIGNED",
 "DateTime", Connection.getDBPathFieldMaxLength(dbtype));
                default:
                    return "";
            }
        }

        /// <summary>
        /// Takes the key type and a small integer type for RelationType. Requires tblArtists.
        /// </summary>
        public static string GetCreateTblArtistRelations(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_ARTISTRELATIONS, "INTEGER", "TINYINT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_ARTISTRELATIONS, "INT IDENTITY (1, 1) NOT NULL", "TINYINT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblArtistRelations ( " +
            "ArtistRelation_ID {0} PRIMARY KEY, " +
            "Artist_ID INT  NULL, " +
            "RelatedArtist_ID INT  NULL, " +
            "RelationType {1} NULL, " +
            "CONSTRAINT FK_tblArtistRelations_tblArtists FOREIGN KEY(Artist_ID) " +
            "REFERENCES tblArtists(Artist_ID), " +
            "CONSTRAINT FK_tblArtistRelations_tblArtists1 FOREIGN KEY(RelatedArtist_ID) " +
            "REFERENCES tblArtists(Artist_ID) " +
        ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "TINYINT UNSIGNED");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblLibraries, since the volume's Library_ID key cascades from it.
        /// </summary>
        public static string GetCreateTblVolumes(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_VOLUMES, "INTEGER", "TINYINT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_VOLUMES, "INT IDENTITY (1, 1) NOT NULL", "TINYINT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblVolumes ( " +
            "Volume_ID {0} PRIMARY KEY, " +
            "Library_ID INT  NULL, " +
            "VolumeName NVARCHAR(64)  NULL, " +
            "IconIndex {1} NULL DEFAULT 0, " +
            "CreateDate INT  NULL DEFAULT 0, " +
            "CreateTime INT  NULL DEFAULT 0, " +
            "sync_timestamp INT  NULL DEFAULT 0, " +
            "CONSTRAINT FK_tblVolumes_tblLibraries FOREIGN KEY(Library_ID) " +
            "REFERENCES tblLibraries(Library_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
        ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "TINYINT UNSIGNED");
                default:
                    return "";
            }
        }

        /// <summary>
        /// The width of Path comes from Connection.getDBPathFieldMaxLength, as for the other path
        /// columns.
        /// </summary>
        public static string GetCreateTblVolumePaths(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_VOLUMEPATHS, "INTEGER", Connection.getDBPathFieldMaxLength(dbtype));
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_VOLUMEPATHS, "INT IDENTITY (1, 1) NOT NULL", Connection.getDBPathFieldMaxLength(dbtype));
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblVolumePaths ( " +
            "VolumePath_ID {0} PRIMARY KEY, " +
            "Volume_ID INT  NOT NULL, " +
            "Path NVARCHAR({1})  NULL, " +
            "AutoSync INT NULL, " +
            "CONSTRAINT FK_tblVolumePaths_tblVolumes FOREIGN KEY(Volume_ID) " +
            "REFERENCES tblVolumes(Volume_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
        ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", Connection.getDBPathFieldMaxLength(dbtype));
                default:
                    return "";
            }
        }

        /// <summary>
        /// Passes fifteen arguments. Slots 10 and 11 are DateTime for AddedDate and LastPlayed, and
        /// the path length is last, at index 14. Requires tblVolumes and tblAlbums.
        /// </summary>
        public static string GetCreateTblDetail(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_DETAIL,
                           "INTEGER", "TINYINT", "TINYINT",
                            "TINYINT", "TINYINT", "TINYINT", "TINYINT", "TINYINT",
                            "TINYINT", "TINYINT", "DateTime", "DateTime", "TINYINT", "TINYINT",
                            Connection.getDBPathFieldMaxLength(dbtype));
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_DETAIL,
                           "INT IDENTITY (1, 1) NOT NULL", "TINYINT", "TINYINT",
                            "TINYINT", "TINYINT", "TINYINT", "TINYINT", "TINYINT",
                            "TINYINT", "TINYINT", "DateTime", "DateTime", "TINYINT", "TINYINT", Connection.getDBPathFieldMaxLength(dbtype));
                // Access produces the same text as the SQL Server and Compact branch above, only
                // written as a separate case.
                case DatabaseType.Access:
                    return String.Format(DB_CREATE_TBL_DETAIL,
                                "INT IDENTITY (1, 1) NOT NULL", "TINYINT", "TINYINT",
                           "TINYINT", "TINYINT", "TINYINT", "TINYINT", "TINYINT",
                           "TINYINT", "TINYINT", "DateTime", "DateTime", "TINYINT", "TINYINT",
                            Connection.getDBPathFieldMaxLength(dbtype));
                // The MySQL text writes `grouping` in backticks, MySQL's identifier quoting, so
                // the column name is not read as MySQL's GROUPING keyword. The shared template
                // leaves it bare.
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblDetail ( " +
                "Detail_ID {0} PRIMARY KEY, " +
                "Volume_ID INT  NULL, " +
                "Album_ID INT  NULL, " +
                "Parent_Detail_ID INT  NULL DEFAULT NULL, " +
                "rating {1} NULL, " +
                "path NVARCHAR({14})  NULL, " +
                "filename NVARCHAR(255)  NULL, " +
                "artist NVARCHAR(255)  NULL, " +
                "title NVARCHAR(128)  NULL, " +
                "subtitle NVARCHAR(128)  NULL, " +
                "album NVARCHAR(128)  NULL, " +
                "remix NVARCHAR(128)  NULL, " +
                "recyear SMALLINT  NULL, " +
                "songlength INT  NULL, " +
                "filesize INT  NULL, " +
                "bpm INT NULL, " +
                "genre NVARCHAR(255)  NULL, " +
                "tags {2} NULL, " +
                "current_track INT  NULL, " +
                "total_tracks INT  NULL, " +
                "current_cd INT  NULL, " +
                "total_cds INT  NULL, " +
                "vbr_cbr {3} NULL, " +
                "bitrate SMALLINT  NULL, " +
                "frequency INT  NULL, " +
                "tempo NVARCHAR(64)  NULL, " +
                "mood NVARCHAR(64)  NULL, " +
                "preference NVARCHAR(64)  NULL, " +
                "situation NVARCHAR(64)  NULL, " +
                "artistsortorder NVARCHAR(128)  NULL, " +
                "titlesortorder NVARCHAR(128)  NULL, " +
                "albumsortorder NVARCHAR(128)  NULL, " +
                "ItemType {4} NULL, " +
                "comment NVARCHAR(255)  NULL, " +
                "composer NVARCHAR(128)  NULL, " +
                "copyright NVARCHAR(64)  NULL, " +
                "encoded_by NVARCHAR(64)  NULL, " +
                "media NVARCHAR(64)  NULL, " +
                "produced NVARCHAR(64)  NULL, " +
                "publisher NVARCHAR(64)  NULL, " +
                "relyear SMALLINT  NULL, " +
                "software_settings NVARCHAR(64)  NULL, " +
                "lyricist NVARCHAR(64)  NULL, " +
                "AlbumSubtitle NVARCHAR(128)  NULL, " +
                "lang NVARCHAR(64)  NULL, " +
                "org_artist NVARCHAR(64)  NULL, " +
                "org_title NVARCHAR(64)  NULL, " +
                "org_lyricist NVARCHAR(64)  NULL, " +
                "orgyear SMALLINT  NULL, " +
                "pics {5} NULL, " +
                "band_orch NVARCHAR(64)  NULL, " +
                "conductor NVARCHAR(64)  NULL, " +
                "file_timestamp INT  NULL, " +
                "mixmaster {6} NULL, " +
                "HasMultipleComments {7} NULL, " +
                "releasetype {8} NULL, " +
                "Quality {9} NULL, " +
                "PartOfSeries NVARCHAR(64)  NULL, " +
                "AlbumArtist NVARCHAR(128)  NULL, " +
                "`grouping` NVARCHAR(255)  NULL, " +
                "catalog_id NVARCHAR(64)  NULL, " +
                "AddedDate {10} NULL, " +
                "isrc NVARCHAR(12)  NULL, " +
                "PlayCounter INT NULL, " +
                "LastPlayed {11} NULL, " +
                "TotalArtists INT NULL DEFAULT 0, " +
                "FileOwner NVARCHAR(64) NULL, " +
                "Obscure INT NULL, " +
                "AlbumArtistSortOrder NVARCHAR(128) NULL, " +
                "track_gain float NULL, " +
                "album_gain float NULL, " +
                "custom1 NVARCHAR(255) NULL, " +
                "custom2 NVARCHAR(255) NULL, " +
                "custom3 NVARCHAR(255) NULL, " +
                "custom4 NVARCHAR(255) NULL, " +
                "custom5 NVARCHAR(255) NULL, " +
                "haslyrics {12} NULL, " +
                "tkey NVARCHAR(24) NULL, " +
                "isdirty INT NULL, " +

                "CONSTRAINT FK_tblDetail_tblVolumes FOREIGN KEY(Volume_ID) " +
                "REFERENCES tblVolumes(Volume_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +

                "CONSTRAINT FK_tblDetail_tblAlbums FOREIGN KEY(Album_ID) " +
                "REFERENCES tblAlbums(Album_ID) " +

            ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL",
     "TINYINT UNSIGNED", "TINYINT UNSIGNED", "TINYINT UNSIGNED", "TINYINT UNSIGNED", "TINYINT UNSIGNED", "TINYINT UNSIGNED", "TINYINT UNSIGNED", "TINYINT UNSIGNED", "TINYINT UNSIGNED", "DateTime", "DateTime", "TINYINT UNSIGNED", "TINYINT UNSIGNED",
      Connection.getDBPathFieldMaxLength(dbtype));
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblDetail. CommentContent uses NTEXT, or LONGTEXT on MySQL.
        /// </summary>
        public static string GetCreateTblComments(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_COMMENTS, "INTEGER", "NTEXT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_COMMENTS, "INT IDENTITY (1, 1) NOT NULL", "NTEXT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblComments ( " +
            "Comment_ID {0} PRIMARY KEY, " +
            "Detail_ID INT  NOT NULL, " +
            "CommentName NVARCHAR(128)  NULL, " +
            "CommentContent {1}  NULL, " +
            "CONSTRAINT FK_tblComments_tblDetail FOREIGN KEY(Detail_ID) " +
            "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
        ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "LONGTEXT");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblDetail, like the comment table.
        /// </summary>
        public static string GetCreateTblLyrics(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_LYRICS, "INTEGER", "NTEXT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_LYRICS, "INT IDENTITY (1, 1) NOT NULL", "NTEXT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblLyrics ( " +
                    "Lyrics_ID {0} PRIMARY KEY, " +
                    "Detail_ID INT  NOT NULL, " +
                    "lyrics {1} NULL, " +
                    "CONSTRAINT FK_tblDetail_tblLyrics FOREIGN KEY(Detail_ID) " +
                    "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "LONGTEXT");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Passes INT IDENTITY (1, 1) without NOT NULL because the template supplies NOT NULL
        /// itself, and passes INT AUTO_INCREMENT to MySQL for the same reason. Adding NOT NULL here
        /// would repeat the clause.
        /// </summary>
        public static string GetCreateTblFavourites(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_FAVOURITES, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_FAVOURITES,
                        "INT IDENTITY (1, 1)");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblFavourites ( " +
                "Favourite_ID {0} NOT NULL PRIMARY KEY, " +
                "order_id INT NULL, " +
                "FavType INT NOT NULL, " +
                "Argument1 NVARCHAR(255) NULL, " +
                "Argument2 INT NULL, " +
                "Description NVARCHAR(255) NOT NULL " +
            ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires both tblDetail and tblPlaylists, since each entry holds a cascading key to
        /// each.
        /// </summary>
        public static string GetCreateTblEntries(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_ENTRIES, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_ENTRIES, "INT IDENTITY (1, 1) NOT NULL");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblEntries ( " +
                    "Entry_ID {0} PRIMARY KEY, " +
                    "Playlist_ID INT  NOT NULL, " +
                    "Detail_ID INT  NOT NULL, " +
                    "Order_ID INT  NOT NULL, " +
                    "CONSTRAINT FK_tblEntries_tblDetail FOREIGN KEY(Detail_ID) " +
                    "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblEntries_tblPlaylists FOREIGN KEY(Playlist_ID) " +
                    "REFERENCES tblPlaylists(Playlist_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblDetail and tblUser. PlayedDate is DateTime on all engines.
        /// </summary>
        public static string GetCreateTblHistory(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_HISTORY, "INTEGER", "DateTime");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_HISTORY, "INT IDENTITY (1, 1) NOT NULL", "DateTime");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblHistory ( " +
                    "History_ID {0} PRIMARY KEY, " +
                    "Detail_ID INT  NOT NULL, " +
                    "PlayedDate {1} NULL, " +
                    "User_ID INT NOT NULL, " +
                    "CONSTRAINT FK_tblHistory_tblDetail FOREIGN KEY(Detail_ID) " +
                    "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                    "CONSTRAINT FK_tblHistory_tblUser FOREIGN KEY(User_ID) " +
                    "REFERENCES tblUser(User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "DateTime");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Passes a small integer type for Category_icon. Requires tblUser.
        /// </summary>
        public static string GetCreateTblCategories(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_CATEGORIES, "INTEGER", "TINYINT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_CATEGORIES, "INT IDENTITY (1, 1) NOT NULL", "TINYINT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblCategories ( " +
                    "Category_ID {0} PRIMARY KEY, " +
                    "Category_parent_ID INT  NOT NULL, " +
                    "Category_name NVARCHAR(255)  NULL, " +
                    "Category_icon {1} NULL, " +
                    "User_ID INT NOT NULL, " +
                    "CONSTRAINT FK_tblCategories_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "TINYINT UNSIGNED");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns the constant unformatted because it has no placeholders. Requires tblCategories
        /// and tblDetail.
        /// </summary>
        public static string GetCreateTblCategory_x_Detail(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return DB_CREATE_TBL_CATEGORIES_X_DETAIL;
                case DatabaseType.MySQL:
                    return "CREATE TABLE tblCategory_x_Detail ( " +
            "Category_ID INT NOT NULL, " +
            "Detail_ID INT  NOT NULL, " +
            "CONSTRAINT FK_tblCategories_x_Detail_tblCategories FOREIGN KEY(Category_ID) " +
            "REFERENCES tblCategories(Category_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
            "CONSTRAINT FK_tblCategories_x_Detail_tblDetail FOREIGN KEY(Detail_ID) " +
            "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
        ")" + MYSQL_TABLEPROPERTIES;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Unformatted like the category links. Requires tblArtists and tblDetail.
        /// </summary>
        public static string GetCreateTblArtists_x_Detail(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return DB_CREATE_TBL_ARTISTS_X_DETAIL;
                case DatabaseType.MySQL:
                    return "CREATE TABLE tblArtist_x_Detail ( " +
            "Artist_ID INT NULL, " +
            "Detail_ID INT  NOT NULL, " +
            "artist NVARCHAR(255) NOT NULL, " +
            "ArtistFunction NVARCHAR(64) NULL, " +
            "OrderNumber INT  NOT NULL, " +
            "ArtistSortOrder NVARCHAR(255) NULL, " +
            "CONSTRAINT FK_tblArtist_x_Detail_tblArtists FOREIGN KEY(Artist_ID) " +
            "REFERENCES tblArtists(Artist_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
            "CONSTRAINT FK_tblArtist_x_Detail_tblDetail FOREIGN KEY(Detail_ID) " +
            "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
        ")" + MYSQL_TABLEPROPERTIES;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Only the review text type varies. The key column has no identity, so all branches share
        /// one key definition.
        /// </summary>
        public static string GetCreateAlbumReviewTable(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_ALBUM_REVIEW, "NTEXT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblAlbumReview ( " +
                "Album_ID INT NOT NULL PRIMARY KEY, " +
                "AlbumReview {0} NULL, " +
                "CONSTRAINT FK_tblAlbums_tblAlbumReview FOREIGN KEY(Album_ID) REFERENCES tblAlbums(Album_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")" + MYSQL_TABLEPROPERTIES, "LONGTEXT");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Creates the single-purpose version table used by GetInsertVersionSQL.
        /// </summary>
        public static string GetCreateTblVersion(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_VERSION, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_VERSION, "INT IDENTITY (1, 1) NOT NULL");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblVersion ( " +
            "ID {0} PRIMARY KEY, " +
            "version NVARCHAR(8)  NULL " +
            ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL");
                default:
                    return "";
            }
        }

        /// <summary>
        /// The tmp table's date column is DateTime, or DATETIME on MySQL.
        /// </summary>
        public static string GetCreateTemp(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_TEMP, "INTEGER", "DateTime");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_TEMP, "INT IDENTITY (1, 1) NOT NULL", "DateTime");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tmp( " +
            "  id {0} PRIMARY KEY, " +
            "  dfield {1} NULL " +
            ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "DATETIME");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblArtists.
        /// </summary>
        public static string GetCreateTblVideos(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_VIDEOS, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_VIDEOS, "INT IDENTITY (1, 1) NOT NULL");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblVideos (" +
                "  video_id {0} PRIMARY KEY, " +
                "  Artist_ID INT NOT NULL, " +
                "  title NVARCHAR(255) NULL, " +
                "  url NVARCHAR(255) NULL, " +
                "  CONSTRAINT FK_tblVideos_tblArtists FOREIGN KEY(Artist_ID) REFERENCES tblArtists(Artist_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblDetail. ipod_lastplayed is DateTime on all engines.
        /// </summary>
        public static string GetCreateTblIpod(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_IPOD, "INTEGER", "DateTime");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_IPOD, "INT IDENTITY (1, 1) NOT NULL", "DateTime");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblIpod (" +
                                "  ipod_id {0} PRIMARY KEY, " +
                    "  Detail_ID INT NOT NULL, " +
                    "  ipod_serial NVARCHAR(255) NOT NULL, " +
                    "  ipod_dbid INT NULL, " +
                    "  ipod_pcnt INT NULL, " +
                    "  ipod_lastplayed {1} NULL, " +
                    "  CONSTRAINT FK_tblIpod_tblDetail FOREIGN KEY(Detail_ID) REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                    ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "DateTime");
                default:
                    return "";
            }
        }

        #endregion

        #region ACCESS, SQL SERVER, ACCESS CE DATA MANIPULATION

        /// <summary>
        /// The template has no quote marks around {0}, so the name is wrapped by
        /// DatabaseHelper.QuotedString first. LibraryType is passed as the text 0 and lands as the
        /// bare integer 0.
        /// </summary>
        public static string GetDefaultLibrarySQL()
        {
            return String.Format(DB_CREATE_LIBRARY_ITEM, DatabaseHelper.QuotedString("My Music", true), "0");
        }

        /// <summary>
        /// Library_ID is fixed at 1, which points at the default library only when that row
        /// received key 1, as the first insert into a fresh identity or rowid table does. The date
        /// and time are bare digits in INT columns: a time of 09:05:07 formats as "090507" and is
        /// stored as 90507.
        /// </summary>
        public static string GetDefaultVolumeSQL()
        {
            return String.Format(DB_CREATE_VOLUME_ITEM, DatabaseHelper.QuotedString("My Music Volume", true), "1",
                System.DateTime.Now.ToString("yyyyMMdd"), System.DateTime.Now.ToString("HHmmss"));
        }

        /// <summary>
        /// The version text is quoted by DatabaseHelper.QuotedString because the template's
        /// placeholder is bare.
        /// </summary>
        public static string GetInsertVersionSQL(string version)
        {
            return String.Format(DB_SQL_INSERT_VERSION, DatabaseHelper.QuotedString(version, true));
        }

        /// <summary>
        /// Requires tblUser for its cascading User_ID key.
        /// </summary>
        public static string GetCreateTblSmpFolders(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_SMPFOLDERS, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_SMPFOLDERS, "INT IDENTITY (1, 1) NOT NULL");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblSmpFolders (" +
                        "  folder_id {0} PRIMARY KEY, " +
                        "  folder_name NVARCHAR(128) NOT NULL, " +
                        "  folder_parent_id INT NULL, " +
                        "  User_ID INT NOT NULL, " +
                        "  CONSTRAINT FK_tblSmpFolders_tblUser " +
                        "  FOREIGN KEY (User_ID) REFERENCES " +
                        "  tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                    ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL");

                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblSmpFolders and tblUser. Definition uses NTEXT, or LONGTEXT on MySQL.
        /// </summary>
        public static string GetCreateTblSmps(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_SMPS, "INTEGER", "NTEXT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_SMPS, "INT IDENTITY (1, 1) NOT NULL", "NTEXT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblSmps ( " +
            "SMP_ID {0} PRIMARY KEY, " +
            "Name NVARCHAR(128)  NULL, " +
            "Comment NVARCHAR(255)  NULL, " +
            "Definition {1} NOT NULL, " +
           "folder_id INT NULL, " +
           "User_ID INT NOT NULL, " +
           "Shared INT  NULL, " +
           "CONSTRAINT FK_tblSmps_tblSpmFolders FOREIGN KEY (folder_id) REFERENCES tblSmpFolders (folder_id) ON DELETE CASCADE ON UPDATE CASCADE, " +
           "CONSTRAINT FK_tblSmps_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) " +
            ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "LONGTEXT");
                default:
                    return "";

            }
        }

        /// <summary>
        /// Must run before the folder, playlist, rating, history and other tables that reference
        /// tblUser. DefaultUser gets TINYINT, or TINYINT UNSIGNED on MySQL.
        /// </summary>
        public static string GetCreateTblUsers(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_USER, "INTEGER", "TINYINT", "IMAGE");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_USER, "INT IDENTITY (1, 1) NOT NULL", "TINYINT", "IMAGE");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblUser ( " +
                   "User_ID {0} PRIMARY KEY, " +
                   "VisualName NVARCHAR(128) NOT NULL, " +
                   "UserName NVARCHAR(128) NOT NULL, " +
                   "UserPassword NVARCHAR(128) NULL, " +
                   "DefaultUser {1}, " +
                   "Avatar {2} NULL " +
            ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "TINYINT UNSIGNED", "LONGBLOB");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblArtists and tblUser. Rating is a small integer type.
        /// </summary>
        public static string GetCreateTblArtistRating(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_ARTIST_RATING, "INTEGER", "TINYINT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_ARTIST_RATING, "INT IDENTITY (1, 1) NOT NULL", "TINYINT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblArtistRating ( " +
                  "ArtistRating_ID {0} PRIMARY KEY, " +
                  "Artist_ID INT NOT NULL, " +
                  "User_ID INT NOT NULL, " +
                  "Rating {1} NULL, " +
                  "isfavourite INT NULL, " +
                  "CONSTRAINT FK_tblARTR_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                  "CONSTRAINT FK_tblARTR_tblArtist FOREIGN KEY (Artist_ID) REFERENCES tblArtists (Artist_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
              ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "TINYINT UNSIGNED");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblAlbums and tblUser.
        /// </summary>
        public static string GetCreateTblAlbumRating(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_ALBUM_RATING, "INTEGER", "TINYINT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_ALBUM_RATING, "INT IDENTITY (1, 1) NOT NULL", "TINYINT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblAlbumRating ( " +
                  "AlbumRating_ID {0} PRIMARY KEY, " +
                  "Album_ID INT NOT NULL, " +
                  "User_ID INT NOT NULL, " +
                  "Rating {1} NULL, " +
                  "isfavourite INT NULL, " +
                  "CONSTRAINT FK_tblALBR_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                  "CONSTRAINT FK_tblALBR_tblAlbums FOREIGN KEY (Album_ID) REFERENCES tblAlbums (Album_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
              ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "TINYINT UNSIGNED");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblDetail and tblUser.
        /// </summary>
        public static string GetCreateTblRating(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_RATING, "INTEGER", "TINYINT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_RATING, "INT IDENTITY (1, 1) NOT NULL", "TINYINT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblRating ( " +
												   "Rating_ID {0} PRIMARY KEY, " +
												   "Detail_ID INT NOT NULL, " +
												   "User_ID INT NOT NULL, " +
												   "Rating {1} NULL, " +
												   "isfavourite INT NULL, " +
												   "isdirty INT NULL, " +

                                                   "CONSTRAINT FK_tblRating_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
												   "CONSTRAINT FK_tblRating_tblDetail FOREIGN KEY (Detail_ID) REFERENCES tblDetail (Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
											   ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "TINYINT UNSIGNED");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Every listed engine gets the same insert. Only an engine outside the five gets an empty
        /// string.
        /// </summary>
        public static string GetCreateDefaultUser(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return DB_CREATE_DEFAULT_USER;
                default:
                    return "";
            }
        }

        /// <summary>
        /// The SELECT uses plain syntax that all five engines accept, so it needs no per-engine
        /// variant.
        /// </summary>
        public static string GetReturnDefaultUserID(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return DB_GET_DEFAULT_USER_ID;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Must run before tblGroupRole and tblUserGroup, which reference Group_ID.
        /// </summary>
        public static string GetCreateTblGroup(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_GROUP, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_GROUP, "INT IDENTITY (1, 1) NOT NULL");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblGroup ( " +
                   "Group_ID {0} PRIMARY KEY, " +
                   "GroupName NVARCHAR(255) NOT NULL " +
            ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblGroup.
        /// </summary>
        public static string GetCreateTblGroupRole(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_GROUP_ROLE, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_GROUP_ROLE, "INT IDENTITY (1, 1) NOT NULL");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblGroupRole ( " +
                   "GroupRole_ID {0} PRIMARY KEY, " +
                   "Group_ID INT NOT NULL, " +
                   "Role_ID INT NOT NULL, " +
                   "CONSTRAINT FK_tblGR_Group FOREIGN KEY (Group_ID) REFERENCES tblGroup (Group_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
               ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblGroup and tblUser. The identity argument carries a trailing space, which the
        /// SQL tolerates.
        /// </summary>
        public static string GetCreateTblUserGroup(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_USER_GROUP, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_USER_GROUP, "INT IDENTITY (1, 1) NOT NULL ");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblUserGroup ( " +
                   "UserGroup_ID {0} PRIMARY KEY, " +
                   "User_ID INT NOT NULL, " +
                   "Group_ID INT NOT NULL, " +
                   "CONSTRAINT FK_tblUG_Group FOREIGN KEY (Group_ID) REFERENCES tblGroup (Group_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                   "CONSTRAINT FK_tblUG_User FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
               ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL ");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Chooses the one-row syntax per dialect, since TOP and LIMIT are not shared between these
        /// engines.
        /// </summary>
        public static string GetReturnDefaultGroupID(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return DB_GET_DEFAULT_GROUP_ID_SQLITE;
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return DB_GET_DEFAULT_GROUP_ID;
                case DatabaseType.MySQL:
                    return DB_GET_DEFAULT_GROUP_ID_MYSQL;
                default:
                    return "";
            }
        }

        /// <summary>
        /// DB_CREATE_DEFAULT_GROUP has no placeholders, so formatting with an empty argument array
        /// returns it unchanged. A literal brace added to that text would instead make
        /// String.Format throw FormatException.
        /// </summary>
        public static string GetCreateDefaultGroup(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_DEFAULT_GROUP, new object[] { });
                default:
                    return "";
            }
        }

        /// <summary>
        /// Both ids are integers formatted straight into the VALUES list. The group id would
        /// typically come from running GetReturnDefaultGroupID's query.
        /// </summary>
        public static string GetCreateDefaultGroupRole(DatabaseType dbtype, int groupID, int roleID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_DEFAULT_GROUP_ROLE, groupID, roleID);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Takes the ids from the default-user and default-group lookups. Both go in as bare
        /// integers.
        /// </summary>
        public static string GetCreateDefaultUserGroup(DatabaseType dbtype, int userID, int groupID)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_DEFAULT_USER_GROUP, userID, groupID);
                default:
                    return "";
            }
        }

        /// <summary>
        /// The name is placed between single quotes, so each quote inside it is doubled:
        /// Rock'n'Roll becomes 'Rock''n''Roll'. The null check keeps Replace from being called on a
        /// null reference.
        /// </summary>
        public static string GetGroupID(DatabaseType dbtype, string groupName)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.MySQL:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return String.Format("SELECT Group_ID FROM tblGroup WHERE GroupName='{0}'",
                        groupName == null ? null : groupName.Replace("'", "''"));
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns a count query for four engines but an existence query for MySQL; see the two
        /// constants for how their results differ.
        /// </summary>
        public static string GetGenreStyleCount(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return DB_GET_GENRE_STYLE_COUNT;
                case DatabaseType.MySQL:
                    return DB_GET_GENRE_STYLE_COUNT_MYSQL;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Same split as GetGenreStyleCount, applied to tblGenreStyleMap.
        /// </summary>
        public static string GetGenreStyleMapCount(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return DB_GET_GENRE_STYLE_MAP_COUNT;
                case DatabaseType.MySQL:
                    return DB_GET_GENRE_STYLE_MAP_COUNT_MYSQL;
                default:
                    return "";
            }
        }

        #endregion

        /// <summary>
        /// Requires tblUser.
        /// </summary>
        public static string GetCreateTblPodcastFolders(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_PODCASTFOLDERS, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_PODCASTFOLDERS, "INT IDENTITY (1, 1) NOT NULL");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblPodcastFolders (" +
                        "  folder_id {0} PRIMARY KEY, " +
                        "  folder_name NVARCHAR(128) NOT NULL, " +
                        "  folder_parent_id INT NULL, " +
                        "  User_ID INT NOT NULL, " +
                        "  CONSTRAINT FK_tblPodcFolders_tblUser " +
                        "  FOREIGN KEY (User_ID) REFERENCES " +
                        "  tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                   ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL");

                default:
                    return "";
            }
        }
        /// <summary>
        /// Passes IMAGE, or LONGBLOB on MySQL, for PodcastImage and DateTime for Created and
        /// LastScan. Requires tblPodcastFolders and tblUser.
        /// </summary>
        public static string GetCreateTblPodcast(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_PODCASTS, "INTEGER", "IMAGE", "DateTime", "DateTime");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_PODCASTS, "INT IDENTITY (1, 1) NOT NULL", "IMAGE", "DateTime", "DateTime");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblPodcast ( " +
				"Podcast_ID {0} PRIMARY KEY, " +
                    "Name NVARCHAR(128)  NULL, " +
                    "Comment NVARCHAR(255)  NULL, " +
                    "URL NVARCHAR(255) NOT NULL, " +
                    "PodcastImage {1} NULL, " +
                    "Created {2} NULL, " +
                    "LastScan {3} NULL, " +
                   "folder_id INT NULL, " +
                   "User_ID INT NOT NULL, " +
                   "Shared INT  NULL, " +
                   "CONSTRAINT FK_tblPodc_tblPodcastFolders FOREIGN KEY (folder_id) REFERENCES tblPodcastFolders (folder_id) ON DELETE CASCADE ON UPDATE CASCADE, " +
                   "CONSTRAINT FK_tblPodc_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) " +
                   ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "LONGBLOB", "DateTime", "DateTime");
                default:
                    return "";
            }
        }
        /// <summary>
        /// Requires tblPodcast and tblDetail, since items reference both.
        /// </summary>
        public static string GetCreateTblPodcastItems(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_PODCAST_ITEM, "INTEGER", "DateTime");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_PODCAST_ITEM, "INT IDENTITY (1, 1) NOT NULL", "DateTime");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblPodcastItem ( " +
                        "PodcastItem_ID {0} PRIMARY KEY, " +
                    "Description NVARCHAR(255)  NULL, " +
                    "Title NVARCHAR(255)  NULL, " +
                    "Created {1} NULL, " +
                    "Duration NVARCHAR(32) NULL, " +
                    "URL NVARCHAR(255) NOT NULL, " +
                    "Podcast_ID INT NOT NULL, " +
                    "Detail_ID INT NULL, " +
                   "CONSTRAINT FK_tblPci_tblPodcast FOREIGN KEY (Podcast_ID) REFERENCES tblPodcast (Podcast_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
                   "CONSTRAINT FK_tblPci_tblDetail FOREIGN KEY (Detail_ID) REFERENCES tblDetail (Detail_ID) " +
                   ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", "DateTime");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblUser.
        /// </summary>
        public static string GetCreateTblUserMappings(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_USERMAP, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_USERMAP, "INT IDENTITY (1, 1) NOT NULL");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblUserMap ( " +
                                "UserMap_ID {0} PRIMARY KEY, " +
                                "Alias NVARCHAR(255) NULL, " +
                                "User_ID INT NOT NULL, " +
                               "CONSTRAINT FK_tblUM_tblDetail FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                               ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Service_ID is given the type " INT " on every engine, so only the key and options types
        /// vary.
        /// </summary>
        public static string GetCreateTblServices(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_SERVICES, "INTEGER", " INT ", "NTEXT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_SERVICES, "INT IDENTITY (1, 1) NOT NULL ", " INT ", "NTEXT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblServices ( " +
                "Services_ID {0} PRIMARY KEY, " +
                "Service_ID {1} NOT NULL, " +
                "UserLogin NVARCHAR(255) NULL, " +
                "UserPassword NVARCHAR(255) NULL, " +
                "UserEmail NVARCHAR(255) NULL, " +
                "InUse INT NOT NULL, " +
                "ExtraOption INT NULL, " +
                "User_ID INT NOT NULL, " +
                "ServiceOptions {2} NULL, " +
                "CONSTRAINT FK_tblSvc_tblDetail FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL ", " INT ", "LONGTEXT");
                default:
                    return "";

            }
        }

        /// <summary>
        /// Path uses NTEXT, or LONGTEXT on MySQL, instead of a length from Connection.
        /// </summary>
        public static string GetCreateTblFavPaths(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_FAVPATHS, "INTEGER", "NTEXT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_FAVPATHS, "INT IDENTITY (1, 1) NOT NULL ", "NTEXT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblFavPaths ( " +
                "FavPath_ID {0} PRIMARY KEY, " +
                "User_ID INT NOT NULL, " +
                "Path {1} NOT NULL, " +
                "isfilepath INT NULL, " +
                "CONSTRAINT FK_tblFavPath_tblUser FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL ", "LONGTEXT");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Requires tblUser. TemplateData uses NTEXT, or LONGTEXT on MySQL.
        /// </summary>
        public static string GetCreateTblTemplates(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_TEMPLATES, "INTEGER", "NTEXT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_TEMPLATES, "INT IDENTITY (1, 1) NOT NULL ", "NTEXT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblTemplates ( " +
                "Template_ID {0} PRIMARY KEY, " +
                "User_ID INT NOT NULL, " +
                "Serial NVARCHAR(255) NULL, " +
                "TemplateType NVARCHAR(128) NULL, " +
                "Description NVARCHAR(255) NULL, " +
                "TemplateData {1} NULL, " +
                "FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL ", "LONGTEXT");
                default:
                    return "";
            }
        }

        /// <summary>
        /// Unformatted like the other link tables. Requires tblGenres and tblDetail.
        /// </summary>
        public static string GetCreateTblGenre_x_Detail(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return DB_CREATE_TBL_GENRE_X_DETAIL;
                case DatabaseType.MySQL:
                    return "CREATE TABLE tblGenre_x_Detail ( " +
            "Genre_ID INT NULL, " +
            "Detail_ID INT  NOT NULL, " +
            "CONSTRAINT FK_tblGenre_x_Detail_tblGenre FOREIGN KEY(Genre_ID) " +
            "REFERENCES tblGenres(Genre_ID) ON DELETE CASCADE ON UPDATE CASCADE, " +
            "CONSTRAINT FK_tblGenre_x_Detail_tblDetail FOREIGN KEY(Detail_ID) " +
            "REFERENCES tblDetail(Detail_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
        ")" + MYSQL_TABLEPROPERTIES;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Needs tblLabels and tblDetail first. It is returned without formatting.
        /// </summary>
        public static string GetCreateTblLabels_x_Detail(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SQLite:
                case DatabaseType.SqlServerCompact:
                    return DB_CREATE_TBL_LABELS_X_DETAIL;
                case DatabaseType.MySQL:
                    // Unlike the other MySQL branches, this one reuses the shared constant and
                    // appends the options after its closing parenthesis. A change to the constant
                    // therefore reaches MySQL as well.
                    return DB_CREATE_TBL_LABELS_X_DETAIL + MYSQL_TABLEPROPERTIES;
                default:
                    return "";
            }
        }

        /// <summary>
        /// ID is NTEXT, or LONGTEXT on MySQL. The key and IDType columns share one definition
        /// across engines.
        /// </summary>
        public static string GetCreateTblID(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_IDS, "INTEGER", "NTEXT");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_IDS, "INT IDENTITY (1, 1) NOT NULL ", "NTEXT");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblID ( " +
                "Master_ID {0} PRIMARY KEY, " +
                "IDType INT NOT NULL, " +
                "ID {1} NOT NULL, " +
                "ReferenceID INT NOT NULL " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL ", "LONGTEXT");
                default:
                    return "";

            }
        }

        /// <summary>
        /// Requires tblUser.
        /// </summary>
        public static string GetCreateTblUserTexts(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_USER_TEXTS, "INTEGER");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_USER_TEXTS, "INT IDENTITY (1, 1) NOT NULL ");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblUserTexts ( " +
                "Text_ID {0} PRIMARY KEY, " +
                "User_ID INT NOT NULL, " +
                "TextType INT NOT NULL, " +
                "TextIndex INT NOT NULL, " +
                "TextContent NVARCHAR(255) NULL, " +
                "FOREIGN KEY (User_ID) REFERENCES tblUser (User_ID) ON DELETE CASCADE ON UPDATE CASCADE " +
                ")" + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL ");
                default:
                    return "";
            }
        }

        /// <summary>
        /// The path length goes in {1} here, unlike the other path templates. BulkData uses IMAGE,
        /// or LONGBLOB on MySQL. The table has no foreign keys, so it can be created at any point
        /// in the sequence.
        /// </summary>
        public static string GetCreateTblBulk(DatabaseType dbtype)
        {
            switch (dbtype)
            {
                case DatabaseType.SQLite:
                    return String.Format(DB_CREATE_TBL_BULK, "INTEGER", Connection.getDBPathFieldMaxLength(dbtype), "IMAGE");
                case DatabaseType.Access:
                case DatabaseType.SqlServer:
                case DatabaseType.SqlServerCompact:
                    return String.Format(DB_CREATE_TBL_BULK, "INT IDENTITY (1, 1) NOT NULL", Connection.getDBPathFieldMaxLength(dbtype), "IMAGE");
                case DatabaseType.MySQL:
                    return String.Format("CREATE TABLE tblBulk ( " +
                "Bulk_ID {0} PRIMARY KEY, " +
                "path NVARCHAR({1})  NULL, " +
                "filename NVARCHAR(255) NULL, " +
                "BulkData {2}  NULL, " +
                "Detail_ID INT NULL, " +
                "ApplyChange INT " +
                ") " + MYSQL_TABLEPROPERTIES, "INT AUTO_INCREMENT NOT NULL", Connection.getDBPathFieldMaxLength(dbtype), "LONGBLOB");
                default:
                    return "";
            }
        }
    }
}
