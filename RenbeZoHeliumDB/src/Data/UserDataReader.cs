using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Configuration.Provider;
using RenbeZo.Helium.DB.Helpers;

namespace RenbeZo.Helium.DB.Data
{
    public class UserDataReader
    {
        private Connection _conn;
        private string _errormessage;

        private string BASE_SQL = @" SELECT VisualName, UserName, UserPassword, DefaultUser, Avatar, User_ID " +
                                  @" FROM tblUser ";

        private string USER_COUNT_SQL = @" SELECT Count(User_ID) as cnt " +
                                        @" FROM tblUser ";

        private string VALIDATE_USER_WHERE_CLAUSE_SQL = @" WHERE UserName = '{0}' AND UserPassword='{1}' ";
        private string VALIDATE_USER_WHERE_CLAUSE_ID_SQL = @" WHERE User_ID = {0} AND UserPassword='{1}' ";
        private string VALIDATE_USER_WHERE_CLAUSE_SQL_NULL = @" WHERE UserName = '{0}' AND UserPassword IS NULL ";

        private string GET_USER_WHERE_CLAUSE_SQL = @" WHERE UserName = '{0}' ";

        private string USER_HAS_PASSWORD_WHERE_CLAUSE_SQL = @"WHERE UserName = '{0}' AND ((UserPassword IS NULL) OR (UserPassword = '')) ";
        
        private string USER_IN_ROLE_SQL = @" SELECT	tblUser.User_ID, tblGroup.GroupName, tblUser.UserName, tblGroupRole.Role_ID " +
                                          @" FROM tblUser " +
                                          @" INNER JOIN tblUserGroup ON tblUserGroup.User_ID = tblUser.User_ID " +
                                          @" INNER JOIN tblGroup ON tblGroup.Group_ID = tblUserGroup.Group_ID " +
                                          @" INNER JOIN tblGroupRole ON tblGroupRole.Group_ID = tblGroup.Group_ID ";

        private string USER_IN_ROLE_WHERE_CLAUSE = @" WHERE tblUser.UserName = '{0}' AND tblGroupRole.Role_ID = {1}";

        private string SERVICES_BASE_SQL = "SELECT tblUser.User_ID, tblUser.VisualName, tblUser.UserName, tblUser.UserPassword, tblUser.DefaultUser, " +
                                           "tblUser.Avatar, tblServices.Service_ID, tblServices.UserLogin as ServiceUserLogin, tblServices.UserEmail as ServiceUserEmail, " +
                                           "tblServices.ServiceOptions as ServiceOptions, tblServices.UserPassword as ServiceUserPassword, tblServices.InUse  " +
                                           "FROM tblUser LEFT JOIN tblServices on tblServices.User_ID = tblUser.User_ID ";

        private string BASE_ROLE_SQL = @" SELECT tblGroupRole.Role_ID " +
                                       @" FROM tblUser " +
                                       @" INNER JOIN tblUserGroup ON tblUser.User_ID = tblUserGroup.User_ID " +
                                       @" INNER JOIN tblGroupRole " +
                                       @" INNER JOIN tblGroup ON tblGroup.Group_ID = tblGroupRole.Group_ID" +
                                       @" ON tblUserGroup.Group_ID = tblGroup.Group_ID " +
                         @" WHERE (tblUser.VisualName = '{0}') ";


        /// <summary>
        /// Constructor that takes a connection
        /// </summary>
        /// <param name="conn">A valid Connection object</param>
        public UserDataReader(Connection conn)
        {
            this._conn = conn.Clone() as Connection;
        }

        /// <summary>
        /// Readable error message
        /// </summary>
        public string ErrorMessage
        {
            get { return this._errormessage; }
        }

