/*
 * Holds an assorted set of values behind plain get and set methods, with no logic that reads or
 * combines them. The static fields (flags, separator, characters) are shared by every instance,
 * and the instance fields belong to one bag each. Every field keeps its default of null or zero
 * until a setter runs.
 */
using System.Collections.Generic;

public sealed class DataBag
{
    private List<string> names;
    /// <summary>
    /// Static, so a value set through SetFlags is seen by every DataBag and by static callers
    /// alike.
    /// </summary>
    private static byte flags;
    private string[] titles;
    private object payload;
    private string[] paths;
    private static char separator;
    private static List<char> characters;
    private string[] words;
    private long timestamp;
    private List<string> notes;
    public DataBag()
    {
    }
    public List<string> GetNames()
    {
        return names;
    }
    /// <summary>
    /// Protected in a sealed class, so only DataBag's own code can call this setter. Outside
    /// callers can read names but can never replace them.
    /// </summary>
    protected void SetNames(List<string> value)
    {
        names = value;
    }
    public static byte GetFlags()
    {
        return flags;
    }
    public static void SetFlags(byte value)
    {
        flags = value;
    }
    public string[] GetTitles()
    {
        return titles;
    }
    protected void SetTitles(string[] value)
    {
        titles = value;
    }
    public object GetPayload()
    {
        return payload;
    }
    public void SetPayload(object value)
    {
        payload = value;
    }
    public string[] GetPaths()
    {
        return paths;
    }
    protected void SetPaths(string[] value)
    {
        paths = value;
    }
    public static char GetSeparator()
    {
        return separator;
    }
    public static void SetSeparator(char value)
    {
        separator = value;
    }
    public static List<char> GetCharacters()
    {
        return characters;
    }
    /// <summary>
    /// Stores the caller's list reference, so later changes the caller makes to that list show up
    /// through GetCharacters.
    /// </summary>
    public static void SetCharacters(List<char> value)
    {
        characters = value;
    }
    public string[] GetWords()
    {
        return words;
    }
    protected void SetWords(string[] value)
    {
        words = value;
    }
    public long GetTimestamp()
    {
        return timestamp;
    }
    public void SetTimestamp(long value)
    {
        timestamp = value;
    }
    public List<string> GetNotes()
    {
        return notes;
    }
    protected void SetNotes(List<string> value)
    {
        notes = value;
    }
}
