/*
 * Tests the EvriTec COM class through its interface with xUnit: JSON indentation, XSD validation
 * of XML files and SFTP upload. The XML tests write the schema and documents to uniquely named
 * temp files and pass only their paths. The SFTP tests need a live server on this machine, and
 * they read its upload folder back from the local disk. Failure cases pin the exact messages, the
 * return codes and the step (krok) at which the upload stopped.
 */
using System;
using System.IO;
using Xunit;
using _COMEvriTec;

namespace EvriTec.Tests
{
    public class EvriTecTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own COM object.
        /// </summary>
        private readonly EvriTecIntf evriTec = new _COMEvriTec.EvriTec();

        // The server of scripts/serwer_sftp.sh.
        private static readonly string AdresSFTP = "127.0.0.1:" + (Environment.GetEnvironmentVariable("SFTP_PORT") ?? "2222");
        private const string FolderSFTP = "/home/evritec/upload";

        /// <summary>
        /// A single faktura element whose kwota must be a decimal, so "12.50" passes and "abc"
        /// fails.
        /// </summary>
        private const string XSD = "<?xml version=\"1.0\"?>\n<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">\n"
            + "<xs:element name=\"faktura\"><xs:complexType><xs:sequence>\n<xs:element name=\"kwota\" type=\"xs:decimal\"/>\n"
            + "</xs:sequence></xs:complexType></xs:element>\n</xs:schema>\n";

        private static string ZapiszPlik(string tresc, string rozszerzenie)
        {
            string sciezka = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + rozszerzenie);
            File.WriteAllText(sciezka, tresc);
            return sciezka;
        }

        [Fact]
        public void JSONFormatowanieWcinaZagniezdzonyJSON()
        {
            string jsonout = null, komunikat = null;
            // The comma inside "x,y" is part of a string value and must not start a new line;
            // nesting adds four spaces of indent per level.
            int ret = evriTec.JSONFormatowanie("{\"a\":{\"b\":[1,{\"c\":\"x,y\"}]},\"d\":\"e\"}", ref jsonout, ref komunikat);
            Assert.Equal(0, ret);
            Assert.Equal("", komunikat);
            string n = Environment.NewLine;
            Assert.Equal("{" + n + "    \"a\":{" + n + "        \"b\":[" + n + "            1," + n + "            {" + n
                + "                \"c\":\"x,y\"" + n + "            }" + n + "        ]" + n + "    }," + n + "    \"d\":\"e\"" + n + "}", jsonout);

            // Brackets and escaped quotes inside string values leave the layout alone.
            evriTec.JSONFormatowanie("{\"t\":\"a[b]\",\"q\":\"\\\"x,y\"}", ref jsonout, ref komunikat);
            Assert.Equal("{" + n + "    \"t\":\"a[b]\"," + n + "    \"q\":\"\\\"x,y\"" + n + "}", jsonout);

            // Both outputs are reset to null first, so the test shows that empty input sets them
            // to "" rather than leaving them untouched.
            jsonout = komunikat = null;
            Assert.Equal(0, evriTec.JSONFormatowanie("", ref jsonout, ref komunikat));
            Assert.Equal("", jsonout);
            Assert.Equal("", komunikat);
        }

        [Fact]
        public void XMLValidationPrzyjmujePoprawnyIOdrzucaBlednyPlik()
        {
            string xsd = ZapiszPlik(XSD, ".xsd");
            string message;

            Assert.Equal(0, evriTec.XMLValidation(ZapiszPlik("<?xml version=\"1.0\"?>\n<faktura>\n<kwota>12.50</kwota>\n</faktura>\n", ".xml"), xsd, out message));
            Assert.Equal("", message);

            Assert.Equal(1, evriTec.XMLValidation(ZapiszPlik("<?xml version=\"1.0\"?>\n<faktura>\n<kwota>abc</kwota>\n</faktura>\n", ".xml"), xsd, out message));
            Assert.Contains("kwota", message);
            Assert.Matches(@"Linia: 3, pozycja: \d+$", message);
        }

        [Fact]
        public void XMLValidationBezPlikuZwraca1()
        {
            string message;
            Assert.Equal(1, evriTec.XMLValidation("/brak/pliku.xml", ZapiszPlik(XSD, ".xsd"), out message));
            Assert.Equal("Brak pliku XML w podanej lokalizacji: /brak/pliku.xml", message);
        }

        [Fact]
        public void SFTPPrzesylaPlikBajtPoBajcie()
        {
            byte[] dane = new byte[70000];
            // A fixed seed gives the same 70000 bytes on every run, and random binary content
            // exposes any change made to the bytes in transit.
            new Random(7).NextBytes(dane);
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(plik, dane);
            string odcisk = File.ReadAllText("/tmp/evritec-sftp/odcisk").Trim();
            string errMsg;

            int ret = evriTec.SFTP_PrzeslijPlik(AdresSFTP, "evritec", "evritec", odcisk, FolderSFTP, plik, out errMsg);

            // The expected message wraps the path in doubled apostrophes.
            Assert.Equal("Transfer (SFTP) pliku ''" + plik + "'' zakończył się sukcesem.", errMsg);
            Assert.Equal(0, ret);
            Assert.Equal(dane, File.ReadAllBytes(FolderSFTP + "/" + Path.GetFileName(plik)));
            // The source file still exists after a successful upload, so this call does not delete
            // it.
            Assert.True(File.Exists(plik));
        }

        [Theory]
        [InlineData("", "Nie podano adresu IP (krok=0)")]
        [InlineData("127.0.0.1:abc", "Niepoprawny port (krok=0)")]
        [InlineData("127.0.0.1:0", "Niepoprawny port (krok=0)")]
        public void SFTPOdrzucaBlednyAdres(string adres, string oczekiwany)
        {
            string errMsg;
            // Address errors are caught at step 0, before any connection, so the local file
            // "/tmp/x" never has to exist; port 0 is rejected like a non-numeric port.
            Assert.Equal(-1, evriTec.SFTP_PrzeslijPlik(adres, "evritec", "evritec", "", FolderSFTP, "/tmp/x", out errMsg));
            Assert.Equal(oczekiwany, errMsg);
        }

        [Theory]
        [InlineData("zlehaslo", "")]
        [InlineData("evritec", "ssh-ed25519 255 AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA")]
        public void SFTPBezLogowaniaZwracaKrok3(string haslo, string odcisk)
        {
            string errMsg;
            // A wrong password, or a fingerprint set to something other than the server's key,
            // must both fail at step 3.
            Assert.Equal(-1, evriTec.SFTP_PrzeslijPlik(AdresSFTP, "evritec", haslo, odcisk, FolderSFTP, "/tmp/x", out errMsg));
            Assert.EndsWith("(krok=3)", errMsg);
        }
    }
}
