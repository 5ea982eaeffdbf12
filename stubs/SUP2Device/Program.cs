// Stand-in for the SUP2 generator, a device that these machines lack. It is no copy of any
// firmware: it keeps the settings that the commands set, answers "*A" to a command and value it
// accepts and "*N" to one it refuses, answers "GET:" from what it holds, and writes each frame it
// got with its answer as one line to standard error. It talks on standard input and output, so
// socat links it to a pseudo terminal:
//   socat pty,raw,echo=0,link=/tmp/ttySUP2 EXEC:"mono SUP2Device.exe"
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Ixsalia.misc.SUP2.Device
{
    /// <summary>
    /// The generator's settings and its answers to the program's commands.
    /// </summary>
    public class Generator
    {
        /// <summary>
        /// Firmware version as the device reports it, one decimal digit: 23 is 2.3.
        /// </summary>
        private const string VERSION = "23";

        /// <summary>
        /// What each setting may hold, as the program's own lists and checks have it.
        /// </summary>
        private static readonly Dictionary<string, string> ranges = new Dictionary<string, string>
        {
            { "FREQ", "^(87[5-9][0-9]|8[89][0-9]{2}|9[0-9]{3}|10[0-7][0-9]{2}|10800)$" },
            { "POW", "^(8[89]|9[0-9]|10[0-9]|11[0-8])$" },
            { "ADEV", "^([0-9]{1,3}|[0-8][0-9]{3}|9000)$" },
            { "INPL", "^([0-9]{1,2}|100)$" },
            { "PREE", "^(0|50|75)$" },
            { "RDSY", "^([0-9]|[12][0-9]|3[01])$" },
            { "RDST", "^.{0,32}$" },
            { "RDSP", "^.{0,16}$" },
            { "RDS", "^(ON|OFF)$" },
            { "TA", "^(ON|OFF)$" },
            { "TP", "^(ON|OFF)$" },
            { "LIM", "^(ON|OFF)$" },
            { "RF", "^(ON|OFF)$" },
            { "MUTE", "^(ON|OFF)$" },
            { "MODE", "^(STEREO|MONO)$" },
            { "INPM", "^(ANALOG|DIGITAL)$" },
        };

        /// <summary>
        /// The settings in the order "GET:" reports them. FRE1 to FRE3 are the stored presets;
        /// FREQ and MODE are held but not reported.
        /// </summary>
        private static readonly string[] reported =
        {
            "FRE1", "FRE2", "FRE3", "POW", "RDS", "RDST", "RDSP", "RDSY", "TP", "TA",
            "INPM", "INPL", "PREE", "ADEV", "LIM", "RF", "MUTE"
        };

        private Dictionary<string, string> settings = new Dictionary<string, string>
        {
            { "FRE1", "8970" }, { "FRE2", "9825" }, { "FRE3", "10430" }, { "FREQ", "8970" },
            { "POW", "100" }, { "RDS", "ON" }, { "RDST", "SUP2 Pruefgenerator" },
            { "RDSP", "SUP2    TEST    " }, { "RDSY", "10" }, { "TP", "ON" }, { "TA", "OFF" },
            { "INPM", "DIGITAL" }, { "INPL", "50" }, { "PREE", "50" }, { "ADEV", "7500" },
            { "LIM", "OFF" }, { "RF", "OFF" }, { "MUTE", "ON" }, { "MODE", "MONO" },
        };

        /// <summary>
        /// Answers one command, the frame's text between '*' and the line feed, with "\*" already
        /// turned back into '*'.
        /// </summary>
        public string Answer(string command)
        {
            if (command == "GET:")
            {
                StringBuilder reply = new StringBuilder("*VERS:" + VERSION + "\n");
                foreach (string setting in reported)
                {
                    reply.Append("*" + setting + ":" + this.settings[setting] + "\n");
                }
                return reply.ToString();
            }

            int colon = command.IndexOf(':');
            string name = colon < 0 ? command : command.Substring(0, colon);
            string value = command.Substring(colon + 1);
            string pattern;
            if (colon < 0 || !ranges.TryGetValue(name, out pattern) || !Regex.IsMatch(value, pattern))
            {
                return "*N\n";
            }
            // The programme service is always held as its 16 characters.
            this.settings[name] = name == "RDSP" ? value.PadRight(16) : value;
            return "*A\n";
        }
    }

    public static class Program
    {
        /// <summary>
        /// Reads frames from standard input until it ends. A frame starts at an unescaped '*' and
        /// ends at a line feed.
        /// </summary>
        public static void Main()
        {
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            Generator generator = new Generator();
            List<byte> frame = null;
            bool escaped = false;
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b == '*' && !escaped)
                {
                    frame = new List<byte>();
                }
                else if (frame != null && b == '\n')
                {
                    string command = Encoding.ASCII.GetString(frame.ToArray());
                    string answer = generator.Answer(command.Replace("\\*", "*"));
                    byte[] reply = Encoding.ASCII.GetBytes(answer);
                    output.Write(reply, 0, reply.Length);
                    output.Flush();
                    Console.Error.WriteLine("*" + command + " -> " + answer.Replace("\n", "\\n"));
                    frame = null;
                }
                else if (frame != null)
                {
                    frame.Add((byte)b);
                }
                escaped = b == '\\';
            }
        }
    }
}
