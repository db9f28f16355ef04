/*
 * Holds a player command message for XML: a command string, two integer values and a string value.
 * The class has only an empty constructor and contains no logic.
 */
using System.Xml.Serialization;

namespace RenbeZo.Helium.DB.WebService.Data
{
    public class PlayerCommand
    {
        public PlayerCommand()
        {
        }

        [XmlElement(ElementName = "command")]
        public string Command { get; set; }

        [XmlElement(ElementName = "value")]
        public int Value { get; set; }

        [XmlElement(ElementName = "value2")]
        public int Value2 { get; set; }

        [XmlElement(ElementName = "value3")]
        public string Value3 { get; set; }
    }
}
