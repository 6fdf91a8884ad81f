/*
 * Sends a message to two sinks: the log file with a newline added, then the console.
 */
using System;

public static class Notifier
{
    public static void NotifyLogged(string text)
    {
        Dispatch(text + Environment.NewLine,
                new Action<string>(Logger.AppendToFile));
        Dispatch(text,
                new Action<string>(Logger.WriteLine));
    }
    public static void Dispatch(string text, Action<string> action)
    {
        action(text);
    }
}
