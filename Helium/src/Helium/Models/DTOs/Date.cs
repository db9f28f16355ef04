namespace Helium.Models.DTOs
{
    using System;

    /// <summary>
    /// Class Date
    /// </summary>
    public class Date
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Date"/> class.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="month">The month.</param>
        /// <param name="day">The day.</param>
        public Date(int year, int month, int day)
        {
            Year = year;
            Month = month;
            Day = day;
        }

        /// <summary>
        /// Gets or sets the year.
        /// </summary>
        /// <value>The year.</value>
        public int Year { get; set; }
        
        /// <summary>
        /// Gets or sets the month.
        /// </summary>
        /// <value>The month.</value>
        public int Month { get; set; }
        
        /// <summary>
        /// Gets or sets the day.
        /// </summary>
        /// <value>The day.</value>
        public int Day { get; set; }

        /// <summary>
        /// Parses the specified date.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <returns>Date.</returns>
        public static Date Parse(string date)
        {
            // DateTime.Parse follows the current culture and throws FormatException on text it
            // cannot read, so "03/04/2010" can give either March 4 or April 3; only the date part
            // is kept.
            var parsed = DateTime.Parse(date);

            return new Date(parsed.Year, parsed.Month, parsed.Day);
        }

        /// <summary>
        /// Returns a <see cref="String"/> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="String"/> that represents this instance.</returns>
        public override string ToString()
        {
            // Throws ArgumentOutOfRangeException when the fields do not make a real date, for
            // example month 0 or February 30, since the setters accept any int.
            var dt = new DateTime(Year, Month, Day);

            return dt.ToShortDateString();
        }

        /// <summary>
        /// Returns the string in the format for database comparison.
        /// </summary>
        /// <returns>yyyy-MM-dd</returns>
        public string ToDateString()
        {
            // A fixed, culture-independent yyyy-MM-dd form keeps the text the same on any server,
            // so 2010-03-04 always compares as written.
            var dt = new DateTime(Year, Month, Day);

            return dt.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            var otherDate = obj as Date;

            if (otherDate == null)
                return false;

            // Equal when year, month and day all match; this must stay in line with GetHashCode so
            // equal dates hash alike.
            return otherDate.Year == Year && otherDate.Month == Month && otherDate.Day == Day;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            // Equal dates always give the same product, but many unequal ones collide, for example
            // 2010-2-3 and 2010-3-2 both give 12060; any zero field gives 0.
            return Year*Month*Day;
        }
    }
}
