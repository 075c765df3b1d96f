/*
 * Drives the dialog that lists fiscal printouts read from JSON, checking the list, the detail pane
 * for each printout kind and the filters. Each test opens the form with several JSON documents,
 * one per line, and pumps the message loop so that binding updates land. It then reads grid cells
 * as the user sees them and selects rows by moving the list's BindingSource. Amounts are whole
 * hundredths and rates are hundredths of a percent, so 1500 shows as 15.00 and 2300 as 23.00%.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using EvriTec.Forms;

namespace EvriTec.Tests
{
    /// <summary>The receipts dialog, created as JSONParagonyWyswietl creates it; needs a display (Xvfb).</summary>
    public class FormParagonyJSONTests
    {
        // A receipt with a discount and the change entry listed before the one real payment.
        private const string Paragon7 = "{\"JPK\":{\"content\":[{\"paragon\":{\"nrDok\":10,\"pozycja\":["
            + "{\"towar\":{\"brutto\":1500,\"cena\":1000,\"idStPTU\":\"A\",\"ilosc\":\"1.5\",\"jm\":\"kg\",\"nazwa\":\"Ser\",\"oper\":false}},"
            + "{\"rabat\":{\"oper\":false,\"opis\":\"Rabat\",\"wart\":-250}},"
            + "{\"towar\":{\"brutto\":500,\"cena\":250,\"idStPTU\":\"B\",\"ilosc\":\"2.000\",\"jm\":\"szt\",\"nazwa\":\"Chleb\",\"oper\":true}}],"
            + "\"stPTU\":[{\"id\":\"A\",\"wart\":2300},{\"id\":\"B\",\"wart\":800}],"
            + "\"podsum\":{\"sumaNetto\":[{\"idStPTU\":\"A\",\"brutto\":1250,\"vat\":234},{\"idStPTU\":\"B\",\"brutto\":0,\"vat\":0}]},"
            + "\"total\":{\"zaplZwrot\":1250},\"platnosc\":[{\"reszta\":true,\"forma\":\"1\",\"wart\":750,\"nazwa\":\"reszta\"},"
            + "{\"reszta\":false,\"forma\":\"3\",\"wart\":2000,\"nazwa\":\"karta\"}],\"nrParag\":7,\"zakSprzed\":\"2026-12-01T10:05:00\"}}]}}";
        /// <summary>
        /// Two payments that are not change, forms 1 and 3, so the list names the payment "płatność
        /// mieszana".
        /// </summary>
        private const string Paragon9 = "{\"JPK\":{\"content\":[{\"paragon\":{\"pozycja\":[{\"towar\":{\"brutto\":100,\"cena\":100,\"idStPTU\":\"A\",\"ilosc\":\"1\",\"nazwa\":\"Bulka\"}}],"
            + "\"stPTU\":[],\"podsum\":{\"sumaNetto\":[]},\"total\":{\"zaplZwrot\":100},\"platnosc\":[{\"forma\":\"1\",\"wart\":50},{\"forma\":\"3\",\"wart\":50}],\"nrParag\":9,\"zakSprzed\":\"2026-12-01T10:30:00\"}}]}}";
        /// <summary>
        /// A cancelled receipt: the list shows its line count but no amounts or payment.
        /// </summary>
        private const string Anulowany8 = "{\"JPK\":{\"content\":[{\"paragAnul\":{\"pozycja\":[{\"towar\":{\"brutto\":300,\"cena\":300,\"idStPTU\":\"A\",\"ilosc\":\"1\",\"jm\":\"szt\",\"nazwa\":\"Mleko\"}}],"
            + "\"stPTU\":[{\"id\":\"A\",\"wart\":2300}],\"podsum\":{\"sumaNetto\":[{\"idStPTU\":\"A\",\"brutto\":300,\"vat\":56}]},\"nrParag\":8,\"zakSprzed\":\"2026-12-01T11:00:00\"}}]}}";
        /// <summary>
        /// The second zawart entry has an empty tekst array and adds nothing to the shown text.
        /// </summary>
        private static string Niefiskalny7(string tekst) => "{\"JPK\":{\"content\":[{\"wydrNiefisk\":{\"nrDok\":7,\"zawart\":[{\"tekst\":[\"RAPORT KASJERA\",\""
            + tekst + "\"]},{\"tekst\":[]}],\"zak\":\"2026-12-01T12:00:00\"}}]}}";
        /// <summary>
        /// Rate E is "ZW" rather than a number; it shows as "SP.ZW.PTU", and its net sales are
        /// listed as "Sprzedaż zwolniona".
        /// </summary>
        private const string Raport3 = "{\"JPK\":{\"content\":[{\"rapDob\":{\"nrRap\":3,\"rozpSprzed\":\"2026-12-01T08:00:00\",\"zakSprzed\":\"2026-12-01T20:00:00\","
            + "\"stPTU\":[{\"id\":\"A\",\"wart\":2300},{\"id\":\"E\",\"wart\":\"ZW\"}],\"sprzedPar\":{\"wartWgPTU\":[{\"idStPTU\":\"A\",\"netto\":1016,\"vat\":234},"
            + "{\"idStPTU\":\"E\",\"netto\":500,\"vat\":0}]},\"podatekNal\":234,\"sprzedBrutto\":1750,\"waluta\":\"PLN\",\"zdarzProgramL\":1,\"zdarzProgramO\":2,"
            + "\"zmBazyTow\":5,\"liczbaPar\":6,\"liczbaParAnul\":1,\"wartParAnul\":300,\"dokNiefisk\":4,\"zakRap\":\"2026-12-01T20:01:00\"}}]}}";

        /// <summary>
        /// The expected strings use a dot separator, so the culture is fixed for the thread that
        /// builds and fills the form.
        /// </summary>
        public FormParagonyJSONTests()
        {
            // A culture whose decimal separator is not a comma.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        private static FormParagonyJSON Otworz(params string[] linie)
        {
            // JSONIn takes all documents as one text, separated by newlines.
            var form = new FormParagonyJSON { JSONIn = string.Join(Environment.NewLine, linie) };
            form.Show();
            // Show only queues the load and binding work; DoEvents runs it before the test reads
            // controls.
            Application.DoEvents();
            return form;
        }

        private static T Znajdz<T>(Form form, string nazwa) where T : Control => (T)form.Controls.Find(nazwa, true)[0];

        private static string[][] Wiersze(Form form, string siatka)
        {
            Application.DoEvents();
            // FormattedValue gives each cell's text as displayed, after the grid's own formatting.
            return Znajdz<DataGridView>(form, siatka).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray()).ToArray();
        }

        /// <summary>
        /// The detail panes follow the list's BindingSource Position, so setting it acts like a
        /// user selecting the row.
        /// </summary>
        private static void Wybierz(Form form, int wiersz)
        {
            ((BindingSource)Znajdz<DataGridView>(form, "dgvWydruki").DataSource).Position = wiersz;
            form.Refresh();
            Application.DoEvents();
        }

        [Fact]
        public void PokazujeListeWydrukowISzczegolyKazdegoRodzaju()
        {
            using (var form = Otworz(Paragon7, Anulowany8, Niefiskalny7("Kasjer: Jan"), Raport3))
            {
                Assert.Equal("Ilość wydruków: 4", Znajdz<Label>(form, "lbWydrukiIloscPoz").Text);
                var lista = Wiersze(form, "dgvWydruki");
                // Index 2 is skipped. Total 12.50 is brutto 1500 plus discount -250; the first
                // payment is a change entry (750), so the real payment, karta, is shown: 2000 -
                // 750 = 1250.
                Assert.Equal(new[] { "Paragon", "7", "2", "15.00", "2.50", "12.50", "karta" }, lista[0].Where((v, i) => i != 2));
                Assert.Equal(new[] { "Paragon anulowany", "8", "1", "", "", "", "" }, lista[1].Where((v, i) => i != 2));
                Assert.Equal(new[] { "Wydruk niefiskalny", "7" }, lista[2].Take(2));
                Assert.Equal(new[] { "Raport dobowy", "3" }, lista[3].Take(2));

                Wybierz(form, 0);
                Assert.Equal("Paragon", Znajdz<Label>(form, "lbParagonOpis").Text);
                var pozycje = Wiersze(form, "dgvParagonPoz");
                // ilosc "1.5" is shown with three decimals as 1.500, and cena 1000 as 10.00.
                Assert.Equal(new[] { "1", "Ser", "10.00", "1.500", "15.00", "23.00%", "kg" }, pozycje[0]);
                Assert.Equal(new[] { "2", "Chleb", "2.50", "2.000", "5.00", "8.00%", "szt" }, pozycje[1]);
                var dgvParagonPoz = Znajdz<DataGridView>(form, "dgvParagonPoz");
                // Chleb carries oper true and is tinted red; Ser, with oper false, is not.
                Assert.Equal(Color.FromArgb(255, 147, 147), dgvParagonPoz.Rows[1].DefaultCellStyle.BackColor);
                Assert.NotEqual(Color.FromArgb(255, 147, 147), dgvParagonPoz.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal("Ilość pozycji paragonu: 2", Znajdz<Label>(form, "lbIloscPozParag").Text);
                // Only rate A has a row: 12.50 gross and 2.34 VAT from 1250 and 234; rate B, with
                // zero gross, does not appear.
                Assert.Equal(new[] { new[] { "23.00%", "A", "12.50", "2.34" } }, Wiersze(form, "dgvStawkiVAT"));

                Wybierz(form, 1);
                Assert.Equal("Paragon anulowany", Znajdz<Label>(form, "lbParagonOpis").Text);
                Assert.Equal(new[] { new[] { "1", "Mleko", "3.00", "1.000", "3.00", "23.00%", "szt" } }, Wiersze(form, "dgvParagonPoz"));

                Wybierz(form, 2);
                var tekst = Znajdz<TextBox>(form, "tbWydrukNiefisk");
                Assert.True(tekst.Visible);
                // Each tekst line ends with a newline, and a monospace font keeps printed columns
                // aligned.
                Assert.Equal("RAPORT KASJERA" + Environment.NewLine + "Kasjer: Jan" + Environment.NewLine, tekst.Text);
                Assert.Equal(FontFamily.GenericMonospace.Name, tekst.Font.FontFamily.Name);

                Wybierz(form, 3);
                Assert.Equal("3", Znajdz<Label>(form, "lbRDNrRaportu").Text);
                Assert.Equal(new[] { new[] { "PTU A", "23.00%" }, new[] { "E", "SP.ZW.PTU" } }, Wiersze(form, "dgvRapDobowyVATLista"));
                // Net 1016 shows as 10.16, the exempt 500 as 5.00, and the PTU total equals the
                // one taxed rate's 2.34.
                Assert.Equal(new[] { new[] { "Sprzedaż netto w stawce A", "10.16" }, new[] { "Sprzedaż zwolniona", "5.00" },
                    new[] { "Kwota PTU A", "2.34" }, new[] { "Suma PTU", "2.34" } }, Wiersze(form, "dgvRDVATSprzedaz"));
                Assert.Equal("PLN 17.50", Znajdz<Label>(form, "lbRDNaleznosc").Text);
                Assert.Equal("PLN", Znajdz<Label>(form, "lbRDWalutaEwid").Text);
                // One cancelled receipt worth 300 is shown as "(1) 3.00".
                Assert.Equal("(1) 3.00", Znajdz<Label>(form, "lbRDParagAnul").Text);
                Assert.Equal("4", Znajdz<Label>(form, "lbRDDokNiefisk").Text);

                Znajdz<Button>(form, "button1").PerformClick();
                // The button hides the form without disposing it; the using block disposes it.
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void FiltryZawezajaListe()
        {
            using (var form = Otworz(Paragon7, Paragon9, Anulowany8, Niefiskalny7("Kasjer: Jan"), Raport3))
            {
                Func<string> numery = () => string.Join(",", Wiersze(form, "dgvWydruki").Select(w => w[1]));
                // Column 7 is the payment column; Paragon9 is the second row, because rows keep
                // the input order.
                Assert.Equal("płatność mieszana", Wiersze(form, "dgvWydruki")[1][7]);

                var rodzaj = Znajdz<ComboBox>(form, "cbRodzajWydruku");
                rodzaj.SelectedIndex = 1;
                // Rodzaj index 1 keeps receipts only, so cancelled receipt 8 drops out.
                Assert.Equal("7,9", numery());
                rodzaj.SelectedIndex = 0;

                // The last row selected, then a filter that leaves fewer rows.
                Wybierz(form, 4);
                var numer = Znajdz<TextBox>(form, "tbNumer");
                numer.Text = "7";
                // Number 7 matches both receipt 7 and non-fiscal printout 7; selecting the last
                // row first checks that the list survives shrinking below the selected index.
                Assert.Equal("7,7", numery());
                // A receipt selected, then a filter that leaves none: its lines go too.
                Wybierz(form, 0);
                numer.Text = "99";
                Assert.Empty(Wiersze(form, "dgvWydruki"));
                // With no printout left, the receipt lines of the previously selected receipt must
                // clear as well.
                Assert.Empty(Wiersze(form, "dgvParagonPoz"));
                numer.Text = "";

                var rabat = Znajdz<ComboBox>(form, "cbPozycjeZRabatem");
                rabat.SelectedIndex = 1;
                Assert.Equal("7", numery());
                rabat.SelectedIndex = 2;
                // Index 1 keeps printouts that have a discount line (only 7), and index 2 keeps
                // all the others, including non-receipts.
                Assert.Equal("9,8,7,3", numery());
                rabat.SelectedIndex = 0;

                Znajdz<TextBox>(form, "tbSzukajWTresci").Text = "kasjera";
                // Typing alone does not filter; the search runs on the button click.
                Assert.Equal("7,9,8,7,3", numery());
                Znajdz<Button>(form, "btnSzukajWTresci").PerformClick();
                // The lower-case "kasjera" matches "RAPORT KASJERA", so the content search ignores
                // case.
                Assert.Equal(new[] { "Wydruk niefiskalny" }, Wiersze(form, "dgvWydruki").Select(w => w[0]));
            }
        }

        [Fact]
        public void PozniejszyWydrukZastepujeTenSamRodzajINumer()
        {
            using (var form = Otworz(Paragon7, Niefiskalny7("pierwszy"), Niefiskalny7("drugi")))
            {
                // The two non-fiscal printouts share the kind and number 7, so they take one row.
                Assert.Equal(new[] { "Paragon", "Wydruk niefiskalny" }, Wiersze(form, "dgvWydruki").Select(w => w[0]));
                Wybierz(form, 1);
                Assert.Contains("drugi", Znajdz<TextBox>(form, "tbWydrukNiefisk").Text);
            }
        }

        [Fact]
        public void PustyJSONZwraca0BezOkna()
        {
            string komunikat = null;
            // Empty input returns 0 with an empty message, and no receipts form is left open.
            Assert.Equal(0, ((_COMEvriTec.EvriTecIntf)new _COMEvriTec.EvriTec()).JSONParagonyWyswietl("", ref komunikat));
            Assert.Equal("", komunikat);
            Assert.Empty(Application.OpenForms.Cast<Form>().OfType<FormParagonyJSON>());
        }
    }
}
