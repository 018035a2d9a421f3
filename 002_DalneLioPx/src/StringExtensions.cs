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
}
