using System;
using System.IO;
using System.Linq;

namespace Dalrilia.Common.Example
{
    /// <summary>
    /// Packs a forecast file into a protected .f5x and opens it again, as the forecasting program
    /// does: Example.exe [plan.f5.xml [password]].
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string xml = args.Length > 0 ? args[0] : FileHandler.GetLoadPath("Open forecast", FileFilter.XML);
            if (xml == null)
                return 0;
            string password = args.Length > 1 ? args[1] : null;

            // FileHandler splits paths on '\', so it is given the file name in its own folder.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(Path.GetFullPath(xml)));
            xml = Path.GetFileName(xml);

            if (!FileHandler.ZipF5(xml, password, false))
            {
                Console.WriteLine("Could not pack " + xml);
                return 1;
            }
            string f5x = xml.Replace(".f5.xml", ".f5x");
            string opened = FileHandler.UnZipF5(f5x, password);
            Console.WriteLine("Packed: " + f5x);
            Console.WriteLine("Opened: " + opened);
            Console.WriteLine(File.ReadLines(opened).FirstOrDefault());
            return 0;
        }
    }
}
