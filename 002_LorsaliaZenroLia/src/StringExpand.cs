namespace Lorsalia.ZenroLia
{
    public static class StringExpand
    {
        /// <summary>
        /// string.Format with the string as the format.
        /// </summary>
        public static string FormatTo(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
