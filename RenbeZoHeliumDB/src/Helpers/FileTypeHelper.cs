/*
 * Maps a stored numeric file-format code to its display name.
 */
namespace RenbeZo.Helium.DB.Helpers
{
    public class FileTypeHelper
    {
        public static string GetFileFormat(int i)
        {
            switch(i)
            {
                case 0:
                    return "MPEG Audio";
                case 1:
                    return "Flac";
                case 2:
                    return "AAC Audio File";
                case 3:
                    return "CD-Audio";
                case 5:
                    return "MPEG Plus";
                case 6:
                    return "Ogg Vorbis";
                case 7:
                    return "Windows Media Audio";
                case 8:
                    return "Playlist";
                case 9:
                    return "Monkey Audio";
                case 10:
                    return "Custom Media";
                case 11:
                    return "WAVE File";
                case 12:
                    return "WavePack";
                case 13:
                    return "AAC Audio File";
                // Code 4, and any code outside 0-13, has no name and gives an empty string. Codes
                // 2 and 13 both give the AAC name.
                default:
                    return string.Empty;
            }
        }
    }
}
