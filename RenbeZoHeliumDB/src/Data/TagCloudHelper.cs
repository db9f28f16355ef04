/*
 * Two tag records: TagCloudHelperItem holds a tag and its count, and TagCloudItem adds a
 * fractional Size and is marked serializable.
 */
using System;
using System.Data.Common;
using RenbeZo.Helium.DB.Helpers;


namespace RenbeZo.Helium.DB.Data
{
    public class TagCloudHelperItem
    {
        public string Tag { get; set; }
        public int Count { get; set; }
        public int id { get; set; }
    }

    [Serializable()]
    public class TagCloudItem
    {
        public string Name { get; set; }
        public int Count { get; set; }

        public double Size { get; set; }

        public int id { get; set; }
    }
}
