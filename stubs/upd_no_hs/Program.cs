// Stand-in for the generator's firmware updater upd_no_hs.exe, the maker's separate program, which
// these machines lack. It flashes nothing: it reads the firmware file it is given and reports file,
// size, port and baud rate on one line to standard output and to upd_no_hs.log beside itself.
// Called as the program calls the updater: upd_no_hs.exe FILE -PORT -BAUDRATE
using System;
using System.IO;

namespace Ixsalia.misc.SUP2.Updater
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Aufruf: upd_no_hs.exe DATEI -PORT -BAUDRATE");
                return 1;
            }
            // File name, port and baud rate, one argument each.
            string file = args[0];
            string port = args[1].TrimStart('-');
            string baudRate = args[2].TrimStart('-');

            byte[] firmware = File.ReadAllBytes(file);
            string line = "Firmware " + file + ", " + firmware.Length + " Bytes, Port " + port
                + ", " + baudRate + " Baud (nichts geflasht)";
            Console.WriteLine(line);
            // The program names this file with a Windows backslash before its name, which Mono
            // leaves in the path.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));
            File.AppendAllText(Path.Combine(folder, "upd_no_hs.log"), line + Environment.NewLine);
            return 0;
        }
    }
}
