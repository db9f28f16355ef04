using System.Linq;

namespace RenbeZo.Helium.DB
{
    /// <summary>
    /// Each key is the stored name of a profile value, so renaming one leaves rows saved under the
    /// old name unreachable unless the data is migrated too. Values must stay distinct, or two
    /// settings will read and overwrite the same entry. Because these are const, callers in other
    /// assemblies copy the strings in at compile time, so a changed value only reaches them once
    /// they are rebuilt.
    /// </summary>
    public class ProfileConstants
    {
        /// <summary>
        /// Key used to identify user profile when retieving values from the database
        /// </summary>
        public const string PROFILE_KEY_USER_ID = "UserId";
        /// <summary>
        /// Key used to identify user profile name when retieving values from the database
        /// </summary>
        public const string PROFILE_KEY_FULLNAME = "FullName";
        /// <summary>
        /// Key used to identify user LastFM profile when retieving values from the database
        /// </summary>
        public const string PROFILE_KEY_LAST_FM_INUSE = "LastFmInUse";
        /// <summary>
        /// Key used to identify user LastFM username when retieving values from the database
        /// </summary>
        public const string PROFILE_KEY_LAST_FM_USERNAME = "LastFmUserName"; 
        /// <summary>
        /// Key used to identify user LastFM session key when retieving values from the database
        /// </summary>
        public const string PROFILE_KEY_LAST_FM_SESSIONKEY = "LastFmSessionKey";
        /// <summary>
        /// Key used to identify the twitter profile Auth URL when retieving values from the database
        /// </summary>
        public const string PROFILE_KEY_TWITTER_AUTH_URL = "TwitterAuthUrl";
        /// <summary>
        /// Key used to identify the twitter profile Token when retieving values from the database
        /// </summary>
        public const string PROFILE_KEY_TWITTER_TOKEN = "TwitterToken";
        /// <summary>
        /// Key used to identify the twitter profile Token Secret when retieving values from the database
        /// </summary>
        public const string PROFILE_KEY_TWITTER_SECRET_TOKEN = "TwitterSecretToken";
        /// <summary>
        /// Key used to identify the facebook profile Token Secret when retieving values from the database
        /// </summary>
        public const string PROFILE_KEY_FACEBOOK_SECRET_TOKEN = "FacebookSecretToken";
    }
}
