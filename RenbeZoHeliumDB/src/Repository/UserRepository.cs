/*
 * Reads users, their roles, profile and service settings, and avatar images from tblUser and
 * related tables. Each public method formats a where-clause template into a base query. Text
 * values go through EscapeSqlValue first, because the templates put them inside single quotes.
 * Rows are then read through GetReader, and the connection is disposed in a finally block.
 * GetUsersByQuery is the shared mapper for user rows and GetUserAvatarByQuery for the avatar blob,
 * while GetRolesForUser and GetProfileData map their own result shapes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Helium.Models.DTOs;
using RenbeZo.Helium.DB.DTOs;
using RenbeZo.Helium.DB.Helpers;
using RenbeZo.Helium.DB.Repository.Base;

namespace RenbeZo.Helium.DB.Repository
{
    public class UserRepository : RepositoryBase
    {
        /// <summary>
        /// Selects more columns than GetUsersByQuery maps; only User_ID, VisualName and UserName
        /// are read from it.
        /// </summary>
        private const string BASE_SQL = @" SELECT VisualName, UserName, UserPassword, DefaultUser, Avatar, User_ID  FROM tblUser ";
        /// <summary>
        /// The LEFT JOIN returns one row per service record of the user, or a single row with null
        /// service columns when the user has none.
        /// </summary>
        private string SERVICES_BASE_SQL = @"SELECT tblUser.User_ID, tblUser.VisualName, tblUser.UserName, tblServices.Service_ID, tblServices.UserLogin as ServiceUserLogin, tblServices.UserEmail as ServiceUserEmail, tblServices.ServiceOptions as ServiceOptions, tblServices.UserPassword as ServiceUserPassword, tblServices.InUse  FROM tblUser  LEFT JOIN tblServices on tblServices.User_ID = tblUser.User_ID ";
        /// <summary>
        /// The {0} slot takes a complete WHERE clause, one of the two templates below.
        /// </summary>
        private const string GET_AVATAR_SQL = "SELECT Avatar FROM tblUser {0}";
        private const string GET_USER_NAME_WHERE_CLAUSE_SQL = " WHERE UserName = '{0}' ";
        private const string GET_USER_ID_WHERE_CLAUSE_SQL = " WHERE User_ID = {0} ";
        /// <summary>
        /// The stored UserPassword is compared in SQL with the value exactly as passed in, so
        /// callers must supply it in the form it is stored.
        /// </summary>
        private const string VALIDATE_USER_WHERE_CLAUSE_SQL = " WHERE UserName = '{0}' AND UserPassword='{1}' ";
        /// <summary>
        /// tblGroupRole and tblGroup are joined first, and that result is attached to tblUserGroup,
        /// giving one row per role per group the user belongs to.
        /// </summary>
        private const string GET_ROLES_BY_USERNAME_SQL =
                            " SELECT tblGroupRole.Role_ID AS RoleID " +
                            " FROM tblUser" +
                            " INNER JOIN tblUserGroup ON tblUser.User_ID = tblUserGroup.User_ID" +
                            " INNER JOIN tblGroupRole" +
                            " INNER JOIN tblGroup ON tblGroup.Group_ID = tblGroupRole.Group_ID ON tblUserGroup.Group_ID = tblGroup.Group_ID " +
                            " WHERE (tblUser.UserName = '{0}') ";
        

        protected override string UserIdWhereClause
        {
            get { return String.Format(" (tblUser.User_ID = {0}) ", _userId); }
        }

        public UserRepository(Connection conn, int userId) : base(conn, userId)
        {
        }

        #region User
        
        /// <summary>
        /// Gets user by its Username
        /// </summary>
        public UserDto GetUserByUsername(string userName)
        {
            // The base query has no ORDER BY, so when several rows share a username, the first one
            // the database returns wins; null means no match.
            var query = String.Format("{0} {1}", BASE_SQL, string.Format(GET_USER_NAME_WHERE_CLAUSE_SQL, EscapeSqlValue(userName)));
            var users = GetUsersByQuery(query);

            if (users.Count > 0)
            {
                return users[0];
            }
            return null;
        }

        /// <summary>
        /// Validates User
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool ValidateUser(string userName, string password)
        {
            var query = String.Format("{0} {1}", BASE_SQL, string.Format(VALIDATE_USER_WHERE_CLAUSE_SQL, EscapeSqlValue(userName), EscapeSqlValue(password)));
            var users = GetUsersByQuery(query);

            return users.Count > 0;
        }

        /// <summary>
        /// Gets all users
        /// </summary>
        /// <returns></returns>
        public List<UserDto> GetAllUsers()
        {
            // No where clause is added, so every user row is returned, in database order.
            return GetUsersByQuery(BASE_SQL);
        }

        /// <summary>
        /// Gets the user roles by username
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public string[] GetRolesForUser(string username)
        {
            DbConnection conn;
            var result = new List<string>();
            var query = string.Format(GET_ROLES_BY_USERNAME_SQL, EscapeSqlValue(username));
            var users = new List<UserDto>();
            using (var reader = GetReader(query, out conn))
            {
                if (reader != null)
                    try
                    {
                        while (reader.Read())
                        {
                            var roleIdOrdinal = reader.GetOrdinal("RoleID");

                            // Each role id becomes a name through GetRoleNameById, where ids 0 and
                            // 1 both give Administrators. Names are not de-duplicated, so a role
                            // reached through two groups appears twice, and an unmapped id adds an
                            // empty string.
                            result.Add(GetRoleNameById(GetDbInteger(reader, roleIdOrdinal)));
                        }
                    }
                    finally
                    {
                        conn.Dispose();
                    }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Get Profile Data
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public Hashtable GetProfileData(string username)
        {
            var query = string.Format("{0} {1}", SERVICES_BASE_SQL,
                                                 string.Format(GET_USER_NAME_WHERE_CLAUSE_SQL, EscapeSqlValue(username)));
            DbConnection conn;
            var userData = new Hashtable();
            var servicesData = new List<ServiceDto>();
            var dbUser = new UserDto();

            using (var reader = GetReader(query, out conn))
            {
                if (reader != null)
                {
                    try
                    {
                        while (reader.Read())
                        {
                            var userIdOrdinal = reader.GetOrdinal("User_ID");
                            var fullNameOrdinal = reader.GetOrdinal("VisualName");
                            var usernameOrdinal = reader.GetOrdinal("UserName");
                            var serviceIdOrdinal = reader.GetOrdinal("Service_ID");
                            var userLoginOrdinal = reader.GetOrdinal("ServiceUserLogin");
                            var userEmailOrdinal = reader.GetOrdinal("ServiceUserEmail");
                            var optionsOrdinal = reader.GetOrdinal("ServiceOptions");
                            var servicePasswordOrdinal = reader.GetOrdinal("ServiceUserPassword");
                            var serviceInUseOrdinal = reader.GetOrdinal("InUse");

                            // User fields are taken from the first row; later rows of the same
                            // user repeat them and are skipped by this check.
                            if (string.IsNullOrEmpty(dbUser.Username))
                            {
                                dbUser.FullName = GetDbString(reader, fullNameOrdinal, "");
                                dbUser.UserId = GetDbInteger(reader, userIdOrdinal);
                                dbUser.Username = GetDbString(reader, usernameOrdinal, "");
                            }

                            // A DTO is built for every joined row, including the all-null row of a
                            // user without services. Its id then comes from GetDbInteger and is
                            // matched against the cases below.
                            var userService = new ServiceDto
                                                  {
                                                      Id = GetDbInteger(reader, serviceIdOrdinal),
                                                      UserEmail = GetDbString(reader, userEmailOrdinal, ""),
                                                      UserLogin = GetDbString(reader, userLoginOrdinal, ""),
                                                      Options = GetDbString(reader, optionsOrdinal, ""),
                                                      UserPassword =
                                                          GetDbString(reader, servicePasswordOrdinal, ""),
                                                      InUse = GetDbInteger(reader, serviceInUseOrdinal) == 1
                                                  };
                            servicesData.Add(userService);
                        }
                    }
                    finally
                    {
                        conn.Dispose();
                    }

                    // Service ids map to fixed profile keys. Id 4 fills three keys from UserLogin,
                    // UserEmail and Options; id 5 fills one key from UserLogin; id 7 fills two
                    // keys from UserLogin and Options plus its InUse flag. Other ids are ignored.
                    // Hashtable.Add throws on an existing key, so each of these ids may appear at
                    // most once for the user.
                    foreach (var service in servicesData)
                    {
                        switch (service.Id)
                        {
                            case 4:
                                {
                                    userData.Add("TwitterAuthUrl", service.UserLogin);
                                    userData.Add("TwitterSecretToken", service.UserEmail);
                                    userData.Add("TwitterToken", service.Options);
                                }
                                break;
                            case 5:
                                {
                                    userData.Add("FacebookSecretToken", service.UserLogin);
                                }
                                break;
                            case 7:
                                {
                                    userData.Add("LastFmUserName", service.UserLogin);
                                    userData.Add("LastFmSessionKey", service.Options);
                                    userData.Add("LastFmInUse", service.InUse);
                                }
                                break;
                            default:
                                break;
                        }
                    }

                    // When no row matched the name, UserId is set to 1 and FullName is left out;
                    // when GetReader yields no reader, the table comes back empty.
                    if (!string.IsNullOrEmpty(dbUser.Username))
                    {
                        userData.Add("UserId", dbUser.UserId);
                        userData.Add("FullName", dbUser.FullName);
                    }
                    else
                    {
                        userData.Add("UserId", 1);
                    }
                }
            }

            return userData;
        }

        /// <summary>
        /// Gets the current user avatar
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public Stream GetUserAvatarByName(string userName)
        {
            // The name template is nested inside the avatar query, giving SELECT Avatar FROM
            // tblUser WHERE UserName = '...'.
            var query = string.Format(GET_AVATAR_SQL, string.Format(GET_USER_NAME_WHERE_CLAUSE_SQL, EscapeSqlValue(userName)));

            return GetUserAvatarByQuery(query);
        }

        /// <summary>
        /// Gets the current user avatar
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public Stream GetUserAvatarById(int userId)
        {
            // The id is formatted unquoted into the numeric User_ID template.
            var query = string.Format(GET_AVATAR_SQL, string.Format(GET_USER_ID_WHERE_CLAUSE_SQL, userId));

            return GetUserAvatarByQuery(query);
        }

        private Stream GetUserAvatarByQuery(string query)
        {
            DbConnection conn;
            using (var reader = GetReader(query, out conn))
            {
                if (reader != null)
                    try
                    {
                        // The blob is copied in 100-byte chunks: GetBytes reads from startIndex,
                        // and a full chunk means more may follow.
                        var outbyte = new byte[100];
                        if (reader.Read())
                            if (!reader.IsDBNull(0))
                            {
                                var stream = new MemoryStream();
                                var writer = new BinaryWriter(stream);
                                long startIndex = 0;
                                long retval = reader.GetBytes(0, startIndex, outbyte, 0, 100);
                                while (retval == 100)
                                {
                                    writer.Write(outbyte);
                                    writer.Flush();
                                    startIndex += 100;
                                    retval = reader.GetBytes(0, startIndex, outbyte, 0, 100);
                                }
                                // The last, partial chunk is written with its real length. A
                                // 250-byte avatar is copied as 100, 100 and 50 bytes; a 200-byte
                                // one ends with a call that returns 0 and writes nothing.
                                writer.Write(outbyte, 0, (int) retval);
                                writer.Flush();
                                reader.Close();
                                // Rewinding lets the caller read the image from its first byte;
                                // the caller takes ownership of the returned MemoryStream.
                                stream.Seek(0, SeekOrigin.Begin);
                                return stream;
                            }
                    }
                    finally
                    {
                        conn.Dispose();
                    }
            }

            // null means no reader, no row, or a null Avatar value.
            return null;
        }

        /// <summary>
        /// Gets  users using a specific query
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        private List<UserDto> GetUsersByQuery(string query)
        {
            DbConnection conn;
            var users = new List<UserDto>();
            using (var reader = GetReader(query, out conn))
            {
                if (reader != null)
                    try
                    {
                        while (reader.Read())
                        {
                            var userIdOrdinal = reader.GetOrdinal("User_ID");
                            var fullNameOrdinal = reader.GetOrdinal("VisualName");
                            var usernameOrdinal = reader.GetOrdinal("UserName");

                            var dto = new UserDto
                            {
                                UserId = GetDbInteger(reader, userIdOrdinal),
                                FullName = GetDbString(reader, fullNameOrdinal, ""),
                                Username = GetDbString(reader, usernameOrdinal, ""),
                            };
                            users.Add(dto);
                        }
                    }
                    finally
                    {
                        conn.Dispose();
                    }
            }

            return users;
        }

        /// <summary>
        /// GetRoleName by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string GetRoleNameById(int id)
        {
            switch (id)
            {
                case 0:
                    return "Administrators";
                case 1:
                    return "Administrators";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Escapes a value for use inside a quoted SQL string literal
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string EscapeSqlValue(string value)
        {
            if (value == null)
                return null;
            // Same escaping as in GenreRepository: backslashes are doubled only on MySQL, where
            // they act as escapes in string literals, and single quotes are always doubled, so
            // it's becomes it''s. A null value stays null and formats as empty text inside the
            // quotes.
            if (_conn.dbtype == DatabaseType.MySQL)
                value = value.Replace("\\", "\\\\");
            return value.Replace("'", "''");
        }
        #endregion //User

    }
}
