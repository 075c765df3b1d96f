/*
 * Shows the contents of a fiscal printer memory read in a filterable list with a detail pane,
 * taking JSON text that holds one document per line. The Shown handler parses JSONIn into Wydruk
 * entries in ListaWydrukow. PokazListeWydrukow then filters those entries into bsWydruki, and the
 * type, number, discount and text controls each call the same filter again. Every change of the
 * current row in bsWydruki runs WczytajPozycjeParagonu. That method reads content[0] of the chosen
 * document and fills either the receipt grids, the non-fiscal text box or the daily report panel.
 * JSONIn must be set before the form is shown, because it is read only at that point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using EvriTec.Klasy;

namespace EvriTec.Forms
{
    public class FormParagonyJSON : Form
    {
        /// <summary>
        /// Input text made of JSON documents separated by Environment.NewLine, each parsed on its
        /// own. Empty lines are skipped, and null or empty input leaves the list empty.
        /// </summary>
        public string JSONIn;

        /// <summary>
        /// Every parsed printout, in input order apart from replaced entries. The grid never binds
        /// to it directly, only to filtered copies made by PokazListeWydrukow.
        /// </summary>
        private BindingList<Wydruk> ListaWydrukow = new BindingList<Wydruk>();
        /// <summary>
        /// Rows of the selected receipt. The list is cleared and refilled on each selection and is
        /// bound to bsPozycjeParagonu.
        /// </summary>
        private BindingList<ParagonPozycja> ParagonPozycje = new BindingList<ParagonPozycja>();
        /// <summary>
        /// Per-rate VAT totals of the selected receipt, rebuilt the same way as ParagonPozycje and
        /// bound to bsVATSuma.
        /// </summary>
        private BindingList<ParagonPodsumowanieVATPozycja> SumaVATPozycje = new BindingList<ParagonPodsumowanieVATPozycja>();

        /// <summary>
        /// Background for cancelled receipts and cancelled positions, also used by the legend
        /// swatch panel6.
        /// </summary>
        private readonly Color KolorAnulowany = Color.FromArgb(255, 147, 147);

        public FormParagonyJSON()
        {
            InitializeComponent();

            // Even rows get a beige background, and the row style is set from inside each cell
            // paint.
            dgvParagonPoz.CellPainting += (s, e) => { if (e.RowIndex % 2 == 0) ((DataGridView) s).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Beige; };
            dgvStawkiVAT.CellPainting += (s, e) => { if (e.RowIndex % 2 == 0) ((DataGridView) s).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Beige; };
            // Replaces the designer colour so that the legend swatch matches the colour used for
            // cancelled positions.
            panel6.BackColor = KolorAnulowany;

            // A fixed-width font keeps the columns of the non-fiscal printout text aligned.
            tbWydrukNiefisk.Font = new Font(FontFamily.GenericMonospace, tbWydrukNiefisk.Font.Size);

            // Display text maps to the type filter value. The null stored for "<Wszystkie>" turns
            // the type filter off in PokazListeWydrukow.
            Dictionary<string, object> cbWydruki = new Dictionary<string, object>();
            cbWydruki.Add("<Wszystkie>", null);
            cbWydruki.Add("Paragony", ERodzajWydruku.Paragon);
            cbWydruki.Add("Paragony anulowane", ERodzajWydruku.ParagonAnul);
            cbWydruki.Add("Wydruki niefiskalne", ERodzajWydruku.WydrukNiefisk);
            cbWydruki.Add("Raporty dobowe", ERodzajWydruku.RaportDobowy);
            cbRodzajWydruku.DataSource = new BindingSource(cbWydruki, null);
            cbRodzajWydruku.DisplayMember = "key";
            cbRodzajWydruku.ValueMember = "value";
            // The index is set before the handler below is attached, so this selection does not
            // run a filter pass.
            cbRodzajWydruku.SelectedIndex = 0;
            cbRodzajWydruku.SelectedIndexChanged += (s, e) => { PokazListeWydrukow(); };

            // Each key press in the number box runs the filter, in addition to the TextChanged
            // handler wired in InitializeComponent.
            tbNumer.KeyPress += (s, e) => { PokazListeWydrukow(); };

            // InitializeComponent has already wired the SelectedIndexChanged handler, so this runs
            // one filter pass over the still empty list.
            cbPozycjeZRabatem.SelectedIndex = 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormParagonyJSON_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form whichever child control has focus. The
            // cast works because the Escape character code equals Keys.Escape.
            switch ((Keys)e.KeyChar)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Loading waits for Shown, so a JSONIn assigned after construction is still read.
        /// </summary>
        private void FormParagonyJSON_Shown(object sender, EventArgs e)
        {
            WczytajListeWydrukow();
            PokazListeWydrukow();
        }

        /// <summary>
        /// Rebuilds ListaWydrukow from JSONIn. Each line is classified by the first non-null of
        /// paragon, paragAnul, wydrNiefisk and rapDob in content[0], and other elements of content
        /// are not read. A line whose content is null or empty, or whose content[0] has none of the
        /// four, adds nothing.
        /// </summary>
        private void WczytajListeWydrukow()
        {
            ListaWydrukow.Clear();
            if (string.IsNullOrEmpty(JSONIn)) return;

            foreach (string JSON in JSONIn.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Where(x => x.Length > 0))
            {
                // A line that is not valid JSON makes Deserialize throw, which stops the loading
                // of the lines after it.
                JavaScriptSerializer js = new JavaScriptSerializer();
                var rp = js.Deserialize<JSONStruktury.Rootobject>(JSON);
                if (rp.JPK.content != null && rp.JPK.content.Count() > 0)
                {
                    Wydruk wdr = new Wydruk();
                    // The raw line is kept for the case-insensitive text search.
                    wdr.TxtContent = JSON;
                    if (rp.JPK.content[0].paragon != null)
                    {
                        wdr.RODZAJ_WYDRUKU = ERodzajWydruku.Paragon;
                        wdr.NUMER = rp.JPK.content[0].paragon.nrParag.ToString();
                        wdr.DATA = rp.JPK.content[0].paragon.zakSprzed.ToLocalTime();
                        wdr.JSON = rp;
                        // Positions without a towar are not counted.
                        wdr.ILOSC_POZ = rp.JPK.content[0].paragon.pozycja.Where(p => p.towar != null).Count();
                        // Amounts arrive as whole hundredths, so a zaplZwrot of 1999 gives 19.99.
                        wdr.WARTOSC_CSB_PO_RABACIE = (double)rp.JPK.content[0].paragon.total.zaplZwrot / 100;
                        // Only the first position with a rabat is used, and its wart is negated.
                        // With no rabat the value stays null, which the discount filter treats as
                        // an entry without a discount.
                        wdr.WARTOSC_RABAT = rp.JPK.content[0].paragon.pozycja.Where(p => p.rabat != null).FirstOrDefault() == null ? (double?)null : -1 * ((double)rp.JPK.content[0].paragon.pozycja.Where(p => p.rabat != null).FirstOrDefault().rabat.wart / 100);
                        // A null discount adds 0, so without a rabat both totals are equal. With
                        // zaplZwrot 1000 and wart -250 the three values are 10.00, 2.50 and 12.50.
                        wdr.WARTOSC_CSB_PRZED_RABATEM = wdr.WARTOSC_CSB_PO_RABACIE + wdr.WARTOSC_RABAT.GetValueOrDefault();

                        // With no payment entries the payment fields stay unset.
                        if (rp.JPK.content[0].paragon.platnosc.Count() > 0)
                        {
                            // Entries with reszta set are not counted as payments. Two or more
                            // remaining entries give the mixed-payment code "-1", and none leaves
                            // the fields unset.
                            var plat = rp.JPK.content[0].paragon.platnosc.Where(p => !p.reszta).ToList();
                            if (plat.Count > 1)
                            {
                                wdr.FORMA_PLATNOSCI = "-1";
                                wdr.FORMA_PLATNOSCI_NAZWA = "płatność mieszana";
                            }
                            else if (plat.Count == 1)
                            {
                                // The one real payment. A blank name is shown as "gotówka".
                                wdr.FORMA_PLATNOSCI = plat[0].forma;
                                if (!string.IsNullOrEmpty(plat[0].nazwa))
                                    wdr.FORMA_PLATNOSCI_NAZWA = plat[0].nazwa;
                                else
                                    wdr.FORMA_PLATNOSCI_NAZWA = "gotówka";
                            }
                        }

                        // Receipts are appended without a duplicate check, unlike non-fiscal
                        // printouts and daily reports.
                        ListaWydrukow.Add(wdr);
                    }
                    else if (rp.JPK.content[0].paragAnul != null)
                    {
                        wdr.RODZAJ_WYDRUKU = ERodzajWydruku.ParagonAnul;
                        wdr.NUMER = rp.JPK.content[0].paragAnul.nrParag.ToString();
                        wdr.DATA = rp.JPK.content[0].paragAnul.zakSprzed.ToLocalTime();
                        wdr.JSON = rp;
                        wdr.ILOSC_POZ = rp.JPK.content[0].paragAnul.pozycja.Where(p => p.towar != null).Count();
                        // A cancelled receipt has no amounts, so it passes the "NIE" discount
                        // filter and fails the "TAK" one.
                        wdr.WARTOSC_CSB_PO_RABACIE = null;
                        wdr.WARTOSC_RABAT = null;
                        wdr.WARTOSC_CSB_PRZED_RABATEM = null;
                        ListaWydrukow.Add(wdr);
                    }
                    else if (rp.JPK.content[0].wydrNiefisk != null)
                    {
                        wdr.RODZAJ_WYDRUKU = ERodzajWydruku.WydrukNiefisk;
                        wdr.NUMER = rp.JPK.content[0].wydrNiefisk.nrDok.ToString();
                        wdr.DATA = rp.JPK.content[0].wydrNiefisk.zak.ToLocalTime();
                        wdr.JSON = rp;
                        wdr.ILOSC_POZ = null;
                        wdr.WARTOSC_CSB_PRZED_RABATEM = null;
                        wdr.WARTOSC_RABAT = null;
                        // Non-fiscal printouts and daily reports replace any earlier entry of the
                        // same type and NUMER, so the later line in JSONIn wins.
                        var o = ListaWydrukow.Where(p => p.NUMER == wdr.NUMER && p.RODZAJ_WYDRUKU == wdr.RODZAJ_WYDRUKU).FirstOrDefault();
                        // Wydruk is a struct, so the boxed value is never null: with no earlier
                        // entry, o is an empty Wydruk that Remove does not find.
                        if ((object)o != null)
                            ListaWydrukow.Remove(o);
                        ListaWydrukow.Add(wdr);
                    }
                    else if (rp.JPK.content[0].rapDob != null)
                    {
                        wdr.RODZAJ_WYDRUKU = ERodzajWydruku.RaportDobowy;
                        wdr.NUMER = rp.JPK.content[0].rapDob.nrRap.ToString();
                        wdr.DATA = rp.JPK.content[0].rapDob.zakRap.ToLocalTime();
                        wdr.JSON = rp;
                        wdr.ILOSC_POZ = null;
                        wdr.WARTOSC_CSB_PRZED_RABATEM = null;
                        wdr.WARTOSC_RABAT = null;
                        // Uses the same replacement rule as non-fiscal printouts, keyed on type
                        // and NUMER.
                        var o = ListaWydrukow.Where(p => p.NUMER == wdr.NUMER && p.RODZAJ_WYDRUKU == wdr.RODZAJ_WYDRUKU).FirstOrDefault();
                        if ((object)o != null)
                            ListaWydrukow.Remove(o);
                        ListaWydrukow.Add(wdr);
                    }
                }
            }
        }

        /// <summary>
        /// Applies all filters to ListaWydrukow and binds the result as a new list, so bsWydruki
        /// holds a snapshot. Later changes to ListaWydrukow show only after the next call.
        /// </summary>
        private void PokazListeWydrukow()
        {
            // All filters must pass. The type filter is off when its value is null. NUMER must
            // contain the box text, so "12" keeps 12, 112 and 120. Discount index 1 keeps entries
            // with WARTOSC_RABAT, index 2 keeps entries without it, and index 0 keeps both. The
            // raw JSON line must contain the search text, ignoring case.
            var lista = ListaWydrukow.Where(w => cbRodzajWydruku.SelectedValue == null || w.RODZAJ_WYDRUKU == (ERodzajWydruku)cbRodzajWydruku.SelectedValue).Where(x => string.IsNullOrEmpty(tbNumer.Text.Trim()) || x.NUMER.Contains(tbNumer.Text)).Where(x => cbPozycjeZRabatem.SelectedIndex != 1 || x.WARTOSC_RABAT.HasValue).Where(x => cbPozycjeZRabatem.SelectedIndex != 2 || !x.WARTOSC_RABAT.HasValue).Where(x => string.IsNullOrEmpty(tbSzukajWTresci.Text) || x.TxtContent.ToUpper().Contains(tbSzukajWTresci.Text.ToUpper())).ToList();
            // Mono's DataGridView moves its current cell to the old position while it rebuilds
            // the rows, so a position past the end of a shorter, non-empty list is brought in first.
            if (lista.Count > 0 && bsWydruki.Position >= lista.Count) bsWydruki.Position = lista.Count - 1;
            bsWydruki.DataSource = lista;
            // Mono raises no CurrentChanged when the list becomes empty, so the details of the
            // printout that was selected are cleared here.
            if (lista.Count == 0) WczytajPozycjeParagonu();
        }

        /// <summary>
        /// Keeps the count label in step with the filtered list each time the binding changes.
        /// </summary>
        private void bsWydruki_ListChanged(object sender, ListChangedEventArgs e)
        {
            lbWydrukiIloscPoz.Text = String.Format("Ilość wydruków: {0:#,##0}", bsWydruki.Count);
        }

        /// <summary>
        /// Fills the detail pane for bsWydruki.Current. The shared lists and the text box are
        /// cleared first, so with no current item the pane is left empty. Otherwise only the panel
        /// matching the printout type is made visible and docked to fill.
        /// </summary>
        private void WczytajPozycjeParagonu()
        {
            JSONStruktury.Pozycja[] pozycje = null;
            JSONStruktury.Stptu[] vat = null;
            JSONStruktury.Sumanetto[] vats = null;
            ParagonPozycje.Clear();
            SumaVATPozycje.Clear();
            tbWydrukNiefisk.Clear();
            if (bsWydruki.Current != null)
            {
                Wydruk wdr = (Wydruk)bsWydruki.Current;
                lbParagonOpis.Text = wdr.RODZAJ_WYDRUKU_OPIS;
                pnlParagonSzczeg.Visible = wdr.RODZAJ_WYDRUKU == ERodzajWydruku.Paragon || wdr.RODZAJ_WYDRUKU == ERodzajWydruku.ParagonAnul;
                pnlWydrukNiefisk.Visible = wdr.RODZAJ_WYDRUKU == ERodzajWydruku.WydrukNiefisk;
                pnlRaportDobowy.Visible = wdr.RODZAJ_WYDRUKU == ERodzajWydruku.RaportDobowy;
                if (wdr.RODZAJ_WYDRUKU == ERodzajWydruku.Paragon || wdr.RODZAJ_WYDRUKU == ERodzajWydruku.ParagonAnul)
                {
                    pnlParagonSzczeg.Dock = DockStyle.Fill;
                    // The title is blue for a receipt and red for a cancelled one.
                    if (wdr.RODZAJ_WYDRUKU == ERodzajWydruku.Paragon) lbParagonOpis.ForeColor = Color.Blue; else lbParagonOpis.ForeColor = Color.Red;

                    if (wdr.RODZAJ_WYDRUKU == ERodzajWydruku.Paragon)
                    {
                        // Only positions with a towar become rows, so grid row indexes match the
                        // items of ParagonPozycje that the painting handlers read through
                        // bsPozycjeParagonu.
                        pozycje = wdr.JSON.JPK.content[0].paragon.pozycja.Where(t => t.towar != null).ToArray();
                        vat = wdr.JSON.JPK.content[0].paragon.stPTU;
                        vats = wdr.JSON.JPK.content[0].paragon.podsum.sumaNetto;
                    }
                    else if (wdr.RODZAJ_WYDRUKU == ERodzajWydruku.ParagonAnul)
                    {
                        pozycje = wdr.JSON.JPK.content[0].paragAnul.pozycja.Where(t => t.towar != null).ToArray();
                        vat = wdr.JSON.JPK.content[0].paragAnul.stPTU;
                        vats = wdr.JSON.JPK.content[0].paragAnul.podsum.sumaNetto;
                    }

                    if (pozycje != null && pozycje.Count() > 0)
                    {
                        foreach (JSONStruktury.Pozycja poz in pozycje)
                        {
                            ParagonPozycja pozycja = new ParagonPozycja();
                            pozycja.NAZWA_TOWARU = poz.towar.nazwa;
                            pozycja.NAZWA_JED = poz.towar.jm;
                            pozycja.PTU = poz.towar.idStPTU;
                            // The label is looked up by idStPTU in the receipt's own rate table.
                            pozycja.NAZWA_VAT = ZwrocNazweVAT(vat, poz.towar.idStPTU);
                            double il;
                            // The quantity arrives with a dot, whatever the current culture. For
                            // example, "1.5" gives 1.5. A failed parse leaves ILOSC at its default.
                            if (double.TryParse(poz.towar.ilosc, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out il))
                            {
                                pozycja.ILOSC = il;
                            }
                            // cena and brutto are hundredths, so 1250 gives 12.50.
                            pozycja.CENA = (double)poz.towar.cena / 100;
                            pozycja.WARTOSC = (double)poz.towar.brutto / 100;
                            // OPERACJA set to true marks a cancelled position. Both the row
                            // painting and the Lp colouring read it.
                            pozycja.OPERACJA = poz.towar.oper;
                            ParagonPozycje.Add(pozycja);
                        }

                        bsPozycjeParagonu.DataSource = ParagonPozycje;
                    }
                    if (vats != null && vats.Count() > 0)
                    {
                        // Rates whose vat is 0 are left out of the summary.
                        foreach (JSONStruktury.Sumanetto vt in vats.Where(x => x.vat > 0))
                        {
                            ParagonPodsumowanieVATPozycja sVAT = new ParagonPodsumowanieVATPozycja();
                            sVAT.PTU = vt.idStPTU;
                            sVAT.NAZWA_VAT = ZwrocNazweVAT(vat, vt.idStPTU);
                            sVAT.WARTOSC_BRUTTO = (double)vt.brutto / 100;
                            sVAT.WARTOSC_VAT = (double)vt.vat / 100;
                            SumaVATPozycje.Add(sVAT);
                        }
                    }

                    // The summary panel grows with the number of rates. With a header of 25, rows
                    // of 22 and three rates, the height is 25 + 66 + 25 = 116 pixels.
                    panel4.Height = dgvStawkiVAT.ColumnHeadersHeight + dgvStawkiVAT.RowTemplate.Height * SumaVATPozycje.Count + 25;
                    bsVATSuma.DataSource = SumaVATPozycje;
                }
                else if (wdr.RODZAJ_WYDRUKU == ERodzajWydruku.WydrukNiefisk)
                {
                    string zwartosc = "";
                    pnlWydrukNiefisk.Dock = DockStyle.Fill;
                    tbWydrukNiefisk.Clear();

                    // The tekst lines of each zawart block are joined with newlines, and each
                    // block ends with a newline. Blocks with no lines add nothing.
                    foreach (JSONStruktury.Zawart zw in wdr.JSON.JPK.content[0].wydrNiefisk.zawart)
                    {
                        if (zw.tekst.Count() > 0)
                        {
                            zwartosc += String.Join(Environment.NewLine, zw.tekst) + Environment.NewLine;
                        }
                    }
                    tbWydrukNiefisk.Text = zwartosc;
                }
                else if (wdr.RODZAJ_WYDRUKU == ERodzajWydruku.RaportDobowy)
                {
                    pnlRaportDobowy.Dock = DockStyle.Fill;

                    lbRDNrRaportu.Text = wdr.JSON.JPK.content[0].rapDob.nrRap.ToString("#,##0");
                    lbRDDataRozpSprzed.Text = wdr.JSON.JPK.content[0].rapDob.rozpSprzed.ToLocalTime().ToString();
                    lbRDDataZakSprzed.Text = wdr.JSON.JPK.content[0].rapDob.zakSprzed.ToLocalTime().ToString();

                    Dictionary<string, string> rapDobowyVATLista = new Dictionary<string, string>();
                    // A wart of "ZW", in any case, is shown as exempt under the bare id. Other
                    // rates are shown as wart/100 under "PTU " plus id, so 2300 gives 23.00 with
                    // the current culture's separator. Dictionary.Add throws on a repeated key.
                    foreach (Stptu v in wdr.JSON.JPK.content[0].rapDob.stPTU)
                    {
                        if (v.wart.ToString().ToUpper() != "ZW")
                            rapDobowyVATLista.Add("PTU " + v.id, (((decimal)(Int32)v.wart) / 100).ToString("#0.00") + "%");
                        else
                            rapDobowyVATLista.Add(v.id, "SP.ZW.PTU");
                    }

                    bsRapDobowyVATLista.DataSource = rapDobowyVATLista;
                    // The height fits every row (row count times row height, plus 10), because the
                    // grid has no scroll bars.
                    pnlRDStawkiVATLista.Height = bsRapDobowyVATLista.Count * dgvRapDobowyVATLista.RowTemplate.Height + 10;

                    // The id of the exempt rate, or empty when there is none. Sales in that rate
                    // are labelled as exempt and get no tax row.
                    Stptu plZW = wdr.JSON.JPK.content[0].rapDob.stPTU.Where(v => v.wart.ToString().ToUpper() == "ZW").FirstOrDefault();
                    string plZWSt = "";
                    if (plZW != null)
                        plZWSt = plZW.id;

                    // Rows are added in this order: net sales per rate, then tax per non-exempt
                    // rate, then the total taken from podatekNal.
                    Dictionary<string, string> rapDobowyVATSprzedaz = new Dictionary<string, string>();
                    foreach (Wartwgptu s in wdr.JSON.JPK.content[0].rapDob.sprzedPar.wartWgPTU)
                    {
                        if (s.idStPTU.ToUpper() != plZWSt)
                            rapDobowyVATSprzedaz.Add("Sprzedaż netto w stawce " + s.idStPTU, ((decimal)s.netto / 100).ToString("#0.00"));
                        else
                            rapDobowyVATSprzedaz.Add("Sprzedaż zwolniona", ((decimal)s.netto / 100).ToString("#0.00"));
                    }
                    foreach (Wartwgptu s in wdr.JSON.JPK.content[0].rapDob.sprzedPar.wartWgPTU)
                    {
                        if (s.idStPTU.ToUpper() != plZWSt)
                            rapDobowyVATSprzedaz.Add("Kwota PTU " + s.idStPTU, ((decimal)s.vat / 100).ToString("#0.00"));
                    }
                    rapDobowyVATSprzedaz.Add("Suma PTU", ((decimal)wdr.JSON.JPK.content[0].rapDob.podatekNal / 100).ToString("#,##0.00"));

                    bsRapDobowyVATSprzed.DataSource = rapDobowyVATSprzedaz;
                    pnlRDKwotaWStawkach.Height = bsRapDobowyVATSprzed.Count * dgvRDVATSprzedaz.RowTemplate.Height + 10;

                    // Gross sales arrive in hundredths and are shown with a PLN prefix.
                    lbRDNaleznosc.Text = ((decimal)wdr.JSON.JPK.content[0].rapDob.sprzedBrutto / 100).ToString("PLN #,##0.00");

                    lbRDWalutaEwid.Text = wdr.JSON.JPK.content[0].rapDob.waluta.ToString();
                    lbRDSytAwaryjne.Text = wdr.JSON.JPK.content[0].rapDob.sytAwaryjne.ToString("#,##0");
                    lbRDProgramowanieL.Text = wdr.JSON.JPK.content[0].rapDob.zdarzProgramL.ToString("#,##0");
                    lbRDProgramowanieO.Text = wdr.JSON.JPK.content[0].rapDob.zdarzProgramO.ToString("#,##0");
                    lbRDZmianyWbazie.Text = wdr.JSON.JPK.content[0].rapDob.zmBazyTow.ToString("#,##0");
                    lbRDParagony.Text = wdr.JSON.JPK.content[0].rapDob.liczbaPar.ToString("#,##0");
                    // Shows the count in brackets and then the value, so 3 and 1550 give "(3)
                    // 15.50".
                    lbRDParagAnul.Text = string.Format("({0:#,##0}) {1:#,##0.00}", wdr.JSON.JPK.content[0].rapDob.liczbaParAnul, (decimal)wdr.JSON.JPK.content[0].rapDob.wartParAnul / 100);
                    lbRDDokNiefisk.Text = wdr.JSON.JPK.content[0].rapDob.dokNiefisk.ToString("#,##0");

                }
            }
        }

        private void bsWydruki_CurrentChanged(object sender, EventArgs e)
        {
            WczytajPozycjeParagonu();
        }

        /// <summary>
        /// Returns the display label of rate ptu from tablicavat. A null or empty table, or an
        /// unknown id, gives "". When wart reads as an integer the result is wart/100 with a
        /// percent sign, so 800 gives "8.00%". Otherwise wart's text is returned unchanged.
        /// </summary>
        private string ZwrocNazweVAT(JSONStruktury.Stptu[] tablicavat, string ptu)
        {
            if (tablicavat == null || tablicavat.Count() == 0)
                return "";

            var v = tablicavat.Where(v2 => v2.id == ptu).FirstOrDefault();
            if (v != null)
            {
                int o;
                if (Int32.TryParse(v.wart.ToString(), out o))
                {
                    return ((double)o / 100).ToString("#0.00") + "%";
                }
                else
                    return v.wart.ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Keeps the position count label in step with the receipt grid.
        /// </summary>
        private void bsPozycjeParagonu_ListChanged(object sender, ListChangedEventArgs e)
        {
            lbIloscPozParag.Text = String.Format("Ilość pozycji paragonu: {0:#,##0}", bsPozycjeParagonu.Count);
        }

        /// <summary>
        /// Even rows of the printout list turn beige, and row -1 is skipped.
        /// </summary>
        private void dgvWydruki_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex > -1)
                if (e.RowIndex % 2 == 0) dgvWydruki.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Beige;
        }

        /// <summary>
        /// A cancelled position takes the cancel colour across the whole row. Other even rows turn
        /// beige.
        /// </summary>
        private void dgvParagonPoz_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (((ParagonPozycja)bsPozycjeParagonu[e.RowIndex]).OPERACJA)
                    dgvParagonPoz.Rows[e.RowIndex].DefaultCellStyle.BackColor = KolorAnulowany;
                else
                {
                    if (e.RowIndex % 2 == 0) dgvParagonPoz.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Beige;
                }
            }
        }

        /// <summary>
        /// Clearing every selection keeps the summary grid display-only.
        /// </summary>
        private void dgvStawkiVAT_SelectionChanged(object sender, EventArgs e)
        {
            dgvStawkiVAT.ClearSelection();
        }

        /// <summary>
        /// Column 0 has no bound property. It shows a running number starting at 1 and a status
        /// colour: the cancel colour when the position or the whole receipt is cancelled, otherwise
        /// PaleGreen. It reads bsWydruki.Current, which holds the receipt whose positions are
        /// shown.
        /// </summary>
        private void dgvParagonPoz_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 0)
                {
                    e.Value = e.RowIndex + 1;
                    if (((ParagonPozycja)bsPozycjeParagonu[e.RowIndex]).OPERACJA || ((Wydruk)bsWydruki.Current).RODZAJ_WYDRUKU == ERodzajWydruku.ParagonAnul)
                        e.CellStyle.BackColor = KolorAnulowany;
                    else
                        e.CellStyle.BackColor = Color.PaleGreen;
                }
            }
        }

        /// <summary>
        /// The number filter runs on every text change.
        /// </summary>
        private void tbNumer_TextChanged(object sender, EventArgs e)
        {
            PokazListeWydrukow();
        }

        private void cbPozycjeZRabatem_SelectedIndexChanged(object sender, EventArgs e)
        {
            PokazListeWydrukow();
        }

        private void btnSzukajWTresci_Click(object sender, EventArgs e)
        {
            PokazListeWydrukow();
        }

        private void tbSzukajWTresci_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The text search runs only on Enter or on the button, not on each keystroke.
            if ((Keys)e.KeyChar == Keys.Enter) PokazListeWydrukow();
        }

        /// <summary>
        /// Colours the first column by printout type: green for a receipt, the cancel colour for a
        /// cancelled receipt, blue for a non-fiscal printout and yellow for a daily report.
        /// </summary>
        private void dgvWydruki_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 0)
                {
                    if (((Wydruk)bsWydruki[e.RowIndex]).RODZAJ_WYDRUKU == ERodzajWydruku.Paragon)
                        e.CellStyle.BackColor = Color.PaleGreen;
                    else if (((Wydruk)bsWydruki[e.RowIndex]).RODZAJ_WYDRUKU == ERodzajWydruku.ParagonAnul)
                        e.CellStyle.BackColor = KolorAnulowany;
                    else if (((Wydruk)bsWydruki[e.RowIndex]).RODZAJ_WYDRUKU == ERodzajWydruku.WydrukNiefisk)
                        e.CellStyle.BackColor = Color.PowderBlue;
                    else if (((Wydruk)bsWydruki[e.RowIndex]).RODZAJ_WYDRUKU == ERodzajWydruku.RaportDobowy)
                        e.CellStyle.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Keeps the rate list of the daily report display-only.
        /// </summary>
        private void dgvRapDobowyVATLista_SelectionChanged(object sender, EventArgs e)
        {
            dgvRapDobowyVATLista.ClearSelection();
        }

        private void pnlRDStopka_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the sales table of the daily report display-only.
        /// </summary>
        private void dgvRDVATSprzedaz_SelectionChanged(object sender, EventArgs e)
        {
            dgvRDVATSprzedaz.ClearSelection();
        }

        #region Designer generated

        /// <summary>
        /// Holds the ImageList and the BindingSources created with it, which are disposed together
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires most event handlers. Column DataPropertyName values must
        /// match the properties of Wydruk, ParagonPozycja and ParagonPodsumowanieVATPozycja for the
        /// grids to fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParagonyJSON));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSzukajWTresci = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tbSzukajWTresci = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lbWydrukiIloscPoz = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvWydruki = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsWydruki = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbPozycjeZRabatem = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbRodzajWydruku = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbWydruki = new System.Windows.Forms.Label();
            this.tbNumer = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlRaportDobowy = new System.Windows.Forms.Panel();
            this.pnlRDStopka = new System.Windows.Forms.Panel();
            this.lbRDNaleznosc = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lbRDDokNiefisk = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lbRDSytAwaryjne = new System.Windows.Forms.Label();
            this.lbRDParagAnul = new System.Windows.Forms.Label();
            this.lbRDWalutaEwid = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbRDParagony = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lbRDProgramowanieL = new System.Windows.Forms.Label();
            this.lbRDZmianyWbazie = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lbRDProgramowanieO = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlRDKwotaWStawkach = new System.Windows.Forms.Panel();
            this.dgvRDVATSprzedaz = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsRapDobowyVATSprzed = new System.Windows.Forms.BindingSource(this.components);
            this.pnlRDStawkiVATLista = new System.Windows.Forms.Panel();
            this.dgvRapDobowyVATLista = new System.Windows.Forms.DataGridView();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsRapDobowyVATLista = new System.Windows.Forms.BindingSource(this.components);
            this.pnlRDNaglowek = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.lbRDDataZakSprzed = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbRDNrRaportu = new System.Windows.Forms.Label();
            this.lbRDDataRozpSprzed = new System.Windows.Forms.Label();
            this.pnlWydrukNiefisk = new System.Windows.Forms.Panel();
            this.tbWydrukNiefisk = new System.Windows.Forms.TextBox();
            this.pnlParagonSzczeg = new System.Windows.Forms.Panel();
            this.dgvParagonPoz = new System.Windows.Forms.DataGridView();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsPozycjeParagonu = new System.Windows.Forms.BindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lbIloscPozParag = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvStawkiVAT = new System.Windows.Forms.DataGridView();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsVATSuma = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbParagonOpis = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWydruki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWydruki)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlRaportDobowy.SuspendLayout();
            this.pnlRDStopka.SuspendLayout();
            this.pnlRDKwotaWStawkach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRDVATSprzedaz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRapDobowyVATSprzed)).BeginInit();
            this.pnlRDStawkiVATLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapDobowyVATLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRapDobowyVATLista)).BeginInit();
            this.pnlRDNaglowek.SuspendLayout();
            this.pnlWydrukNiefisk.SuspendLayout();
            this.pnlParagonSzczeg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParagonPoz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPozycjeParagonu)).BeginInit();
            this.panel4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStawkiVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVATSuma)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSzukajWTresci);
            this.panel1.Controls.Add(this.tbSzukajWTresci);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lbWydrukiIloscPoz);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(4, 752);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1266, 33);
            this.panel1.TabIndex = 0;
            // 
            // btnSzukajWTresci
            // 
            this.btnSzukajWTresci.ImageIndex = 0;
            this.btnSzukajWTresci.ImageList = this.imageList1;
            this.btnSzukajWTresci.Location = new System.Drawing.Point(691, 6);
            this.btnSzukajWTresci.Name = "btnSzukajWTresci";
            this.btnSzukajWTresci.Size = new System.Drawing.Size(42, 23);
            this.btnSzukajWTresci.TabIndex = 9;
            this.btnSzukajWTresci.UseVisualStyleBackColor = true;
            this.btnSzukajWTresci.Click += new System.EventHandler(this.btnSzukajWTresci_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "lupa.png");
            // 
            // tbSzukajWTresci
            // 
            this.tbSzukajWTresci.Location = new System.Drawing.Point(361, 6);
            this.tbSzukajWTresci.Name = "tbSzukajWTresci";
            this.tbSzukajWTresci.Size = new System.Drawing.Size(326, 21);
            this.tbSzukajWTresci.TabIndex = 8;
            this.tbSzukajWTresci.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSzukajWTresci_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(221, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(134, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Szukaj w treści wydruków:";
            // 
            // lbWydrukiIloscPoz
            // 
            this.lbWydrukiIloscPoz.AutoSize = true;
            this.lbWydrukiIloscPoz.Location = new System.Drawing.Point(3, 4);
            this.lbWydrukiIloscPoz.Name = "lbWydrukiIloscPoz";
            this.lbWydrukiIloscPoz.Size = new System.Drawing.Size(35, 13);
            this.lbWydrukiIloscPoz.TabIndex = 6;
            this.lbWydrukiIloscPoz.Text = "label1";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(1177, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(86, 26);
            this.button1.TabIndex = 0;
            this.button1.Text = "Zamknij";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(4, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvWydruki);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1MinSize = 450;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlRaportDobowy);
            this.splitContainer1.Panel2.Controls.Add(this.pnlWydrukNiefisk);
            this.splitContainer1.Panel2.Controls.Add(this.pnlParagonSzczeg);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2MinSize = 570;
            this.splitContainer1.Size = new System.Drawing.Size(1266, 748);
            this.splitContainer1.SplitterDistance = 624;
            this.splitContainer1.TabIndex = 1;
            // 
            // dgvWydruki
            // 
            this.dgvWydruki.AllowUserToAddRows = false;
            this.dgvWydruki.AllowUserToDeleteRows = false;
            this.dgvWydruki.AllowUserToResizeRows = false;
            this.dgvWydruki.AutoGenerateColumns = false;
            this.dgvWydruki.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWydruki.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvWydruki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWydruki.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column17,
            this.Column18,
            this.Column21});
            this.dgvWydruki.DataSource = this.bsWydruki;
            this.dgvWydruki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWydruki.Location = new System.Drawing.Point(0, 74);
            this.dgvWydruki.Name = "dgvWydruki";
            this.dgvWydruki.ReadOnly = true;
            this.dgvWydruki.RowHeadersVisible = false;
            this.dgvWydruki.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvWydruki.Size = new System.Drawing.Size(624, 674);
            this.dgvWydruki.TabIndex = 1;
            this.dgvWydruki.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvWydruki_CellFormatting);
            this.dgvWydruki.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvWydruki_RowPrePaint);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.DataPropertyName = "RODZAJ_WYDRUKU_OPIS";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle18;
            this.Column1.HeaderText = "Rodzaj";
            this.Column1.MinimumWidth = 80;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 120;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "NUMER";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle19;
            this.Column2.HeaderText = "Numer";
            this.Column2.MinimumWidth = 50;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 70;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "DATA";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "yyyy-MM-dd HH:mm:ss";
            this.Column3.DefaultCellStyle = dataGridViewCellStyle20;
            this.Column3.HeaderText = "Data";
            this.Column3.MinimumWidth = 90;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 140;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "ILOSC_POZ";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle21;
            this.Column4.HeaderText = "Ilość pozycji";
            this.Column4.MinimumWidth = 50;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 70;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "WARTOSC_CSB_PRZED_RABATEM";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "#,##0.00";
            this.Column5.DefaultCellStyle = dataGridViewCellStyle22;
            this.Column5.HeaderText = "Wartość przed rabatem";
            this.Column5.MinimumWidth = 60;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "WARTOSC_RABAT";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "#,##0.00";
            this.Column17.DefaultCellStyle = dataGridViewCellStyle23;
            this.Column17.HeaderText = "Rabat";
            this.Column17.MinimumWidth = 60;
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            // 
            // Column18
            // 
            this.Column18.DataPropertyName = "WARTOSC_CSB_PO_RABACIE";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "#,##0.00";
            this.Column18.DefaultCellStyle = dataGridViewCellStyle24;
            this.Column18.HeaderText = "Wartość po rabacie";
            this.Column18.MinimumWidth = 60;
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = "FORMA_PLATNOSCI_NAZWA";
            this.Column21.HeaderText = "Forma płatności";
            this.Column21.MinimumWidth = 100;
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Width = 120;
            // 
            // bsWydruki
            // 
            this.bsWydruki.AllowNew = false;
            this.bsWydruki.CurrentChanged += new System.EventHandler(this.bsWydruki_CurrentChanged);
            this.bsWydruki.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsWydruki_ListChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbPozycjeZRabatem);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbRodzajWydruku);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lbWydruki);
            this.groupBox1.Controls.Add(this.tbNumer);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(624, 74);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // cbPozycjeZRabatem
            // 
            this.cbPozycjeZRabatem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPozycjeZRabatem.FormattingEnabled = true;
            this.cbPozycjeZRabatem.Items.AddRange(new object[] {
            "<nie uwzglęniaj>",
            "TAK",
            "NIE"});
            this.cbPozycjeZRabatem.Location = new System.Drawing.Point(211, 46);
            this.cbPozycjeZRabatem.Name = "cbPozycjeZRabatem";
            this.cbPozycjeZRabatem.Size = new System.Drawing.Size(111, 21);
            this.cbPozycjeZRabatem.TabIndex = 6;
            this.cbPozycjeZRabatem.SelectedIndexChanged += new System.EventHandler(this.cbPozycjeZRabatem_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(208, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Pozycje z rabatem:";
            // 
            // cbRodzajWydruku
            // 
            this.cbRodzajWydruku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodzajWydruku.FormattingEnabled = true;
            this.cbRodzajWydruku.Location = new System.Drawing.Point(6, 46);
            this.cbRodzajWydruku.Name = "cbRodzajWydruku";
            this.cbRodzajWydruku.Size = new System.Drawing.Size(199, 21);
            this.cbRodzajWydruku.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Rodzaj wydruku:";
            // 
            // lbWydruki
            // 
            this.lbWydruki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbWydruki.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWydruki.ForeColor = System.Drawing.Color.Blue;
            this.lbWydruki.Location = new System.Drawing.Point(14, 12);
            this.lbWydruki.Name = "lbWydruki";
            this.lbWydruki.Size = new System.Drawing.Size(598, 17);
            this.lbWydruki.TabIndex = 0;
            this.lbWydruki.Text = "Wydruki";
            this.lbWydruki.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbNumer
            // 
            this.tbNumer.Location = new System.Drawing.Point(328, 46);
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.Size = new System.Drawing.Size(52, 21);
            this.tbNumer.TabIndex = 4;
            this.tbNumer.TextChanged += new System.EventHandler(this.tbNumer_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(325, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Numer:";
            // 
            // pnlRaportDobowy
            // 
            this.pnlRaportDobowy.Controls.Add(this.pnlRDStopka);
            this.pnlRaportDobowy.Controls.Add(this.pnlRDKwotaWStawkach);
            this.pnlRaportDobowy.Controls.Add(this.pnlRDStawkiVATLista);
            this.pnlRaportDobowy.Controls.Add(this.pnlRDNaglowek);
            this.pnlRaportDobowy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pnlRaportDobowy.Location = new System.Drawing.Point(9, 497);
            this.pnlRaportDobowy.Name = "pnlRaportDobowy";
            this.pnlRaportDobowy.Size = new System.Drawing.Size(416, 239);
            this.pnlRaportDobowy.TabIndex = 3;
            // 
            // pnlRDStopka
            // 
            this.pnlRDStopka.Controls.Add(this.lbRDNaleznosc);
            this.pnlRDStopka.Controls.Add(this.label19);
            this.pnlRDStopka.Controls.Add(this.lbRDDokNiefisk);
            this.pnlRDStopka.Controls.Add(this.label16);
            this.pnlRDStopka.Controls.Add(this.label22);
            this.pnlRDStopka.Controls.Add(this.lbRDSytAwaryjne);
            this.pnlRDStopka.Controls.Add(this.lbRDParagAnul);
            this.pnlRDStopka.Controls.Add(this.lbRDWalutaEwid);
            this.pnlRDStopka.Controls.Add(this.label18);
            this.pnlRDStopka.Controls.Add(this.label13);
            this.pnlRDStopka.Controls.Add(this.lbRDParagony);
            this.pnlRDStopka.Controls.Add(this.label12);
            this.pnlRDStopka.Controls.Add(this.label17);
            this.pnlRDStopka.Controls.Add(this.lbRDProgramowanieL);
            this.pnlRDStopka.Controls.Add(this.lbRDZmianyWbazie);
            this.pnlRDStopka.Controls.Add(this.label8);
            this.pnlRDStopka.Controls.Add(this.label20);
            this.pnlRDStopka.Controls.Add(this.label14);
            this.pnlRDStopka.Controls.Add(this.lbRDProgramowanieO);
            this.pnlRDStopka.Controls.Add(this.label15);
            this.pnlRDStopka.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRDStopka.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pnlRDStopka.Location = new System.Drawing.Point(0, 213);
            this.pnlRDStopka.Name = "pnlRDStopka";
            this.pnlRDStopka.Size = new System.Drawing.Size(416, 296);
            this.pnlRDStopka.TabIndex = 9;
            this.pnlRDStopka.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlRDStopka_Paint);
            // 
            // lbRDNaleznosc
            // 
            this.lbRDNaleznosc.AutoSize = true;
            this.lbRDNaleznosc.ForeColor = System.Drawing.Color.Maroon;
            this.lbRDNaleznosc.Location = new System.Drawing.Point(164, 3);
            this.lbRDNaleznosc.Name = "lbRDNaleznosc";
            this.lbRDNaleznosc.Size = new System.Drawing.Size(39, 14);
            this.lbRDNaleznosc.TabIndex = 30;
            this.lbRDNaleznosc.Text = "        ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(94, 3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 14);
            this.label19.TabIndex = 29;
            this.label19.Text = "Należność:";
            // 
            // lbRDDokNiefisk
            // 
            this.lbRDDokNiefisk.AutoSize = true;
            this.lbRDDokNiefisk.ForeColor = System.Drawing.Color.Maroon;
            this.lbRDDokNiefisk.Location = new System.Drawing.Point(164, 251);
            this.lbRDDokNiefisk.Name = "lbRDDokNiefisk";
            this.lbRDDokNiefisk.Size = new System.Drawing.Size(39, 14);
            this.lbRDDokNiefisk.TabIndex = 28;
            this.lbRDDokNiefisk.Text = "        ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(37, 146);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(278, 14);
            this.label16.TabIndex = 18;
            this.label16.Text = "O - online zgodnie z protokołem komunikacyjnym:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(25, 251);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(133, 14);
            this.label22.TabIndex = 27;
            this.label22.Text = "Dokumenty niefiskalne:";
            // 
            // lbRDSytAwaryjne
            // 
            this.lbRDSytAwaryjne.AutoSize = true;
            this.lbRDSytAwaryjne.ForeColor = System.Drawing.Color.Maroon;
            this.lbRDSytAwaryjne.Location = new System.Drawing.Point(164, 76);
            this.lbRDSytAwaryjne.Name = "lbRDSytAwaryjne";
            this.lbRDSytAwaryjne.Size = new System.Drawing.Size(39, 14);
            this.lbRDSytAwaryjne.TabIndex = 13;
            this.lbRDSytAwaryjne.Text = "        ";
            // 
            // lbRDParagAnul
            // 
            this.lbRDParagAnul.AutoSize = true;
            this.lbRDParagAnul.ForeColor = System.Drawing.Color.Maroon;
            this.lbRDParagAnul.Location = new System.Drawing.Point(164, 229);
            this.lbRDParagAnul.Name = "lbRDParagAnul";
            this.lbRDParagAnul.Size = new System.Drawing.Size(39, 14);
            this.lbRDParagAnul.TabIndex = 26;
            this.lbRDParagAnul.Text = "        ";
            // 
            // lbRDWalutaEwid
            // 
            this.lbRDWalutaEwid.AutoSize = true;
            this.lbRDWalutaEwid.ForeColor = System.Drawing.Color.Maroon;
            this.lbRDWalutaEwid.Location = new System.Drawing.Point(164, 24);
            this.lbRDWalutaEwid.Name = "lbRDWalutaEwid";
            this.lbRDWalutaEwid.Size = new System.Drawing.Size(39, 14);
            this.lbRDWalutaEwid.TabIndex = 11;
            this.lbRDWalutaEwid.Text = "        ";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(34, 229);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(124, 14);
            this.label18.TabIndex = 25;
            this.label18.Text = "Paragony anulowane:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(37, 122);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(245, 14);
            this.label13.TabIndex = 14;
            this.label13.Text = "L - wykonane przez użytkownika lub serwis:";
            // 
            // lbRDParagony
            // 
            this.lbRDParagony.AutoSize = true;
            this.lbRDParagony.ForeColor = System.Drawing.Color.Maroon;
            this.lbRDParagony.Location = new System.Drawing.Point(164, 206);
            this.lbRDParagony.Name = "lbRDParagony";
            this.lbRDParagony.Size = new System.Drawing.Size(39, 14);
            this.lbRDParagony.TabIndex = 24;
            this.lbRDParagony.Text = "        ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(37, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(121, 14);
            this.label12.TabIndex = 10;
            this.label12.Text = "Waluta ewidencyjna:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(97, 206);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 14);
            this.label17.TabIndex = 23;
            this.label17.Text = "Paragony:";
            // 
            // lbRDProgramowanieL
            // 
            this.lbRDProgramowanieL.AutoSize = true;
            this.lbRDProgramowanieL.ForeColor = System.Drawing.Color.Maroon;
            this.lbRDProgramowanieL.Location = new System.Drawing.Point(321, 122);
            this.lbRDProgramowanieL.Name = "lbRDProgramowanieL";
            this.lbRDProgramowanieL.Size = new System.Drawing.Size(39, 14);
            this.lbRDProgramowanieL.TabIndex = 15;
            this.lbRDProgramowanieL.Text = "        ";
            // 
            // lbRDZmianyWbazie
            // 
            this.lbRDZmianyWbazie.AutoSize = true;
            this.lbRDZmianyWbazie.ForeColor = System.Drawing.Color.Maroon;
            this.lbRDZmianyWbazie.Location = new System.Drawing.Point(164, 186);
            this.lbRDZmianyWbazie.Name = "lbRDZmianyWbazie";
            this.lbRDZmianyWbazie.Size = new System.Drawing.Size(39, 14);
            this.lbRDZmianyWbazie.TabIndex = 21;
            this.lbRDZmianyWbazie.Text = "        ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(47, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 14);
            this.label8.TabIndex = 12;
            this.label8.Text = "Sytuacje awaryjne:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(64, 186);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(94, 14);
            this.label20.TabIndex = 20;
            this.label20.Text = "Zmiany w bazie:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(87, 53);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 14);
            this.label14.TabIndex = 16;
            this.label14.Text = "ZDARZENIA";
            // 
            // lbRDProgramowanieO
            // 
            this.lbRDProgramowanieO.AutoSize = true;
            this.lbRDProgramowanieO.ForeColor = System.Drawing.Color.Maroon;
            this.lbRDProgramowanieO.Location = new System.Drawing.Point(321, 146);
            this.lbRDProgramowanieO.Name = "lbRDProgramowanieO";
            this.lbRDProgramowanieO.Size = new System.Drawing.Size(39, 14);
            this.lbRDProgramowanieO.TabIndex = 19;
            this.lbRDProgramowanieO.Text = "        ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(37, 99);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 14);
            this.label15.TabIndex = 17;
            this.label15.Text = "PROGRAMOWANIE";
            // 
            // pnlRDKwotaWStawkach
            // 
            this.pnlRDKwotaWStawkach.Controls.Add(this.dgvRDVATSprzedaz);
            this.pnlRDKwotaWStawkach.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRDKwotaWStawkach.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pnlRDKwotaWStawkach.Location = new System.Drawing.Point(0, 140);
            this.pnlRDKwotaWStawkach.Name = "pnlRDKwotaWStawkach";
            this.pnlRDKwotaWStawkach.Size = new System.Drawing.Size(416, 73);
            this.pnlRDKwotaWStawkach.TabIndex = 8;
            // 
            // dgvRDVATSprzedaz
            // 
            this.dgvRDVATSprzedaz.AllowUserToAddRows = false;
            this.dgvRDVATSprzedaz.AllowUserToDeleteRows = false;
            this.dgvRDVATSprzedaz.AllowUserToResizeColumns = false;
            this.dgvRDVATSprzedaz.AllowUserToResizeRows = false;
            this.dgvRDVATSprzedaz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvRDVATSprzedaz.AutoGenerateColumns = false;
            this.dgvRDVATSprzedaz.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRDVATSprzedaz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRDVATSprzedaz.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvRDVATSprzedaz.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvRDVATSprzedaz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRDVATSprzedaz.ColumnHeadersVisible = false;
            this.dgvRDVATSprzedaz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvRDVATSprzedaz.DataSource = this.bsRapDobowyVATSprzed;
            this.dgvRDVATSprzedaz.Location = new System.Drawing.Point(37, 6);
            this.dgvRDVATSprzedaz.Name = "dgvRDVATSprzedaz";
            this.dgvRDVATSprzedaz.ReadOnly = true;
            this.dgvRDVATSprzedaz.RowHeadersVisible = false;
            this.dgvRDVATSprzedaz.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRDVATSprzedaz.Size = new System.Drawing.Size(355, 60);
            this.dgvRDVATSprzedaz.TabIndex = 1;
            this.dgvRDVATSprzedaz.SelectionChanged += new System.EventHandler(this.dgvRDVATSprzedaz_SelectionChanged);
            // 
            // bsRapDobowyVATSprzed
            // 
            this.bsRapDobowyVATSprzed.DataSource = typeof(System.Collections.Generic.KeyValuePair<string, string>);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "key";
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumn1.HeaderText = "Column19";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 200;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "value";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Maroon;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewTextBoxColumn2.HeaderText = "Column20";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // pnlRDStawkiVATLista
            // 
            this.pnlRDStawkiVATLista.Controls.Add(this.dgvRapDobowyVATLista);
            this.pnlRDStawkiVATLista.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRDStawkiVATLista.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pnlRDStawkiVATLista.Location = new System.Drawing.Point(0, 74);
            this.pnlRDStawkiVATLista.Name = "pnlRDStawkiVATLista";
            this.pnlRDStawkiVATLista.Size = new System.Drawing.Size(416, 66);
            this.pnlRDStawkiVATLista.TabIndex = 7;
            // 
            // dgvRapDobowyVATLista
            // 
            this.dgvRapDobowyVATLista.AllowUserToAddRows = false;
            this.dgvRapDobowyVATLista.AllowUserToDeleteRows = false;
            this.dgvRapDobowyVATLista.AllowUserToResizeColumns = false;
            this.dgvRapDobowyVATLista.AllowUserToResizeRows = false;
            this.dgvRapDobowyVATLista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvRapDobowyVATLista.AutoGenerateColumns = false;
            this.dgvRapDobowyVATLista.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRapDobowyVATLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRapDobowyVATLista.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvRapDobowyVATLista.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvRapDobowyVATLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRapDobowyVATLista.ColumnHeadersVisible = false;
            this.dgvRapDobowyVATLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column19,
            this.Column20});
            this.dgvRapDobowyVATLista.DataSource = this.bsRapDobowyVATLista;
            this.dgvRapDobowyVATLista.Location = new System.Drawing.Point(37, 6);
            this.dgvRapDobowyVATLista.Name = "dgvRapDobowyVATLista";
            this.dgvRapDobowyVATLista.ReadOnly = true;
            this.dgvRapDobowyVATLista.RowHeadersVisible = false;
            this.dgvRapDobowyVATLista.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRapDobowyVATLista.Size = new System.Drawing.Size(355, 54);
            this.dgvRapDobowyVATLista.TabIndex = 0;
            this.dgvRapDobowyVATLista.SelectionChanged += new System.EventHandler(this.dgvRapDobowyVATLista_SelectionChanged);
            // 
            // bsRapDobowyVATLista
            // 
            this.bsRapDobowyVATLista.DataSource = typeof(System.Collections.Generic.KeyValuePair<string, string>);
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "key";
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            this.Column19.DefaultCellStyle = dataGridViewCellStyle27;
            this.Column19.HeaderText = "Column19";
            this.Column19.MinimumWidth = 200;
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Width = 200;
            // 
            // Column20
            // 
            this.Column20.DataPropertyName = "value";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.Maroon;
            this.Column20.DefaultCellStyle = dataGridViewCellStyle28;
            this.Column20.HeaderText = "Column20";
            this.Column20.MinimumWidth = 80;
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Width = 80;
            // 
            // pnlRDNaglowek
            // 
            this.pnlRDNaglowek.Controls.Add(this.label9);
            this.pnlRDNaglowek.Controls.Add(this.lbRDDataZakSprzed);
            this.pnlRDNaglowek.Controls.Add(this.label7);
            this.pnlRDNaglowek.Controls.Add(this.label11);
            this.pnlRDNaglowek.Controls.Add(this.lbRDNrRaportu);
            this.pnlRDNaglowek.Controls.Add(this.lbRDDataRozpSprzed);
            this.pnlRDNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRDNaglowek.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pnlRDNaglowek.Location = new System.Drawing.Point(0, 0);
            this.pnlRDNaglowek.Name = "pnlRDNaglowek";
            this.pnlRDNaglowek.Size = new System.Drawing.Size(416, 74);
            this.pnlRDNaglowek.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(132, 14);
            this.label9.TabIndex = 2;
            this.label9.Text = "Rozpoczęcie sprzedaży:";
            // 
            // lbRDDataZakSprzed
            // 
            this.lbRDDataZakSprzed.AutoSize = true;
            this.lbRDDataZakSprzed.ForeColor = System.Drawing.Color.Maroon;
            this.lbRDDataZakSprzed.Location = new System.Drawing.Point(150, 54);
            this.lbRDDataZakSprzed.Name = "lbRDDataZakSprzed";
            this.lbRDDataZakSprzed.Size = new System.Drawing.Size(39, 14);
            this.lbRDDataZakSprzed.TabIndex = 5;
            this.lbRDDataZakSprzed.Text = "        ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(79, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "Nr raportu:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(134, 14);
            this.label11.TabIndex = 4;
            this.label11.Text = "Zakończenie sprzedaży:";
            // 
            // lbRDNrRaportu
            // 
            this.lbRDNrRaportu.AutoSize = true;
            this.lbRDNrRaportu.ForeColor = System.Drawing.Color.Maroon;
            this.lbRDNrRaportu.Location = new System.Drawing.Point(150, 3);
            this.lbRDNrRaportu.Name = "lbRDNrRaportu";
            this.lbRDNrRaportu.Size = new System.Drawing.Size(39, 14);
            this.lbRDNrRaportu.TabIndex = 1;
            this.lbRDNrRaportu.Text = "        ";
            // 
            // lbRDDataRozpSprzed
            // 
            this.lbRDDataRozpSprzed.AutoSize = true;
            this.lbRDDataRozpSprzed.ForeColor = System.Drawing.Color.Maroon;
            this.lbRDDataRozpSprzed.Location = new System.Drawing.Point(150, 28);
            this.lbRDDataRozpSprzed.Name = "lbRDDataRozpSprzed";
            this.lbRDDataRozpSprzed.Size = new System.Drawing.Size(39, 14);
            this.lbRDDataRozpSprzed.TabIndex = 3;
            this.lbRDDataRozpSprzed.Text = "        ";
            // 
            // pnlWydrukNiefisk
            // 
            this.pnlWydrukNiefisk.Controls.Add(this.tbWydrukNiefisk);
            this.pnlWydrukNiefisk.Location = new System.Drawing.Point(94, 476);
            this.pnlWydrukNiefisk.Name = "pnlWydrukNiefisk";
            this.pnlWydrukNiefisk.Size = new System.Drawing.Size(281, 199);
            this.pnlWydrukNiefisk.TabIndex = 1;
            // 
            // tbWydrukNiefisk
            // 
            this.tbWydrukNiefisk.BackColor = System.Drawing.SystemColors.Window;
            this.tbWydrukNiefisk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWydrukNiefisk.Location = new System.Drawing.Point(0, 0);
            this.tbWydrukNiefisk.Multiline = true;
            this.tbWydrukNiefisk.Name = "tbWydrukNiefisk";
            this.tbWydrukNiefisk.ReadOnly = true;
            this.tbWydrukNiefisk.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbWydrukNiefisk.Size = new System.Drawing.Size(281, 199);
            this.tbWydrukNiefisk.TabIndex = 0;
            // 
            // pnlParagonSzczeg
            // 
            this.pnlParagonSzczeg.Controls.Add(this.dgvParagonPoz);
            this.pnlParagonSzczeg.Controls.Add(this.panel4);
            this.pnlParagonSzczeg.Location = new System.Drawing.Point(24, 46);
            this.pnlParagonSzczeg.Name = "pnlParagonSzczeg";
            this.pnlParagonSzczeg.Size = new System.Drawing.Size(574, 445);
            this.pnlParagonSzczeg.TabIndex = 0;
            // 
            // dgvParagonPoz
            // 
            this.dgvParagonPoz.AllowUserToAddRows = false;
            this.dgvParagonPoz.AllowUserToDeleteRows = false;
            this.dgvParagonPoz.AllowUserToResizeRows = false;
            this.dgvParagonPoz.AutoGenerateColumns = false;
            this.dgvParagonPoz.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvParagonPoz.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvParagonPoz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParagonPoz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column15,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11});
            this.dgvParagonPoz.DataSource = this.bsPozycjeParagonu;
            this.dgvParagonPoz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvParagonPoz.Location = new System.Drawing.Point(0, 0);
            this.dgvParagonPoz.Name = "dgvParagonPoz";
            this.dgvParagonPoz.ReadOnly = true;
            this.dgvParagonPoz.RowHeadersVisible = false;
            this.dgvParagonPoz.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvParagonPoz.Size = new System.Drawing.Size(574, 254);
            this.dgvParagonPoz.TabIndex = 3;
            this.dgvParagonPoz.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvParagonPoz_CellFormatting);
            this.dgvParagonPoz.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvParagonPoz_RowPrePaint);
            // 
            // Column15
            // 
            this.Column15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Format = "#,##0";
            this.Column15.DefaultCellStyle = dataGridViewCellStyle30;
            this.Column15.HeaderText = "Lp";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 43;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "NAZWA_TOWARU";
            this.Column6.HeaderText = "Nazwa towaru";
            this.Column6.MinimumWidth = 150;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 250;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "CENA";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "#,##0.00";
            this.Column7.DefaultCellStyle = dataGridViewCellStyle31;
            this.Column7.HeaderText = "Cena";
            this.Column7.MinimumWidth = 80;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 80;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "ILOSC";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "#,##0.000";
            this.Column8.DefaultCellStyle = dataGridViewCellStyle32;
            this.Column8.HeaderText = "Ilość";
            this.Column8.MinimumWidth = 80;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 80;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "WARTOSC";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "#,##0.00";
            this.Column9.DefaultCellStyle = dataGridViewCellStyle33;
            this.Column9.HeaderText = "Wartość";
            this.Column9.MinimumWidth = 100;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "NAZWA_VAT";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle34;
            this.Column10.HeaderText = "VAT";
            this.Column10.MinimumWidth = 80;
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 80;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "NAZWA_JED";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column11.DefaultCellStyle = dataGridViewCellStyle35;
            this.Column11.HeaderText = "Jedn.";
            this.Column11.MinimumWidth = 80;
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 80;
            // 
            // bsPozycjeParagonu
            // 
            this.bsPozycjeParagonu.AllowNew = false;
            this.bsPozycjeParagonu.DataSource = typeof(EvriTec.Klasy.ParagonPozycja);
            this.bsPozycjeParagonu.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsPozycjeParagonu_ListChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.lbIloscPozParag);
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 254);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(574, 191);
            this.panel4.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "- pozycja paragonu anulowana";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.PaleGreen;
            this.panel6.Location = new System.Drawing.Point(6, 38);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(15, 13);
            this.panel6.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "- pozycja paragonu zatwierdzona";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.PaleGreen;
            this.panel5.Location = new System.Drawing.Point(6, 19);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(15, 13);
            this.panel5.TabIndex = 6;
            // 
            // lbIloscPozParag
            // 
            this.lbIloscPozParag.AutoSize = true;
            this.lbIloscPozParag.Location = new System.Drawing.Point(3, 3);
            this.lbIloscPozParag.Name = "lbIloscPozParag";
            this.lbIloscPozParag.Size = new System.Drawing.Size(35, 13);
            this.lbIloscPozParag.TabIndex = 5;
            this.lbIloscPozParag.Text = "label1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvStawkiVAT);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Location = new System.Drawing.Point(249, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(325, 191);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Podsumowanie wg stawek VAT";
            // 
            // dgvStawkiVAT
            // 
            this.dgvStawkiVAT.AllowUserToAddRows = false;
            this.dgvStawkiVAT.AllowUserToDeleteRows = false;
            this.dgvStawkiVAT.AllowUserToResizeColumns = false;
            this.dgvStawkiVAT.AllowUserToResizeRows = false;
            this.dgvStawkiVAT.AutoGenerateColumns = false;
            this.dgvStawkiVAT.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvStawkiVAT.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvStawkiVAT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStawkiVAT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.dgvStawkiVAT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStawkiVAT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column12,
            this.Column16,
            this.Column13,
            this.Column14});
            this.dgvStawkiVAT.DataSource = this.bsVATSuma;
            this.dgvStawkiVAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStawkiVAT.Location = new System.Drawing.Point(3, 17);
            this.dgvStawkiVAT.Name = "dgvStawkiVAT";
            this.dgvStawkiVAT.ReadOnly = true;
            this.dgvStawkiVAT.RowHeadersVisible = false;
            this.dgvStawkiVAT.Size = new System.Drawing.Size(319, 171);
            this.dgvStawkiVAT.TabIndex = 0;
            this.dgvStawkiVAT.SelectionChanged += new System.EventHandler(this.dgvStawkiVAT_SelectionChanged);
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "NAZWA_VAT";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column12.DefaultCellStyle = dataGridViewCellStyle37;
            this.Column12.HeaderText = "Stawka VAT";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 82;
            // 
            // Column16
            // 
            this.Column16.DataPropertyName = "PTU";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column16.DefaultCellStyle = dataGridViewCellStyle38;
            this.Column16.HeaderText = "PTU";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Width = 51;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "WARTOSC_BRUTTO";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "#,##0.00";
            this.Column13.DefaultCellStyle = dataGridViewCellStyle39;
            this.Column13.HeaderText = "Wartość brutto";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 96;
            // 
            // Column14
            // 
            this.Column14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column14.DataPropertyName = "WARTOSC_VAT";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "#,##0.00";
            this.Column14.DefaultCellStyle = dataGridViewCellStyle40;
            this.Column14.HeaderText = "Wartość VAT";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            // 
            // bsVATSuma
            // 
            this.bsVATSuma.AllowNew = false;
            this.bsVATSuma.DataSource = typeof(EvriTec.Klasy.ParagonPodsumowanieVATPozycja);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbParagonOpis);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(638, 38);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // lbParagonOpis
            // 
            this.lbParagonOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbParagonOpis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbParagonOpis.ForeColor = System.Drawing.Color.Blue;
            this.lbParagonOpis.Location = new System.Drawing.Point(21, 13);
            this.lbParagonOpis.Name = "lbParagonOpis";
            this.lbParagonOpis.Size = new System.Drawing.Size(590, 17);
            this.lbParagonOpis.TabIndex = 0;
            this.lbParagonOpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormParagonyJSON
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1274, 789);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1157, 634);
            this.Name = "FormParagonyJSON";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Odczyt pamięci drukarki - szczegóły";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.FormParagonyJSON_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormParagonyJSON_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWydruki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWydruki)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlRaportDobowy.ResumeLayout(false);
            this.pnlRDStopka.ResumeLayout(false);
            this.pnlRDStopka.PerformLayout();
            this.pnlRDKwotaWStawkach.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRDVATSprzedaz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRapDobowyVATSprzed)).EndInit();
            this.pnlRDStawkiVATLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRapDobowyVATLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRapDobowyVATLista)).EndInit();
            this.pnlRDNaglowek.ResumeLayout(false);
            this.pnlRDNaglowek.PerformLayout();
            this.pnlWydrukNiefisk.ResumeLayout(false);
            this.pnlWydrukNiefisk.PerformLayout();
            this.pnlParagonSzczeg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParagonPoz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPozycjeParagonu)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStawkiVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVATSuma)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Panel panel1;
        private Button button1;
        private SplitContainer splitContainer1;
        private Label lbWydruki;
        private DataGridView dgvWydruki;
        /// <summary>
        /// Its CurrentChanged drives the detail pane, and each filter pass replaces its DataSource.
        /// </summary>
        private BindingSource bsWydruki;
        private Panel pnlParagonSzczeg;
        private Label lbParagonOpis;
        private GroupBox groupBox3;
        private BindingSource bsPozycjeParagonu;
        private DataGridView dgvParagonPoz;
        private Panel panel4;
        private DataGridView dgvStawkiVAT;
        private BindingSource bsVATSuma;
        /// <summary>
        /// The Lp column has no DataPropertyName; its value comes from
        /// dgvParagonPoz_CellFormatting.
        /// </summary>
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private Label lbIloscPozParag;
        private Label lbWydrukiIloscPoz;
        private Label label2;
        private Panel panel6;
        private Label label1;
        private Panel panel5;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private Panel pnlWydrukNiefisk;
        private TextBox tbWydrukNiefisk;
        private ComboBox cbRodzajWydruku;
        private Label label3;
        private TextBox tbNumer;
        private Label label4;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private ComboBox cbPozycjeZRabatem;
        private Label label5;
        private Button btnSzukajWTresci;
        private TextBox tbSzukajWTresci;
        private Label label6;
        private ImageList imageList1;
        private Panel pnlRaportDobowy;
        private Label lbRDNrRaportu;
        private Label label7;
        private Label lbRDDataZakSprzed;
        private Label label11;
        private Label lbRDDataRozpSprzed;
        private Label label9;
        private Panel pnlRDNaglowek;
        private Panel pnlRDStawkiVATLista;
        private Label label8;
        private Label lbRDProgramowanieL;
        private Label label12;
        private Label label13;
        private Label lbRDWalutaEwid;
        private Label lbRDSytAwaryjne;
        private Panel pnlRDStopka;
        private Panel pnlRDKwotaWStawkach;
        private Label label14;
        private Label label15;
        private Label lbRDProgramowanieO;
        private Label label16;
        private Label lbRDParagony;
        private Label label17;
        private Label lbRDZmianyWbazie;
        private Label label20;
        private Label lbRDParagAnul;
        private Label label18;
        private Label lbRDDokNiefisk;
        private Label label22;
        private DataGridView dgvRapDobowyVATLista;
        /// <summary>
        /// Typed as KeyValuePair&lt;string, string&gt; in the designer, so the grid columns bind to
        /// key and value before any dictionary is assigned.
        /// </summary>
        private BindingSource bsRapDobowyVATLista;
        private DataGridView dgvRDVATSprzedaz;
        private Label lbRDNaleznosc;
        private Label label19;
        private BindingSource bsRapDobowyVATSprzed;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column21;
        #endregion
    }
}
