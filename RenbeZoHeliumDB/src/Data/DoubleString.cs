/*
 * Holds a plain pair of strings, String1 and String2, with no behaviour.
 */
using System.Web;

namespace RenbeZo.Helium.DB.Data
{
    public class DoubleString
    {
        public string String1 { get; set; }
        public string String2 { get; set; }
    }
}
