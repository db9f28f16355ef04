using System;
using System.Data.Common;
using System.Drawing;
using System.IO;

namespace RenbeZo.Helium.DB.Data
{
    /// <summary>
    /// Class that represents a user entity in the database.
    /// </summary>
    public class UserData
    {
        /// <summary>
        /// Enumerator that lets the class know how much data to expect from the database query result
        /// </summary>
        public enum UserDataType { Simple, Extended };

        private byte[] _avatarImg;

        /// <summary>
        /// Get/set the autoincrement ID
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// Get/set the fullname for the user
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Get/set the username for the user
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Get/set the password for the user
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Used to identify the default user, which is used if no password is set
        /// </summary>
        public bool DefaultUser { get; set; }

        /// <summary>
        /// Get/set the avatar for this user
        /// </summary>
        public Image Avatar { get; set; }

        /// <summary>
        /// Get the jpeg/png representation of the avatar, if it exists
        /// </summary>
        public byte[] GetAvatarImage()
        {
            return _avatarImg;
        }

        /// <summary>
        /// Get/set the associated service ID for this user
        /// </summary>
        public int ServiceID { get; set; }

        /// <summary>
        /// Get/set the flag that marks whether or not the user is using a service
        /// </summary>
        public bool ServiceInUse { get; set; }

        /// <summary>
        /// Get/set the username for the associated service login
        /// </summary>
        public string ServiceUsername { get; set; }

        /// <summary>
        /// Get/set the email for the associated service login
        /// </summary>
        public string ServiceEmail { get; set; }

        /// <summary>
        /// Get/set the password for the associated service login
        /// </summary>
        public string ServicePassword { get; set; }

        /// <summary>
        /// Get/set extra data for the associated service
        /// </summary>
        public int ServiceExtraData { get; set; }
        
        /// <summary>
        /// Get/set any options required for using the associated service
        /// </summary>
        public string ServiceOptions { get; set; }
        
        /// <summary>
        /// Get/set an array of roles this user is in
        /// </summary>
        public string[] Roles { get; set; }
        /// <summary>
        /// Constructor that takes a .NET data reader
        /// </summary>
        /// <param name="reader">Data reader</param>
        public UserData(DbDataReader reader)
        {
            FillSimpleUserData(reader);
        }

        /// <summary>
        /// Constructor that takes a .NET data reader, and a specific type of user fill
        /// </summary>
        /// <param name="reader">Data reader</param>
        /// <param name="type">Type of user data (either simple or extended)</param>
        public UserData(DbDataReader reader, UserDataType type)
        { 
            switch (type)
            {
                case UserDataType.Simple:
                    FillSimpleUserData(reader);
                    break;
                case UserDataType.Extended:
                default:
                    FillExtendedUserData(reader);
                    break;
            }
        }
        
