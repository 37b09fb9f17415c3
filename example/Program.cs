/*
 * Turns each line of the file named by the first argument into an AELEvent and prints one summary
 * line per event. Each line is split on '|' and its fields are assigned by position, and numeric
 * fields that do not parse become 0.
 */
using System;
using System.IO;

using DaldaVia;
using VelviRel;

namespace Example
{
    /// <summary>
    /// Reads an event file, one event a line with AELEvent's fields in order separated by '|', and
    /// prints each event's time, type and list text.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            foreach (string line in File.ReadAllLines(args[0]))
            {
                // Every line must split into at least fifteen fields (indices 0 to 14), or the
                // indexing below throws. Any extra fields are ignored.
                string[] f = line.Split('|');
                AELEvent e = new AELEvent
                {
                    Name = f[0],
                    Type = f[1],
                    MessageType = NumberUtilities.SafeStringToInt(f[2], 0),
                    Account = f[3],
                    UserName = f[4],
                    UserNumber = NumberUtilities.SafeStringToInt(f[5], 0),
                    Time = f[6],
                    ZoneText = f[7],
                    ZoneNumber = NumberUtilities.SafeStringToInt(f[8], 0),
                    AreaText = f[9],
                    AreaNumber = NumberUtilities.SafeStringToInt(f[10], 0),
                    ExtraText1 = f[11],
                    ExtraNumber1 = NumberUtilities.SafeStringToInt(f[12], 0),
                    ExtraText2 = f[13],
                    ExtraNumber2 = NumberUtilities.SafeStringToInt(f[14], 0)
                };
                // Prints the raw Time text, then the type name, then the list text, joined by " |
                // ".
                Console.WriteLine(e.Time + " | " + e.GetEventTypeDisplay() + " | " + e.GetEventDisplay());
            }
        }
    }
}
