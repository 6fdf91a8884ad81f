using System.Collections.Generic;

/// <summary>
/// Plain holder. Getters return the stored list, array or object itself, and the constructor sets
/// nothing, so each starts null or zero.
/// </summary>
public sealed class DataBag
{
    private List<string> actions;
    /// <summary>
    /// Static, so the flags byte, separator and character list are shared by all instances.
    /// </summary>
    private static byte key;
    private string[] ReportsLogRegister;
    private object cleaner;
    private string[] ReportsLogRegister1;
    private static char action_char;
    private static List<char> characters;
    private string[] ReportsLogRegister11;
    private long delegateStr;
    private List<string> adopting;
    public DataBag()
    {
    }
    public List<string> GetNames()
    {
        return actions;
    }
    /// <summary>
    /// The class is sealed, so protected setters are callable only from inside it, and none is
    /// called here.
    /// </summary>
    protected void SetNames(List<string> value)
    {
        actions = value;
    }
    public static byte GetFlags()
    {
        return key;
    }
    public static void SetFlags(byte value)
    {
        key = value;
    }
    public string[] GetTitles()
    {
        return ReportsLogRegister;
    }
    protected void SetTitles(string[] value)
    {
        ReportsLogRegister = value;
    }
    /// <summary>
    /// Stored as object; callers cast back to the type they put in.
    /// </summary>
    public object GetPayload()
    {
        return cleaner;
    }
    public void SetPayload(object value)
    {
        cleaner = value;
    }
    public string[] GetPaths()
    {
        return ReportsLogRegister1;
    }
    protected void SetPaths(string[] value)
    {
        ReportsLogRegister1 = value;
    }
    public static char GetSeparator()
    {
        return action_char;
    }
    public static void SetSeparator(char value)
    {
        action_char = value;
    }
    public static List<char> GetCharacters()
    {
        return characters;
    }
    public static void SetCharacters(List<char> value)
    {
        characters = value;
    }
    public string[] GetWords()
    {
        return ReportsLogRegister11;
    }
    protected void SetWords(string[] value)
    {
        ReportsLogRegister11 = value;
    }
    public long GetTimestamp()
    {
        return delegateStr;
    }
    public void SetTimestamp(long value)
    {
        delegateStr = value;
    }
    public List<string> GetNotes()
    {
        return adopting;
    }
    protected void SetNotes(List<string> value)
    {
        adopting = value;
    }
}
