namespace BriteNor {
    public class DataTextUtil {
        /// <summary>
        /// Trim text on the right side.
        /// </summary>
        /// <param name="value">String value to trim.</param>
        /// <param name="size">Size to trim.</param>
        public static string TruncateRight(string value, int size) {
            if (value == null) {
                return "";
            }
            else {
                // Keeps the first size characters, so ("ABCDEF", 3) gives "ABC". Null gives "" and
                // a negative size throws.
                if (value.Length > size) {
                    return value.Substring(0, size);
                }
                else {
                    return value;
                }
            }
        }

        /// <summary>
        /// Trim text on the left side.
        /// </summary>
        /// <param name="value">String value to trim.</param>
        /// <param name="size">Size to trim.</param>
        public static string TruncateLeft(string value, int size) {
            if (value == null) {
                return "";
            }
            else {
                if (value.Length > size) {
                    // Keeps the last size characters, so ("ABCDEF", 3) gives "DEF".
                    return value.Substring(value.Length - size, size);
                }
                else {
                    return value;
                }
            }
        }
    }
}
