namespace JalviNo.String
{
    /// <summary>
    /// Checks on the text of IDs and numbers.
    /// </summary>
    public static class StringTools
    {
        /// <summary>True when the value is not empty and holds only the digits 0-9.</summary>
        public static bool IsDigits(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            foreach (char c in value)
            {
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }

        /// <summary>True when the value parses as a 32-bit integer.</summary>
        public static bool IsInteger32(string value)
        {
            int result;
            return int.TryParse(value, out result);
        }
    }
}
