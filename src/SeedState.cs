using System;
using System.Collections.Generic;

/// <summary>
/// Plain holder. No member reads or changes another, and getters hand back the stored array, list
/// or Random itself, so a caller's changes show here.
/// </summary>
public sealed class SeedState
{
    private long counter;
    private byte[] keyBytes;
    private Random random;
    private List<string> labels;
    private byte[] saltBytes;
    /// <summary>
    /// Static, so every instance shares one alphabet and one rounds value.
    /// </summary>
    private static char[] alphabet;
    private static int rounds;
    private Random secondaryRandom;
    private List<byte> tokens;
    /// <summary>
    /// Nothing is set here. References stay null and numbers zero until a setter runs.
    /// </summary>
    public SeedState()
    {
    }
    public long GetCounter()
    {
        return counter;
    }
    public void SetCounter(long value)
    {
        counter = value;
    }
    public byte[] GetKeyBytes()
    {
        return keyBytes;
    }
    public void SetKeyBytes(byte[] value)
    {
        keyBytes = value;
    }
    public Random GetRandom()
    {
        return random;
    }
    /// <summary>
    /// The class is sealed, so protected setters can only be called from inside it.
    /// </summary>
    protected void SetRandom(Random value)
    {
        random = value;
    }
    public List<string> GetLabels()
    {
        return labels;
    }
    public void SetLabels(List<string> value)
    {
        labels = value;
    }
    public byte[] GetSaltBytes()
    {
        return saltBytes;
    }
    protected void SetSaltBytes(byte[] value)
    {
        saltBytes = value;
    }
    public static char[] GetAlphabet()
    {
        return alphabet;
    }
    public static void SetAlphabet(char[] value)
    {
        alphabet = value;
    }
    public static int GetRounds()
    {
        return rounds;
    }
    public static void SetRounds(int value)
    {
        rounds = value;
    }
    public Random GetSecondaryRandom()
    {
        return secondaryRandom;
    }
    protected void SetSecondaryRandom(Random value)
    {
        secondaryRandom = value;
    }
    public List<byte> GetTokens()
    {
        return tokens;
    }
    protected void SetTokens(List<byte> value)
    {
        tokens = value;
    }
}
