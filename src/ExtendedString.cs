/// <summary>String helpers callable as extensions.</summary>
public static class ExtendedString
{
    public static bool IsNullOrEmpty(this string s)
    {
        return string.IsNullOrEmpty(s);
    }
}
