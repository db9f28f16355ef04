/*
 * Turns one row of a grouped rating query into an object whose Rating property holds an HTML image
 * tag rather than the raw value. The constructor reads the raw byte into RatingID, snaps it to one
 * of eleven half-star steps, picks the matching image file, formats the tag and then reads the
 * track count. The step constants run from 0 to 255 in increments of about 25.5.
 * ratingToVisualString maps the same exact steps to display text.
 */
using System;
using System.Data.Common;

namespace RenbeZo.Helium.DB.Data
{
    public class RatingData
    {
        /// <summary>
        /// Eleven half-star steps on a 0–255 scale. Both switches and the snapping ladder depend on
        /// these exact values, so changing one changes which stored bytes match exactly and which
        /// image they get.
        /// </summary>
        private const int HELIUM_RATING_5 = 255;
        private const int HELIUM_RATING_4_5 = 229;
        private const int HELIUM_RATING_4 = 204;
        private const int HELIUM_RATING_3_5 = 178;
        private const int HELIUM_RATING_3 = 153;
        private const int HELIUM_RATING_2_5 = 127;
        private const int HELIUM_RATING_2 = 102;
        private const int HELIUM_RATING_1_5 = 76;
        private const int HELIUM_RATING_1 = 51;
        private const int HELIUM_RATING_0_5 = 25;
        private const int HELIUM_RATING_0 = 0;

        /// <summary>
        /// Raw stored value from column 0, not a row key. It must be set before Rating is built,
        /// because the image choice reads it.
        /// </summary>
        private int _ratingID;
        private string _rating;
        private int _totalTracks;

        public int RatingID
        {
            get { return _ratingID; }
            set { _ratingID = value; }
        }
        /// <summary>
        /// Holds the generated img tag, not a readable label.
        /// </summary>
        public string Rating
        {
            get { return _rating; }
            set { _rating = value; }
        }
        public int TotalTracks
        {
            get { return _totalTracks; }
            set { _totalTracks = value; }
        }

        public RatingData(DbDataReader reader)
        {
            FillRatingData(reader);
        }

        #region Static Methods
        /// <summary>
        /// Orders by the HTML tag text, so a sort follows the string order of the image file names
        /// rather than the numeric rating.
        /// </summary>
        public static int CompareByName(RatingData x, RatingData y)
        {
            return x.Rating.CompareTo(y.Rating);
        }

