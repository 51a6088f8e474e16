/*
 * Saves two optional integer arguments as the timer and backup-deletion settings, reloads the
 * settings, and prints both values; a load failure prints its message, and the values still print.
 */
using System;
using SYDEVIA;

// Usage: Example [milliseconds days]
class Program
{
    static void Main(string[] args)
    {
        if (args.Length == 2)
        {
            ConfigInfo._Timer = int.Parse(args[0]);
            ConfigInfo._backupDeleteIntevar = int.Parse(args[1]);
            ConfigInfo.saveSettings();
        }
        try { ConfigInfo.LoadSettings(); }
        catch (Exception e) { Console.WriteLine(e.Message); }
        Console.WriteLine("timer: " + ConfigInfo._Timer + " ms");
        Console.WriteLine("backupDeleteIntevar: " + ConfigInfo._backupDeleteIntevar + " days");
    }
}
