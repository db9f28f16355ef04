/*
 * Carries paging state: current page, page count, list count and page size, plus two verb strings.
 */
namespace RenbeZo.Helium.DB.Data
{
    public class PagingHelper
    {
        public int CurrentPage { get; set; }
        public int PageCount { get; set; }
        public int ListCount { get; set; }
        public int PageSize { get; set; }
        public string AjaxVerb { get; set; }
        public string ExtendedVerb { get; set; }
    }
}
