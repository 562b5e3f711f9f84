/*
 * Stand-in for the program's hidden string table. It decodes nothing: each id gets a stand-in text,
 * the letter N followed by the id's digits, which differs per id and is valid both as a dependency
 * property name and as an XML attribute name.
 */
internal static class Names
{
    public static string GetText( int id )
    {
        return "N" + id;
    }

    public static string aae( int id )
    {
        return GetText( id );
    }
}
