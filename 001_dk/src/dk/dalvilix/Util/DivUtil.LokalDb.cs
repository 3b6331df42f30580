namespace dk.dalvilix.Util
{
    public static partial class DivUtil
    {
        /// <summary>
        /// string.IsNullOrWhiteSpace as an extension: true for null, empty or only white space.
        /// </summary>
        public static bool IsNullOrWhitespace(this string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }
    }
}
