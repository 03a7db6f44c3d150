namespace ToolsLibrary.util
{
    public class Tools
    {
        /// <summary>
        /// The number that the text holds; 0 for null, empty or other text.
        /// </summary>
        public static long StrToLong(string str)
        {
            long result;
            long.TryParse(str, out result);
            return result;
        }
    }
}
