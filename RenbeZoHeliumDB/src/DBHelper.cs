/*
 * Declares a callback delegate that carries an integer code and a string value.
 */
using Microsoft.Win32;
using System.Web;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace RenbeZo.Helium.DB
{
    #region NotifyCallback
    public delegate void NotifyCallback(int code, string value);
    #endregion
}
