// Stand-in for the program's hidden string table. It does not hold the texts: it hands back the
// number asked for with the two format places that its callers fill (message, error code).
internal static class StringLookup
{
    public static string kz(int number)
    {
        return "[" + number + "] {0} ({1})";
    }
}