        /// <summary>
        /// Only exact step values produce text. Any other value, for example 200, falls through the
        /// switch and returns an empty string.
        /// </summary>
        public static string ratingToVisualString(int _inRating)
        {
            string _ratingString = String.Empty;
            switch (_inRating)
            {
                case HELIUM_RATING_0:
                    _ratingString = "0";
                    break;
                case HELIUM_RATING_0_5:
                    _ratingString = "0.5";
                    break;
                case HELIUM_RATING_1:
                    _ratingString = "1";
                    break;
                case HELIUM_RATING_1_5:
                    _ratingString = "1.5";
                    break;
                case HELIUM_RATING_2:
                    _ratingString = "2";
                    break;
                case HELIUM_RATING_2_5:
                    _ratingString = "2.5";
                    break;
                case HELIUM_RATING_3:
                    _ratingString = "3";
                    break;
                case HELIUM_RATING_3_5:
                    _ratingString = "3.5";
                    break;
                case HELIUM_RATING_4:
                    _ratingString = "4";
                    break;
                case HELIUM_RATING_4_5:
                    _ratingString = "4.5";
                    break;
                case HELIUM_RATING_5:
                    _ratingString = "5";
                    break;
            }

            return _ratingString;
        }
        /// <summary>
        /// Returns the value unchanged when it is an exact step. Otherwise it builds a window of
        /// plus and minus 5 around it, clamped to 0–255, then walks the steps from highest down and
        /// takes the first step whose lower neighbour is below the window's top. Every branch
        /// assigns a step, so the -1 start value is never returned.
        /// </summary>
        private int getRatingWithBoundsCheck()
        {
            int _testRating = -1;
            switch (_ratingID)
            {
                case HELIUM_RATING_0:
                case HELIUM_RATING_0_5:
                case HELIUM_RATING_1:
                case HELIUM_RATING_1_5:
                case HELIUM_RATING_2:
                case HELIUM_RATING_2_5:
                case HELIUM_RATING_3:
                case HELIUM_RATING_3_5:
                case HELIUM_RATING_4:
                case HELIUM_RATING_4_5:
                case HELIUM_RATING_5:
                    _testRating = _ratingID;
                    break;
                default:

                    int _lowerBounds = _ratingID - 5;
                    if (_lowerBounds < 0)
                    {
                        _lowerBounds = 0;
                    }

                    int _upperBounds = _ratingID + 5;
                    if (_upperBounds > HELIUM_RATING_5)
                    {
                        _upperBounds = HELIUM_RATING_5;
                    }

                    // Example: 200 gives the window 195–205. 205 is not above 229 but is above
                    // 204, so the result is 229 (4.5). 190 gives 185–195 and becomes 204. For byte
                    // input each lower-bound test holds whenever it is reached, so the upper bound
                    // decides.
                    if (_lowerBounds <= HELIUM_RATING_5 && _upperBounds > HELIUM_RATING_4_5)
                    {
                        _testRating = HELIUM_RATING_5;
                    }
                    else if (_lowerBounds <= HELIUM_RATING_4_5 && _upperBounds > HELIUM_RATING_4)
                    {
                        _testRating = HELIUM_RATING_4_5;
                    }
                    else if (_lowerBounds <= HELIUM_RATING_4 && _upperBounds > HELIUM_RATING_3_5)
                    {
                        _testRating = HELIUM_RATING_4;
                    }
                    else if (_lowerBounds <= HELIUM_RATING_3_5 && _upperBounds > HELIUM_RATING_3)
                    {
                        _testRating = HELIUM_RATING_3_5;
                    }
                    else if (_lowerBounds <= HELIUM_RATING_3 && _upperBounds > HELIUM_RATING_2_5)
                    {
                        _testRating = HELIUM_RATING_3;
                    }
                    else if (_lowerBounds <= HELIUM_RATING_2_5 && _upperBounds > HELIUM_RATING_2)
                    {
                        _testRating = HELIUM_RATING_2_5;
                    }
                    else if (_lowerBounds <= HELIUM_RATING_2 && _upperBounds > HELIUM_RATING_1_5)
                    {
                        _testRating = HELIUM_RATING_2;
                    }
                    else if (_lowerBounds <= HELIUM_RATING_1_5 && _upperBounds > HELIUM_RATING_1)
                    {
                        _testRating = HELIUM_RATING_1_5;
                    }
                    else if (_lowerBounds <= HELIUM_RATING_1 && _upperBounds > HELIUM_RATING_0_5)
                    {
                        _testRating = HELIUM_RATING_1;
                    }
                    else if (_lowerBounds <= HELIUM_RATING_0_5 && _upperBounds > HELIUM_RATING_0)
                    {
                        // Example: 3 gives the window 0–8. 8 is not above 25 but is above 0, so
                        // the result is 25 (0.5).
                        _testRating = HELIUM_RATING_0_5;
                    }
                    else
                    {
                        _testRating = HELIUM_RATING_0;
                    }

                    break;
            }

            return _testRating;
        }
        /// <summary>
        /// Maps the snapped step to one of eleven images numbered by half-stars. The default branch
        /// covers step 0.
        /// </summary>
        private string getRatingFilename()
        {
            int _testRating = getRatingWithBoundsCheck();

            switch (_testRating)
            {
                case HELIUM_RATING_5:
                    return "rating10.png";
                case HELIUM_RATING_4_5:
                    return "rating9.png";
                case HELIUM_RATING_4:
                    return "rating8.png";
                case HELIUM_RATING_3_5:
                    return "rating7.png";
                case HELIUM_RATING_3:
                    return "rating6.png";
                case HELIUM_RATING_2_5:
                    return "rating5.png";
                case HELIUM_RATING_2:
                    return "rating4.png";
                case HELIUM_RATING_1_5:
                    return "rating3.png";
                case HELIUM_RATING_1:
                    return "rating2.png";
                case HELIUM_RATING_0_5:
                    return "rating1.png";
                default:
                    return "rating0.png";
            }
        }
        private string getRatingHTMLString()
        {
            // Every rating image gets the same 80x16 size and the "hasrating" class. The path is
            // rooted at /images.
            return String.Format("<img src=\"/images/{0}\" class=\"{1}\" width=\"80\" height=\"16\" />", getRatingFilename(), "hasrating");
        }
        #endregion

        #region Private Methods

        private void FillRatingData(DbDataReader reader)
        {
            // Column 0 must be a byte-typed rating. RatingID has to be set before the next line,
            // because getRatingHTMLString reads it through the snapping step.
            RatingID = reader.GetByte(0);
            Rating = getRatingHTMLString();
            // A null count becomes 0 tracks.
            if (reader.IsDBNull(1))
            {
                TotalTracks = 0;
            }
            else
            {
                TotalTracks = reader.GetInt32(1);
            }
        }

        #endregion
    }
}
