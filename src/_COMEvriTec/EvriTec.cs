/*
 * Exposes four operations to COM callers, each catching its own exceptions and reporting failure
 * through an integer return code and a message parameter instead of throwing. JSON text is
 * reformatted by a shared helper or shown in a modal dialog. An XML file is checked against an XSD
 * schema, and the first validation event aborts the read via an exception. A file is uploaded over
 * SFTP with WinSCP after Dodatki splits host and port. The JSON and XML methods return 0 or 1,
 * while the upload returns 0 or -1.
 */
using EvriTec;
using EvriTec.Forms;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System;
using WinSCP;

namespace _COMEvriTec
{
    /// <summary>
    /// COM-visible implementation; with ClassInterfaceType.None callers reach members only through
    /// EvriTecIntf, so new public methods must also be added there.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AB1D589D-1C9C-40D3-B5E4-4DF88BFA85FC")]
    public class EvriTec : EvriTecIntf
    {
        /// <summary>
        /// Outputs are cleared first, so a failure in the helper leaves jsonout empty rather than
        /// holding the caller's old value; empty input succeeds with empty output.
        /// </summary>
        public int JSONFormatowanie(string json, ref string jsonout, ref string komunikat)
        {
            try
            {
                jsonout = "";
                komunikat = "";
                if (json == "") return 0;

                //format json
                jsonout = Narzedzia.JSONFormatuj(json);

                return 0;
            }
            catch (Exception e)
            {
                komunikat = e.Message;
                // The inner cause is added on its own line, e.g. "A" plus inner "B" gives "A\nB".
                if (e.InnerException != null) if (e.InnerException.Message != "") komunikat += "\n" + e.InnerException.Message;
                return 1;
            }
        }
        public int JSONParagonyWyswietl(string jsonparag, ref string komunikat)
        {
            try
            {
                komunikat = "";
                if (jsonparag == "") return 0;

                // ShowDialog blocks the COM call until the user closes the form, and the using
                // block disposes it afterwards.
                using (var formJSONParagony = new FormParagonyJSON { JSONIn = jsonparag })
                {
                    formJSONParagony.ShowDialog();
                }

                return 0;
            }
            catch (Exception e)
            {
                komunikat = e.Message;
                if (e.InnerException != null) if (e.InnerException.Message != "") komunikat += "\n" + e.InnerException.Message;
                return 1;
            }
        }

        /// <summary>
        /// Walidacja XML
        /// </summary>
        /// <param name="xml_path">Scieżka do pliku XML</param>
        /// <param name="xsd_path">Scieżka do pliku schematu XSD</param>
        /// <param name="message">Komunikat zwrócony do wywołującego w przypadku nieudanej walidacji</param>
        /// <returns>0 - udana walidacja, !=0 - błąd walidacji</returns>
        public int XMLValidation(string xml_path, string xsd_path, out string message)
        {
            message = "";
            try
            {
                // Checks run in order, so the first missing path or file decides the message; the
                // XSD is checked only after the XML file is found.
                if (xml_path == String.Empty) throw new Exception("Brak scieżki pliku XML");
                if (!System.IO.File.Exists(xml_path)) throw new Exception("Brak pliku XML w podanej lokalizacji: " + xml_path);
                if (xsd_path == String.Empty) throw new Exception("Brak ścieżki pliku schematu XSD");
                if (!System.IO.File.Exists(xsd_path)) throw new Exception("Brak pliku XSD w podanej lokalizacji: " + xsd_path);

                XmlReaderSettings settings = new XmlReaderSettings();
                // A null target namespace lets the schema's own targetNamespace apply.
                settings.Schemas.Add(null, xsd_path);
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
                settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation;
                // Because warnings are reported, the handler also fires on them, so a warning
                // fails validation exactly like an error.
                settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                settings.ValidationEventHandler += new ValidationEventHandler(ValidationEventHandler);

                XmlReader reader = XmlReader.Create(xml_path, settings);

                // Reading to the end drives validation; the handler's exception escapes Read,
                // finally closes the reader, and the outer catch turns it into return code 1.
                try
                {
                    while (reader.Read()) ;
                }
                finally
                {
                    reader.Close();
                }

                return 0;
            }
            catch (Exception e)
            {
                message = e.Message;
                return 1;
            }
        }

        /// <summary>
        /// Throwing stops validation at the first event and carries line and position into the
        /// message XMLValidation returns.
        /// </summary>
        private void ValidationEventHandler(object Sender, ValidationEventArgs e)
        {
            throw new Exception(e.Message + "\n\nLinia: " + e.Exception.LineNumber + ", pozycja: " + e.Exception.LinePosition);
        }

        public int SFTP_PrzeslijPlik(string AdresIP, string Uzytkownik, string Haslo, string OdciskPalca, string FolderZdalny, string SciezkaNazwaPliku, out string ErrMsg)
        {
            ErrMsg = string.Empty;
            // ret records the last step reached, so a failed session open ends the message with
            // "(krok=3)", and a bad address gives "(krok=0)".
            int ret = 0;
            try
            {
                string AdresIPOut;
                int Port;
                Dodatki.ParsujAdresIP(AdresIP, out AdresIPOut, out Port);
                ret = 1;
                // An empty fingerprint is passed as null so SshHostKeyFingerprint stays unset.
                SessionOptions sessionOptions = new SessionOptions
                {
                    Protocol = Protocol.Sftp,
                    HostName = AdresIPOut,
                    UserName = Uzytkownik,
                    Password = Haslo,
                    SshHostKeyFingerprint = OdciskPalca == string.Empty ? null : OdciskPalca
                };
                // Port 0 from the parser means none was given, so the session keeps its default
                // port.
                if (Port > 0) sessionOptions.PortNumber = Port;
                ret = 2;
                using (Session session = new Session())
                {
                    ret = 3;
                    // Connect
                    session.Open(sessionOptions);
                    ret = 4;

                    // Upload files
                    TransferOptions transferOptions = new TransferOptions();
                    ret = 5;
                    transferOptions.TransferMode = TransferMode.Binary;
                    ret = 6;
                    transferOptions.PreserveTimestamp = false;

                    // A trailing slash makes PutFiles treat the target as a folder, e.g. "/in"
                    // becomes "/in/", so the file keeps its local name.
                    FolderZdalny += FolderZdalny.EndsWith("/") ? "" : "/"; // dodaj / na końcu
                    ret = 7;
                    TransferOperationResult transferResult;
                    // The false argument keeps the local file after upload.
                    transferResult = session.PutFiles(SciezkaNazwaPliku, FolderZdalny, false, transferOptions);
                    ret = 8;
                    // Throw on any error
                    transferResult.Check();
                    ret = 9;

                    // Print results
                    ErrMsg = string.Format("Transfer (SFTP) pliku ''{0}'' zakończył się sukcesem.", transferResult.Transfers[0].FileName);
                    ret = 10;
                    session.Close();
                    ret = 11;
                }
                return 0;
            }
            catch (Exception e)
            {
                // Any failure returns -1 with the step counter appended to the message.
                ErrMsg = e.Message + " (krok=" + Convert.ToString(ret) + ")";
                return -1;
            }
        }
    }
}
