/*
 * Declares the COM interface through which clients call the four operations; the implementing
 * class exposes nothing beyond it, so these signatures are the whole COM contract, each returning
 * an integer status with message text in ref or out strings.
 */
using System;
using System.Runtime.InteropServices;

namespace _COMEvriTec
{
    [Guid("DB25A2F6-32A4-4ACA-9ACB-18E627924932")]
    public interface EvriTecIntf
    {
        int JSONFormatowanie(string json, ref string jsonout, ref string komunikat);
        int JSONParagonyWyswietl(string jsonparag, ref string komunikat);
        int XMLValidation(string xml_path, string xsd_path, out string message);
        /// <summary>
        /// Prześlij plik SFTP na zdalny folder
        /// </summary>
        /// <returns>0 - sukces, !=0 - nieudane wysłanie pliku</returns>
        int SFTP_PrzeslijPlik(string AdresIP, string Uzytkownik, string Haslo, string OdciskPalca, string FolderZdalny, string SciezkaNazwaPliku, out string ErrMsg);
    }
}
