/*
 * String helpers for the node model.
 */
internal static class StringUtil
{
    public static bool IsEmpty( string s )
    {
        return string.IsNullOrEmpty( s );
    }
}
