/*
 * Stores a mix of byte arrays, counters, word lists and a Random behind getter and setter methods.
 * Nothing here generates, hashes or mixes values. Each field is only stored and returned. The
 * static members (shared counter, ticks, alphabet, word list, shared bytes) hold one value for the
 * whole program, while the rest belong to each pool. Every field stays null or zero until its
 * setter is called.
 */
using System;
using System.Collections.Generic;

public sealed class EntropyPool
{
    private byte[] saltBytes;
    private uint counter;
    private string[] labels;
    /// <summary>
    /// Static, so every EntropyPool and any static caller read and write the same counter.
    /// </summary>
    private static uint sharedCounter;
    private ulong hashState;
    private static long sharedTicks;
    private byte[] payloadBytes;
    private static List<char> alphabetChars;
    private static string[] wordList;
    private static byte[] sharedBytes;
    private char separator;
    private long timestamp;
    private Random random;
    public EntropyPool()
    {
    }
    public byte[] GetSaltBytes()
    {
        return saltBytes;
    }
    /// <summary>
    /// Protected in a sealed class, so this setter and the other protected ones can only be used
    /// from inside EntropyPool. From outside, those fields can be read but never assigned.
    /// </summary>
    protected void SetSaltBytes(byte[] value)
    {
        saltBytes = value;
    }
    public uint GetCounter()
    {
        return counter;
    }
    protected void SetCounter(uint value)
    {
        counter = value;
    }
    public string[] GetLabels()
    {
        return labels;
    }
    protected void SetLabels(string[] value)
    {
        labels = value;
    }
    public static uint GetSharedCounter()
    {
        return sharedCounter;
    }
    public static void SetSharedCounter(uint value)
    {
        sharedCounter = value;
    }
    public ulong GetHashState()
    {
        return hashState;
    }
    protected void SetHashState(ulong value)
    {
        hashState = value;
    }
    public static long GetSharedTicks()
    {
        return sharedTicks;
    }
    public static void SetSharedTicks(long value)
    {
        sharedTicks = value;
    }
    public byte[] GetPayloadBytes()
    {
        return payloadBytes;
    }
    /// <summary>
    /// Keeps the array reference rather than a copy, so the caller's later writes to the array are
    /// visible through GetPayloadBytes.
    /// </summary>
    public void SetPayloadBytes(byte[] value)
    {
        payloadBytes = value;
    }
    public static List<char> GetAlphabetChars()
    {
        return alphabetChars;
    }
    public static void SetAlphabetChars(List<char> value)
    {
        alphabetChars = value;
    }
    public static string[] GetWordList()
    {
        return wordList;
    }
    public static void SetWordList(string[] value)
    {
        wordList = value;
    }
    public static byte[] GetSharedBytes()
    {
        return sharedBytes;
    }
    public static void SetSharedBytes(byte[] value)
    {
        sharedBytes = value;
    }
    public char GetSeparator()
    {
        return separator;
    }
    public void SetSeparator(char value)
    {
        separator = value;
    }
    public long GetTimestamp()
    {
        return timestamp;
    }
    protected void SetTimestamp(long value)
    {
        timestamp = value;
    }
    /// <summary>
    /// Returns null until SetRandom has been called, so callers must set a Random before drawing
    /// numbers from it.
    /// </summary>
    public Random GetRandom()
    {
        return random;
    }
    public void SetRandom(Random value)
    {
        random = value;
    }
}
