/*
 * Converts ratings between a 0-10 half-star scale and the 0-255 stored scale. UpsizeRating turns a
 * step into its byte value, and DownsizeRating reverses that only for the exact byte values listed
 * here. GetClosestRating snaps any byte to one of those listed values, so that a snapped value can
 * always be downsized.
 */
namespace RenbeZo.Helium.DB.Helpers
{
    public static class RatingHelper
    {
        /// <summary>
        /// Each half star is about 25.5 on the byte scale (255 / 10), truncated.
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
        /// Negative input becomes 0. Inputs 0-10 map in order, so 7 gives 178. Values above 10
        /// match no case and come back unchanged, so 12 stays 12.
        /// </summary>
        public static int UpsizeRating(this int rating)
        {
            if (rating < 0) rating = 0;

            switch (rating)
            {
                case 0:
                    rating = HELIUM_RATING_0;
                    break;
                case 1:
                    rating = HELIUM_RATING_0_5;
                    break;
                case 2:
                    rating = HELIUM_RATING_1;
                    break;
                case 3:
                    rating = HELIUM_RATING_1_5;
                    break;
                case 4:
                    rating = HELIUM_RATING_2;
                    break;
                case 5:
                    rating = HELIUM_RATING_2_5;
                    break;
                case 6:
                    rating = HELIUM_RATING_3;
                    break;
                case 7:
                    rating = HELIUM_RATING_3_5;
                    break;
                case 8:
                    rating = HELIUM_RATING_4;
                    break;
                case 9:
                    rating = HELIUM_RATING_4_5;
                    break;
                case 10:
                    rating = HELIUM_RATING_5;
                    break;
            }

            return rating;
        }

        /// <summary>
        /// Only the eleven listed byte values map back to 0-10; any other value, such as 200, gives
        /// 0. For 0-10, DownsizeRating(UpsizeRating(n)) returns n.
        /// </summary>
        public static int DownsizeRating(int rating)
        {
            switch (rating)
            {
                case HELIUM_RATING_0:
                    return 0;
                case HELIUM_RATING_0_5:
                    return 1;
                case HELIUM_RATING_1:
                    return 2;
                case HELIUM_RATING_1_5:
                    return 3;
                case HELIUM_RATING_2:
                    return 4;
                case HELIUM_RATING_2_5:
                    return 5;
                case HELIUM_RATING_3:
                    return 6;
                case HELIUM_RATING_3_5:
                    return 7;
                case HELIUM_RATING_4:
                    return 8;
                case HELIUM_RATING_4_5:
                    return 9;
                case HELIUM_RATING_5:
                    return 10;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Bands: above 230 gives 255, 205-230 gives 229, 180-204 gives 204, 154-179 gives 178,
        /// 129-153 gives 153 and 103-128 gives 127. Then 78-102 gives 102, 52-77 gives 76, 27-51
        /// gives 51, 1-26 gives 25 and 0 gives 0. For example, 200 gives 204.
        /// </summary>
        public static byte GetClosestRating(byte rating)
        {
            byte closeRating = 0;
            if (rating > 230)
            {
                closeRating = HELIUM_RATING_5;
            }
            else if (rating > HELIUM_RATING_4)
            {
                closeRating = HELIUM_RATING_4_5;
            }
            else if (rating > 179)
            {
                closeRating = HELIUM_RATING_4;
            }
            else if (rating > HELIUM_RATING_3)
            {
                closeRating = HELIUM_RATING_3_5;
            }
            else if (rating > 128)
            {
                closeRating = HELIUM_RATING_3;
            }
            else if (rating > HELIUM_RATING_2)
            {
                closeRating = HELIUM_RATING_2_5;
            }
            else if (rating > 77)
            {
                closeRating = HELIUM_RATING_2;
            }
            else if (rating > HELIUM_RATING_1)
            {
                closeRating = HELIUM_RATING_1_5;
            }
            else if (rating > 26)
            {
                closeRating = HELIUM_RATING_1;
            }
            else if (rating > HELIUM_RATING_0)
            {
                closeRating = HELIUM_RATING_0_5;
            }
            else if (rating > 0)
            {
                closeRating = 0;
            }

            return closeRating;
        }
    }
}
