/*
 * Plain holder pairing a record id and album artist with a play time.
 */
using System;

namespace RenbeZo.Helium.DB
{
    public class DateClassHelper
    {
        public int Id { get; set; }

        public DateTime DatePlayed { get; set; }

        public string AlbumArtist { get; set; }
    }
}
