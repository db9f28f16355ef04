/*
 * Holds one on/off flag for each now-playing panel and turns the flags that are set into jQuery
 * statements that hide those panels.
 */
using System.Text;

namespace RenbeZo.Helium.DB.Data
{
    public class NowPlayingStateHelper
    {
        public bool Tasks { get; set; }
        public bool Suggested { get; set; }
        public bool Favourites { get; set; }
        public bool Recent { get; set; }
        public bool Lyrics { get; set; }
        public bool Biography { get; set; }
        public bool LastFM { get; set; }
        public bool Tracks { get; set; }
        public bool Review { get; set; }
        public bool Details { get; set; }
        public bool Subtracks { get; set; }
        public bool History { get; set; }

        /// <summary>
        /// Emits one line for each true flag, in the fixed order below, each hiding the element
        /// whose ID is "state_" plus the panel name plus "key". With Tasks and Lyrics true, the
        /// result is $("#state_taskskey").hide(); then $("#state_lyricskey").hide();, each followed
        /// by a line break. With no flag set, it returns an empty string.
        /// </summary>
        public string GetjQueryString()
        {
            StringBuilder sb = new StringBuilder();

            if (Tasks) sb.AppendLine(string.Format(@"$(""#{0}"").hide();", @"state_taskskey"));
            if (Suggested) sb.AppendLine(string.Format(@"$(""#{0}"").hide();", @"state_suggestedkey"));
            if (Favourites) sb.AppendLine(string.Format(@"$(""#{0}"").hide();", @"state_favouriteskey"));
            if (Recent) sb.AppendLine(string.Format(@"$(""#{0}"").hide();", @"state_recentkey"));
            if (Lyrics) sb.AppendLine(string.Format(@"$(""#{0}"").hide();", @"state_lyricskey"));
            if (Biography) sb.AppendLine(string.Format(@"$(""#{0}"").hide();", @"state_biographykey"));
            if (Tracks) sb.AppendLine(string.Format(@"$(""#{0}"").hide();", @"state_trackskey"));
            if (Review) sb.AppendLine(string.Format(@"$(""#{0}"").hide();", @"state_reviewkey"));
            if (Details) sb.AppendLine(string.Format(@"$(""#{0}"").hide();", @"state_detailskey"));
            if (Subtracks) sb.AppendLine(string.Format(@"$(""#{0}"").hide();", @"state_subtrackskey"));
            if (History) sb.AppendLine(string.Format(@"$(""#{0}"").hide();", @"state_historykey"));

            return sb.ToString();

        }

    }
}
