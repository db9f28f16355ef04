// Stand-in for System.Web.Helpers.SortDirection (ASP.NET Web Pages' System.Web.Helpers.dll),
// which no registry serves for net48 here and Mono does not ship.
namespace System.Web.Helpers
{
    public enum SortDirection
    {
        Ascending,
        Descending
    }
}
