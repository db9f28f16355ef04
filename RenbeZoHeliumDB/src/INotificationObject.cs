using System.Linq;

namespace RenbeZo.Helium.DB
{
    /// <summary>
    /// Defines an object that is able to notify the client of an event from inside the DataAccess library
    /// </summary>
    public interface INotificationObject
    {
        /// <summary>
        /// Send a notification code and string to the object
        /// </summary>
        /// <param name="NotifyCode">the code of the event</param>
        /// <param name="StringValue">a string to send to the object</param>
        void NotifyClient(int NotifyCode, string StringValue);
    }
}
