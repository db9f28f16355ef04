/*
 * Treats two AlbumDto objects as equal when their AlbumId values match, and uses that same id as
 * the hash code.
 */
using System.Collections.Generic;
using Helium.Models.DTOs;

namespace RenbeZo.Helium.DB.Business.EqualityComparers
{
    class AlbumDtoEqualityComparer : IEqualityComparer<AlbumDto>
    {
        public bool Equals(AlbumDto x, AlbumDto y)
        {
            return x.AlbumId == y.AlbumId;
        }

        public int GetHashCode(AlbumDto obj)
        {
            return obj.AlbumId;
        }
    }
}
