// Stand-in for the Glory CI-10 device: serves BrueBox on the URL given (default http://127.0.0.1:8081/)
// and takes cash typed on standard input: insert <value in EUR> [pieces]
using System;
using System.Globalization;
using System.Threading;

namespace Stubs.GloryCI10
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8081/";
            GloryDevice device = new GloryDevice(url);
            device.Start();
            Console.WriteLine($"Glory CI-10 stand-in: BrueBox on {url}. Put cash in with: insert <value in EUR> [pieces]");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                int pieces = 1;
                if (words.Length >= 2 && words.Length <= 3 && words[0] == "insert"
                    && decimal.TryParse(words[1], NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value)
                    && (words.Length == 2 || int.TryParse(words[2], out pieces)) && pieces > 0)
                {
                    Console.WriteLine(device.Insert(value, pieces));
                }
                else if (words.Length > 0)
                {
                    Console.WriteLine("usage: insert <value in EUR> [pieces]");
                }
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
