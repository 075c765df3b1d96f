/*
 * Runs one method of the EvriTec COM class from the command line, chosen by the first argument,
 * with the remaining arguments as its file paths or connection details. JSON input is read from
 * the named file before the call. The method's return value is printed and becomes the exit code,
 * followed by any output text and message. An unknown command or a wrong argument count prints
 * usage and exits with 2.
 */
using System;
using System.IO;
using _COMEvriTec;

namespace Przyklad
{
    /// <summary>
    /// Host example: creates the COM class as a host program would and calls it through EvriTecIntf.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// COM objects and the Windows Forms dialog that JSONParagonyWyswietl can open expect a
        /// single-threaded apartment on the calling thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            EvriTecIntf evriTec = new _COMEvriTec.EvriTec();
            string komunikat = "", wynik = "";
            int ret;
            // With no arguments the switch sees "" and falls to the usage text; each when guard
            // sends a wrong argument count there too.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "JSONFormatowanie" when args.Length == 2:
                    ret = evriTec.JSONFormatowanie(File.ReadAllText(args[1]), ref wynik, ref komunikat);
                    break;
                case "JSONParagonyWyswietl" when args.Length == 2:
                    ret = evriTec.JSONParagonyWyswietl(File.ReadAllText(args[1]), ref komunikat);
                    break;
                case "XMLValidation" when args.Length == 3:
                    ret = evriTec.XMLValidation(args[1], args[2], out komunikat);
                    break;
                case "SFTP_PrzeslijPlik" when args.Length == 7:
                    ret = evriTec.SFTP_PrzeslijPlik(args[1], args[2], args[3], args[4], args[5], args[6], out komunikat);
                    break;
                default:
                    Console.Error.WriteLine("Użycie: Przyklad.exe JSONFormatowanie plik.json | JSONParagonyWyswietl plik.json | XMLValidation plik.xml plik.xsd");
                    Console.Error.WriteLine("        | SFTP_PrzeslijPlik AdresIP[:port] Uzytkownik Haslo OdciskPalca FolderZdalny SciezkaNazwaPliku");
                    return 2;
            }
            Console.WriteLine("Wynik: " + ret);
            // Only JSONFormatowanie fills wynik; the other calls leave it "", so nothing extra is
            // printed.
            if (wynik != "") Console.WriteLine(wynik);
            if (komunikat != "") Console.WriteLine("Komunikat: " + komunikat);
            return ret;
        }
    }
}
