namespace Helium.Models.DTOs
{
    /// <summary>
    /// Class ServiceDto
    /// </summary>
    public class ServiceDto
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the user login.
        /// </summary>
        /// <value>The user login.</value>
        public string UserLogin { get; set; }

        /// <summary>
        /// Gets or sets the user email.
        /// </summary>
        /// <value>The user email.</value>
        public string UserEmail { get; set; }
        
        /// <summary>
        /// Gets or sets the user password.
        /// </summary>
        /// <value>The user password.</value>
        public string UserPassword { get; set; }

        /// <summary>
        /// Serialized JSON string of values specific to the service
        /// </summary>
        /// <value>The options.</value>
        public string Options { get; set; }

        /// <summary>
        /// whether this service is currently in use
        /// </summary>
        /// <value><c>true</c> if [in use]; otherwise, <c>false</c>.</value>
        public bool InUse { get; set; }
    }
}
