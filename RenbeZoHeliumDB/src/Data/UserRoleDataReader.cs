/*
 * Finds a user's role names from the user name. The query walks from the user through group
 * membership to the roles granted to each group, and UserRoleData reads the RoleID of each row.
 * The numeric IDs are mapped to names after the connection is released. The reader works on its
 * own clone of the Connection it is given.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

namespace RenbeZo.Helium.DB.Data
{

    public class UserRoleData
    {
        public int Role { get; set; }
        public UserRoleData(DbDataReader reader)
        {
            FillSimpleUserData(reader);
        }

        private void FillSimpleUserData(DbDataReader reader)
        {
            try
            {
                int RoleOrdinal = reader.GetOrdinal("RoleID");

                Role = reader.GetInt32(RoleOrdinal);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }

    public class UserRoleDataReader
    {
        private Connection _conn;
        private string _errormessage;

        private Hashtable hash = new Hashtable();

        /// <summary>
        /// {0} is placed inside single quotes, so it must be escaped first. There is no DISTINCT,
        /// so a role granted through several groups yields one row per group.
        /// </summary>
        private string ROLES_FOR_USER_SQL = " SELECT tblGroupRole.Role_ID AS RoleID " +
                                            " FROM tblUser " +
                                            " INNER JOIN tblUserGroup ON tblUser.User_ID = tblUserGroup.User_ID " +
                                            " INNER JOIN tblGroupRole " +
                                            " INNER JOIN tblGroup ON tblGroup.Group_ID = tblGroupRole.Group_ID ON tblUserGroup.Group_ID = tblGroup.Group_ID " +
                                            " WHERE (tblUser.UserName = '{0}') ";

        public UserRoleDataReader(Connection conn)
        {
            _conn = conn.Clone() as Connection;
        }

        public string ErrorMessage
        {
            get
            {
                return _errormessage;
            }
        }

        public string[] GetRolesForUser(string username)
        {
            // Doubles backslashes and single quotes so the name stays inside the SQL literal; for
            // example, a'b becomes a''b. A null name formats as an empty string.
            string safeName = username == null ? null : username.Replace("\\", "\\\\").Replace("'", "''");
            return GetRolesForUserInternal(String.Format(ROLES_FOR_USER_SQL, safeName));
        }

        private string[] GetRolesForUserInternal(string query)
        {
            List<string> tempHolder = new List<string>();
            List<UserRoleData> data = new List<UserRoleData>();
            Command cmd = new Command(_conn);
            using (DbConnection dbconn = _conn.GetActiveConnection())
            {
                DbDataReader reader = cmd.ExecuteReader(query, dbconn);

                if (reader == null)
                {
                    // The array comes back empty on failure. ErrorMessage keeps the last failure's
                    // text and is not cleared by later successful calls.
                    _errormessage = cmd.ErrorMessage;
                }
                else
                {
                    while (reader.Read())
                    {
                        data.Add(new UserRoleData(reader));
                    }
                }
            }
            foreach (UserRoleData d in data)
            {
                tempHolder.Add(GetRoleName(d.Role));
            }
            return tempHolder.ToArray();
        }

        private string GetRoleName(int id)
        {
            // IDs 0 and 1 both map to Administrators and any other ID to an empty string, so the
            // result can hold empty and repeated entries.
            switch (id)
            {
                case 0:
                case 1:
                    return "Administrators";
                default:
                    return string.Empty;
            }
        }
    }
}
