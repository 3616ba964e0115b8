/*
 * Takes four command-line arguments (an XML input, a temporary path, an XSL-FO template and an
 * output file) and runs Transform.Do and then Transform.FOP, passing the temporary path to both.
 * Any exception sets exit code 1 and writes a log file.
 */
using System;
using System.IO;
using talnoza.XSL;

namespace talnoza.galririo.ImpresionDePlantillas
{
    internal class Program
    {
        private static string xmlpath = "";
        private static string tempPath = "";
        private static string xsfoOficio = "";
        private static string filePath = "";
        private static string carpetalog = "";

        static private void Main(string[] args)
        {
            try
            {
                xmlpath = args[0];
                tempPath = args[1];
                xsfoOficio = args[2];
                filePath = args[3];

                // Set before the transforms so that their failures are logged next to the output
                // file. If an argument is missing, this stays empty and the log lands in the
                // working directory.
                carpetalog = Path.GetDirectoryName(filePath);
                Transform.Do(xmlpath, tempPath, xsfoOficio, true);
                Transform.FOP(tempPath, filePath);
            }
            catch (Exception ex)
            {
                // Tells the caller that printing failed.
                Environment.ExitCode = 1;
                // A new GUID name gives each failure its own log file.
                String nombreArchivolog = Path.Combine(carpetalog, Guid.NewGuid() + ".txt");
                File.AppendAllText(nombreArchivolog, ex.Message + " \r\n xmlpath:"+ xmlpath + " -temppath: " + tempPath + " -xsfooficio: " + xsfoOficio + " -filepath: " + filePath);
            }
        }
    }
}
