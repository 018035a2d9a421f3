/// <summary>
/// Extension helpers on string: null-or-empty tests, int parsing that falls back to a default ("12"
/// gives 12, "1x" or null gives defaultValue), appending a line after a newline, removing every
/// copy of one char, and string.Format as a method call.
/// </summary>
public static class StringExtensions
{
    public static bool IsNullOrEmpty(this string str)
    {
        return string.IsNullOrEmpty(str);
    }

    public static bool IsNOTNullOrEmpty(this string str)
    {
        return !string.IsNullOrEmpty(str);
    }

    /// <summary>
    /// The number str spells, or defaultValue when it is not one.
    /// </summary>
    public static int ToInt(this string str, int defaultValue = 0)
    {
        int value;
        return int.TryParse(str, out value) ? value : defaultValue;
    }

    public static string AppendWithNewLine(this string str, string line)
    {
        return str + "\n" + line;
    }

    public static string RemoveChar(this string str, char c)
    {
        return str.Replace(c.ToString(), string.Empty);
    }

    public static string Formatted(this string format, params object[] args)
    {
        return string.Format(format, args);
    }
}
