/*
 * Holds one named track field value and turns it into display text, with the format chosen by the
 * field name: file type names, positive numbers only, formatted sizes, Yes/No flags, and the raw
 * value for anything else.
 */
using System;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class TrackFieldData
    {
        public Object Data { get; set; }
        public string Name { get; set; }
        private string BoolAsString(bool value)
        {
            if (value)
                return "Yes";
            else
                return "No";
        }
        /// <summary>
        /// Name must match exactly in lowercase, and Data must be non-null because every branch
        /// calls Data.ToString(). Unparsable numbers count as 0. A year or count of 0 or less falls
        /// through to an empty string, and a flag reads Yes only for 1, so a value of 2 gives No.
        /// </summary>
        public string FieldAsString()
        {
            Int32 itemInt;
            Int32 result;
            switch (Name)
            {
                case "itemtype":
                    itemInt = 0;
                    Int32.TryParse(Data.ToString(), out itemInt);
                    return GeneralHelper.GetFileFormat(itemInt);
                case "relyear":case "recyear":case "orgyear":case "current_track":case "total_tracks":case "current_cd":case "total_cds":case "pics":
                    result = 0;
                    Int32.TryParse(Data.ToString(), out result);
                    if (result > 0)
                        return result.ToString();
                    break;
                case "filesize":
                    Int32.TryParse(Data.ToString(), out result);
                    return GeneralHelper.FixSize(result, true);
                case "vbr_cbr":case "hasmultiplecomments":case "mixmaster":case "haslyrics":case "isfavourite":
                    int itemBool = 0;
                    Int32.TryParse(Data.ToString(), out itemBool);
                    return BoolAsString(itemBool ==1);                    
                default:
                    return Data.ToString();

            }

            return string.Empty;
               
        }
    }
}
