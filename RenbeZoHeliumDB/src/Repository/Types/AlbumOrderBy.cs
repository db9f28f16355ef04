/*
 * Album orderings: each even value is descending, and its ascending partner is one higher.
 */
namespace RenbeZo.Helium.DB.Repository.Types
{
    public enum AlbumOrderBy
    {
        AddedDateDescending = 0,
        AddedDate = 1,
        RatingDescending = 2,
        Rating = 3,
        ReleaseYearDescending = 4,
        ReleaseYear = 5
    }
}
