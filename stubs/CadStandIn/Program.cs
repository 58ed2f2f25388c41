// Stand-in for the CAD host program, which is not rebuilt: fleDrawing starts the program that the
// first line of Acadpath.txt names with the path of a drawing. This one opens nothing; it reports
// the path it was asked to open on standard output and appends it to CadStandIn.log beside itself.
using System;
using System.IO;

namespace CadStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string file = string.Join(" ", args);
            Console.WriteLine(file);
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CadStandIn.log"), file + Environment.NewLine);
            return 0;
        }
    }
}