        /// <summary>
        /// Simple user data fill, which is useful for when we log in and dont need to know about all the services, etc
        /// </summary>
        /// <param name="reader">Data reader</param>
        private void FillSimpleUserData(DbDataReader reader)
        {
            try
            {
                //fetch the reader ordinals
                int userIdOrd = reader.GetOrdinal("User_ID");
                int visualNameOrd = reader.GetOrdinal("VisualName");
                int usernameOrd = reader.GetOrdinal("UserName");                
                int userPasswordOrd = reader.GetOrdinal("UserPassword");
                int userAvatarOrd = reader.GetOrdinal("Avatar");

                //fill in the basic user info
                this.UserID = reader.GetInt32(userIdOrd);
                this.FullName = reader.GetString(visualNameOrd);
                this.Username = reader.GetString(usernameOrd);

                //if we have a password, add it
                if (!reader.IsDBNull(userPasswordOrd))
                {
                    this.Password = reader.GetString(userPasswordOrd);
                }

                //check for an avatar
                if (!reader.IsDBNull(userAvatarOrd))
                {
                    //MSSQL CE doesnt seem to support the GetByte function on a binary
                    //field, so we will have to use streaming to get the data. This function
                    //does it's best to get all the bytes for the picture in the database and
                    //fill it into a MemoryStream, then the Avatar image property.

                    MemoryStream stream;
                    BinaryWriter writer;
                    // Size of the BLOB buffer.
                    int bufferSize = 100;
                    // The BLOB byte[] buffer to be filled by GetBytes.
                    byte[] outbyte = new byte[bufferSize];
                    // The bytes returned from GetBytes.
                    long retval;
                    // The starting position in the BLOB output.
                    long startIndex = 0;

                    stream = new MemoryStream();
                    writer = new BinaryWriter(stream);

                    while (true)
                    {
                        retval = reader.GetBytes(userAvatarOrd, startIndex, outbyte, 0, bufferSize);
                        if (retval == bufferSize)
                        {
                            writer.Write(outbyte);
                            writer.Flush();

                            startIndex += bufferSize;
                        }
                        else if (retval == 0)
                        {
                            break;
                        }
                        else
                        {
                            writer.Write(outbyte, 0, (int)retval);
                            writer.Flush();
                            break;
                        }
                    }

                    this._avatarImg = stream.ToArray();

                    this.Avatar = Image.FromStream(new MemoryStream(this._avatarImg));
                    
                    writer.Close();
                    stream.Close();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Expanded user data fill, which will fill all the service data that is linked with this user
        /// </summary>
        /// <param name="reader">Data reader</param>
        private void FillExtendedUserData(DbDataReader reader)
        {
            try
            {
                //fetch the reader ordinals
                int userIdOrd = reader.GetOrdinal("User_ID");
                int visualNameOrd = reader.GetOrdinal("VisualName");
                int usernameOrd = reader.GetOrdinal("UserName");
                int userPasswordOrd = reader.GetOrdinal("UserPassword");
                int defaultUserOrd = reader.GetOrdinal("DefaultUser");

                int serviceIdOrd = reader.GetOrdinal("Service_ID");
                int serviceLoginOrd = reader.GetOrdinal("ServiceUserLogin");
                int serviceEmailOrd = reader.GetOrdinal("ServiceUserEmail");
                int servicePasswordOrd = reader.GetOrdinal("ServiceUserPassword");
                int serviceOptionsOrd = reader.GetOrdinal("ServiceOptions");
                int serviceInUseOrd = reader.GetOrdinal("InUse");

                //fill in the basic user info
                this.UserID = reader.GetInt32(userIdOrd);
                this.FullName = reader.GetString(visualNameOrd);
                this.Username = reader.GetString(usernameOrd);

                if (!reader.IsDBNull(userPasswordOrd))
                {
                    this.Password = reader.GetString(userPasswordOrd);
                }

                if (!reader.IsDBNull(defaultUserOrd))
                {
                    this.DefaultUser = (reader.GetByte(defaultUserOrd) == 1);
                }

                //if this user has a service set, fill it in
                if (!reader.IsDBNull(serviceIdOrd))
                {
                    this.ServiceID = reader.GetInt32(serviceIdOrd);
                }

                if (!reader.IsDBNull(serviceLoginOrd))
                {
                    this.ServiceUsername = reader.GetString(serviceLoginOrd);
                }

                if (!reader.IsDBNull(servicePasswordOrd)) 
                {
                    this.ServicePassword = reader.GetString(servicePasswordOrd);
                }

                if (!reader.IsDBNull(serviceEmailOrd))
                {
                    this.ServiceEmail = reader.GetString(serviceEmailOrd);
                }

                if (!reader.IsDBNull(serviceOptionsOrd))
                {
                    this.ServiceOptions = reader.GetString(serviceOptionsOrd);
                }

                if (!reader.IsDBNull(serviceInUseOrd))
                {
                    this.ServiceInUse = (reader.GetInt32(serviceInUseOrd) == 1);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