        public bool UsingFallbackLogin()
        {
            List<UserData> userList = GetAllUsers();

            if (userList.Count > 1) 
            {
                return false;
            }

            UserData user = userList[0];

            if (String.IsNullOrEmpty(user.Password))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets a UserData object from the database
        /// </summary>
        /// <param name="username">The client visual username</param>
        /// <returns>UserData object</returns>
        public UserData GetUserExtended(string username)
        {
            return
                GetUserInternal(
                    String.Format("{0} {1}", SERVICES_BASE_SQL,
                                  String.Format(GET_USER_WHERE_CLAUSE_SQL, EscapeSqlString(username))), true);
        }

        /// <summary>
        /// Gets a UserData object from the database
        /// </summary>
        /// <param name="username">The client visual username</param>
        /// <returns>UserData object</returns>
        public UserData GetUser(string username)
        {
            return
                GetUserInternal(
                    String.Format("{0} {1}", BASE_SQL,
                                  String.Format(GET_USER_WHERE_CLAUSE_SQL, EscapeSqlString(username))), false);
        }

        /// <summary>
        /// Get all users in the database
        /// </summary>
        /// <returns>List of UserData objects</returns>
        public List<UserData> GetAllUsers()
        {
            return GetAllUsersInternal(String.Format("{0}", BASE_SQL));
        }

        /// <summary>
        /// Validate a user based on username/password combination
        /// </summary>
        /// <param name="username">The user username</param>
        /// <param name="password">The unencrypted password</param>
        /// <returns>The matching UserData object, or null if the combo did not match.</returns>
        public UserData ValidateUser(string username, string password)
        {
            string pwd = password;
            string sql = String.Empty;

            if (pwd == String.Empty)
            {
                sql = String.Format("{0} {1}", BASE_SQL,
                                    String.Format(VALIDATE_USER_WHERE_CLAUSE_SQL_NULL, EscapeSqlString(username)));
            }
            else
            {
                sql = String.Format("{0} {1}", BASE_SQL,
                                    String.Format(VALIDATE_USER_WHERE_CLAUSE_SQL, EscapeSqlString(username), EscapeSqlString(password)));
            }

            UserData user = GetUserInternal(sql, false);

            return user;
        }

        /// <summary>
        /// Validate a user based on UserID/password combination
        /// </summary>
        /// <param name="userId">The user ID</param>
        /// <param name="password">The unencrypted password(optional)</param>
        /// <returns>True if combo matched, false otherwise.</returns>
        public bool ValidateUser(int userId, string password)
        {
            string sql = String.Format("{0} {1}", BASE_SQL,
                                    String.Format(VALIDATE_USER_WHERE_CLAUSE_ID_SQL, userId, EscapeSqlString(password)));


            return EntryFoundInternal(sql);
        }

        /// <summary>
        /// Gets a list of roles for a given user
        /// </summary>
        /// <param name="username">The client visual username</param>
        /// <returns>Array of the user's Role_IDs, as strings</returns>
        public string[] GetRolesForUser(string username)
        {
            ArrayList roles = new ArrayList();
            Command command = new Command(_conn);

            using (DbConnection connObj = _conn.GetActiveConnection())
            {
                DbDataReader reader = command.ExecuteReader(String.Format(BASE_ROLE_SQL, EscapeSqlString(username)), connObj);
                if (reader == null)
                {
                    this._errormessage = command.ErrorMessage;
                    return new string[0];
                }

                while (reader.Read())
                {
                    roles.Add(reader.GetInt32(0).ToString());
                }
            }

            return roles.ToArray(typeof(string)) as string[];
        }

        /// <summary>
        /// Determines whether a user is in a given role
        /// </summary>
        /// <param name="username">The client visual username</param>
        /// <param name="role">The role to test</param>
        /// <returns>True if the user is in the role, false otherwise.</returns>
        public bool IsInRole(string username, string role)
        {
            int roleId;
            if (!int.TryParse(role, out roleId))
            {
                return false;
            }

            return EntryFoundInternal(String.Format("{0} {1}", USER_IN_ROLE_SQL,
                                                    String.Format(USER_IN_ROLE_WHERE_CLAUSE, EscapeSqlString(username), roleId)));
        }

        /// <summary>
        /// Determines whether a user has a password set
        /// </summary>
        /// <param name="username">The client visual username</param>
        /// <returns>True if the user has a password, false otherwise.</returns>
        public bool UserHasPassword(string username)
        {
            return !EntryFoundInternal(String.Format("{0} {1}", BASE_SQL,
                                                  String.Format(USER_HAS_PASSWORD_WHERE_CLAUSE_SQL, EscapeSqlString(username))));
        }

        /// <summary>
        /// Gets all profile data associated with a given username, including service authorization and
        /// username data.
        /// </summary>
        /// <param name="username">The client visual username</param>
        /// <returns>Hashtable containing the profile data key/values</returns>
        public Hashtable GetProfileData(string username)
        {
            return GetProfileDataInternal(String.Format("{0} {1}", SERVICES_BASE_SQL, 
                String.Format(GET_USER_WHERE_CLAUSE_SQL, EscapeSqlString(username))));
        }

        public int GetUserCount()
        {
            Command command = new Command(_conn);
            DbConnection connObj = _conn.GetActiveConnection();

            int count = 0;

            try
            {
                DbDataReader reader = command.ExecuteReader(USER_COUNT_SQL, connObj);
                if (reader == null)
                {
                    this._errormessage = command.ErrorMessage;
                    return count;
                }

                while (reader.Read())
                {
                    int cntOrd = reader.GetOrdinal("cnt");
                    count = reader.GetInt32(cntOrd);
                }
            }
            finally
            {
                connObj.Dispose();
            }

            return count;
        }

        #region Private Methods

        /// <summary>
        /// Escapes a value so that it can be placed inside a quoted SQL string literal
        /// </summary>
        /// <param name="value">The raw value</param>
        /// <returns>The escaped value</returns>
        private string EscapeSqlString(string value)
        {
            if (value == null)
            {
                return null;
            }

            if (_conn.dbtype == DatabaseType.MySQL)
            {
                value = value.Replace("\\", "\\\\");
            }

            return value.Replace("'", "''");
        }

        /// <summary>
        /// Internal method that does all the work on fetching the result and marshalling
        /// the information into the UserData object.
        /// </summary>
        /// <param name="query">The SQL query</param>
        /// <param name="extended">Flag to get user with services</param>
        /// <returns>UserData object</returns>
        private UserData GetUserInternal(string query, bool extended)
        {
            UserData user = null;
            Command command = new Command(_conn);
            DbConnection connObj = _conn.GetActiveConnection();

            try
            {
                DbDataReader reader = command.ExecuteReader(query, connObj);
                if (reader == null)
                {
                    this._errormessage = command.ErrorMessage;
                    return user;
                }

                while (reader.Read())
                {
                    user = extended ? new UserData(reader, UserData.UserDataType.Extended) : new UserData(reader);
                }

            }
            finally
            {
                connObj.Dispose();
            }

            return user;
        }

        /// <summary>
        /// Internal method that does all the work on fetching the result and marshalling
        /// the information into the UserData objects.
        /// </summary>
        /// <param name="query">The SQL query</param>
        /// <returns>List of Users</returns>
        private List<UserData> GetAllUsersInternal(string query)
        {
            List<UserData> users = new List<UserData>();

            Command command = new Command(_conn);
            DbConnection connObj = _conn.GetActiveConnection();

            try
            {
                DbDataReader reader = command.ExecuteReader(query, connObj);
                if (reader == null)
                {
                    this._errormessage = command.ErrorMessage;
                    return users;
                }

                while (reader.Read())
                {
                    users.Add(new UserData(reader));
                }
            }
            finally
            {
                connObj.Dispose();
            }

            return users;
        }

        /// <summary>
        /// Internal method that determines whether a result is found for a given SQL query
        /// </summary>
        /// <param name="query">The SQL query</param>
        /// <returns>True if a result is found, false otherwise.</returns>
        private bool EntryFoundInternal(string query)
        {
            bool found = false;

            Command command = new Command(_conn);
            DbConnection connObj = _conn.GetActiveConnection();

            try
            {
                DbDataReader reader = command.ExecuteReader(query, connObj);
                if (reader == null)
                {
                    this._errormessage = command.ErrorMessage;
                    return found;
                }

                while (reader.Read())
                {
                    found = true;
                    break;
                }
            }
            finally
            {
                connObj.Dispose();
            }

            return found;
        }

        /// <summary>
        /// Internal method that does all the work on fetching the result and marshalling
        /// the information into the Profile object.
        /// </summary>
        /// <param name="query">The SQL query</param>
        /// <returns>Hashtable containing the profile data key/values</returns>
        private Hashtable GetProfileDataInternal(string query)
        {
            Hashtable profileData = new Hashtable();
            List<UserData> users = new List<UserData>();

            Command command = new Command(_conn);
            DbConnection connObj = _conn.GetActiveConnection();

            try
            {
                DbDataReader reader = command.ExecuteReader(query, connObj);
                if (reader == null)
                {
                    this._errormessage = command.ErrorMessage;
                    return profileData;
                }

                while (reader.Read())
                {
                    users.Add(new UserData(reader, UserData.UserDataType.Extended));
                }
            }
            finally
            {
                connObj.Dispose();
            }

            foreach (UserData user in users)
            {
                switch (user.ServiceID)
                {
                    case 4: //Twitter
                        profileData.Add("TwitterAuthUrl", user.ServiceUsername);
                        profileData.Add("TwitterSecretToken", user.ServiceEmail);
                        profileData.Add("TwitterToken", user.ServiceOptions);
                        break;
                    case 5: //Facebook
                        profileData.Add("FacebookSecretToken", user.ServiceUsername);
                        break;
                    case 7: //LastFM
                        profileData.Add("LastFmUserName", user.ServiceUsername);
                        profileData.Add("LastFmSessionKey", user.ServiceOptions);
                        profileData.Add("LastFmInUse", user.ServiceInUse);
                        break;
                }
            }

            if (users.Count > 0)
            {
                profileData.Add("UserId", users[0].UserID);
                profileData.Add("FullName", users[0].FullName);
            }
            else
            {
                profileData.Add("UserId", 1);
            }

            return profileData;
        }

        /// <summary>
        /// Converts a space separated string of hex character codes back into text
        /// </summary>
        /// <param name="password">The hex encoded password</param>
        /// <returns>The decoded password</returns>
        private string FixServicePassword(string password)
        {
            string unhashedString = string.Empty;
            if (!String.IsNullOrEmpty(password))
            {
                //here is where we convert the hex codes back into characters
                foreach (string hexBinary in password.Split(' '))
                {
                    //get integer from hex string
                    int hexNumber = Convert.ToInt32(hexBinary, 16);

                    //check that the integer is a valid code point
                    string result = char.ConvertFromUtf32(hexNumber);

                    //add the decimal as a character
                    Char mychar = (char)hexNumber;
                    unhashedString += mychar;

                }
            }
            return unhashedString;
        }
        #endregion
    }
}
