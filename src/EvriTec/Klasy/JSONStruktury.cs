/*
 * Defines plain property types for cash-register documents. The classes nested in JSONStruktury
 * form a tree rooted at Rootobject: its JPK holds a header, the issuing entity and an array of
 * Content entries. Each entry can reference a receipt, a cancelled receipt, a non-fiscal printout
 * or a daily report. Wydruk keeps one such tree beside flattened summary fields and a label for
 * its kind, while ParagonPozycja and ParagonPodsumowanieVATPozycja hold single rows with double
 * values. Several type names exist both nested and at namespace level, so which type a reference
 * binds to depends on where it is written.
 */
using System;

namespace EvriTec.Klasy
{
    /// <summary>
    /// Serves only as a container for nested types; it has no members of its own, so an instance
    /// carries nothing.
    /// </summary>
    public class JSONStruktury
    {
        public class Rootobject
        {
            public JPK JPK { get; set; }
        }

        public class JPK
        {
            public Naglowek naglowek { get; set; }
            public Podmiot1 podmiot1 { get; set; }
            /// <summary>
            /// Each element groups four references, and any of them may be null; which ones are
            /// filled depends entirely on the code that populates the tree.
            /// </summary>
            public Content[] content { get; set; }
        }

        public class Naglowek
        {
            public string wersja { get; set; }
            public DateTime dataJPK { get; set; }
        }

        public class Podmiot1
        {
            public string NIP { get; set; }
            public string nazwaPod { get; set; }
            public Adrespod adresPod { get; set; }
            public string nrUnik { get; set; }
            public string nrFabr { get; set; }
        }

        public class Adrespod
        {
            public string kodPoczt { get; set; }
            public string miejsc { get; set; }
            public string ulica { get; set; }
        }

        public class Content
        {
            public Paragon paragon { get; set; }
            public Paraganul paragAnul { get; set; }
            public Wydrniefisk wydrNiefisk { get; set; }
            /// <summary>
            /// No Rapdob is nested in JSONStruktury, so this binds to the namespace-level Rapdob
            /// below. That type's stPTU, sprzedPar and podpis in turn use the namespace-level
            /// Stptu, Wartwgptu and Podpis.
            /// </summary>
            public Rapdob rapDob { get; set; }
        }

        public class Paragon
        {
            public int JPKID { get; set; }
            public int pamiecChr { get; set; }
            public int grafika { get; set; }
            public int nrDok { get; set; }
            public Pozycja[] pozycja { get; set; }
            public Stptu[] stPTU { get; set; }
            public Podsum podsum { get; set; }
            public Total total { get; set; }
            public Platnosc[] platnosc { get; set; }
            public int nrParag { get; set; }
            public string nrKasy { get; set; }
            public DateTime zakSprzed { get; set; }
            public string kasjer { get; set; }
            public Podpis podpis { get; set; }
        }

        /// <summary>
        /// Has the same members as Paragon except platnosc, so code that reads payments cannot
        /// treat both receipt kinds through one shape.
        /// </summary>
        public class Paraganul
        {
            public int JPKID { get; set; }
            public int pamiecChr { get; set; }
            public int grafika { get; set; }
            public int nrDok { get; set; }
            public Pozycja[] pozycja { get; set; }
            public Stptu[] stPTU { get; set; }
            public Podsum podsum { get; set; }
            public Total total { get; set; }
            public int nrParag { get; set; }
            public string nrKasy { get; set; }
            public DateTime zakSprzed { get; set; }
            public string kasjer { get; set; }
            public Podpis podpis { get; set; }
        }

        public class Podsum
        {
            public Sumanetto[] sumaNetto { get; set; }
            public int sumaPod { get; set; }
            public int sumaBrutto { get; set; }
            public string waluta { get; set; }
        }

        public class Sumanetto
        {
            public string idStPTU { get; set; }
            public int brutto { get; set; }
            public int vat { get; set; }
        }

        public class Total
        {
            public int zaplZwrot { get; set; }
        }

        /// <summary>
        /// Shadows the namespace-level Podpis inside JSONStruktury. The two are distinct types with
        /// equal members, so a Rapdob signature cannot be assigned to a JSONStruktury.Podpis
        /// without copying the fields.
        /// </summary>
        public class Podpis
        {
            public string RSA { get; set; }
            public string SHA { get; set; }
        }

        public class Pozycja
        {
            public Towar towar { get; set; }
            public Rabat rabat { get; set; }
        }

        public class Towar
        {
            public int brutto { get; set; }
            public int cena { get; set; }
            public string idStPTU { get; set; }
            /// <summary>
            /// Unlike the other numeric-looking fields this is a string, so turning it into
            /// ParagonPozycja.ILOSC needs an explicit parse, where the culture decides the decimal
            /// separator.
            /// </summary>
            public string ilosc { get; set; }
            public string jm { get; set; }
            public string nazwa { get; set; }
            public bool oper { get; set; }
        }

        public class Rabat
        {
            public bool oper { get; set; }
            public string opis { get; set; }
            public int wart { get; set; }
            public Wartwgptu[] wartWgPTU { get; set; }
        }

        /// <summary>
        /// Inside JSONStruktury this nested class hides the namespace-level Wartwgptu, so
        /// Rabat.wartWgPTU carries one wartStPTU amount per rate id rather than netto and vat.
        /// </summary>
        public class Wartwgptu
        {
            public string idStPTU { get; set; }
            public int wartStPTU { get; set; }
        }

        public class Stptu
        {
            public string id { get; set; }
            /// <summary>
            /// With dynamic, member access and conversions are resolved at run time. Reading wart
            /// as a number always compiles and fails only at run time if the held value does not
            /// fit.
            /// </summary>
            public dynamic wart { get; set; }
        }

        public class Platnosc
        {
            public bool reszta { get; set; }
            public string forma { get; set; }
            public int wart { get; set; }
            public string nazwa { get; set; }
        }

        public class Wydrniefisk
        {
            public int JPKID { get; set; }
            public int pamiecChr { get; set; }
            public int grafika { get; set; }
            public int nrDok { get; set; }
            public Zawart[] zawart { get; set; }
            public DateTime zak { get; set; }
            public string nrKasy { get; set; }
            public string kasjer { get; set; }
            public Podpis podpis { get; set; }
        }

        public class Zawart
        {
            public string[] tekst { get; set; }
        }
    }

    /// <summary>
    /// As a struct, Wydruk is copied on assignment, but JSON is a reference, so every copy shares
    /// the same Rootobject and changes made through one copy's tree show in the others.
    /// </summary>
    public struct Wydruk
    {
        public string NUMER { get; set; }
        public DateTime DATA { get; set; }
        public ERodzajWydruku RODZAJ_WYDRUKU { get; set; }
        /// <summary>
        /// Maps the four named kinds to Polish labels. Any other value, including an undefined
        /// number cast to ERodzajWydruku, yields an empty string instead of throwing.
        /// </summary>
        public string RODZAJ_WYDRUKU_OPIS {
            get {
                switch (this.RODZAJ_WYDRUKU)
                {
                    case ERodzajWydruku.Paragon:
                        return "Paragon";
                    case ERodzajWydruku.ParagonAnul:
                        return "Paragon anulowany";
                    case ERodzajWydruku.WydrukNiefisk:
                        return "Wydruk niefiskalny";
                    case ERodzajWydruku.RaportDobowy:
                        return "Raport dobowy";
                    default:
                        return "";
                }
            }
        }
        public JSONStruktury.Rootobject JSON { get; set; }
        /// <summary>
        /// These nullable numbers have no value until set, so arithmetic on them must check
        /// HasValue. A lifted operator with a null operand gives null; for example, 10.0 plus null
        /// is null, not 10.0.
        /// </summary>
        public int? ILOSC_POZ { get; set; }
        public double? WARTOSC_CSB_PRZED_RABATEM { get; set; }
        public double? WARTOSC_RABAT { get; set; }
        public double? WARTOSC_CSB_PO_RABACIE { get; set; }
        public string TxtContent { get; set; }
        public string FORMA_PLATNOSCI { get; set; }
        public string FORMA_PLATNOSCI_NAZWA { get; set; }
    }

    /// <summary>
    /// Value type: a property cannot be assigned through a List indexer, so change a local copy and
    /// store it back.
    /// </summary>
    public struct ParagonPozycja
    {
        public string NAZWA_TOWARU { get; set; }
        public double ILOSC { get; set; }
        public double CENA { get; set; }
        public double WARTOSC { get; set; }
        public string NAZWA_JED { get; set; }
        public string PTU { get; set; }
        public string NAZWA_VAT { get; set; }
        public bool OPERACJA { get; set; }
    }

    /// <summary>
    /// Holds one per-rate VAT row; WARTOSC_BRUTTO and WARTOSC_VAT are doubles while the matching
    /// source fields in Sumanetto are ints, so filling it involves a conversion.
    /// </summary>
    public struct ParagonPodsumowanieVATPozycja
    {
        public double WARTOSC_BRUTTO { get; set; }
        public string PTU { get; set; }
        public string NAZWA_VAT { get; set; }
        public double WARTOSC_VAT { get; set; }
    }

    /// <summary>
    /// Daily report record. It sits outside JSONStruktury so it can use the namespace-level
    /// Wartwgptu with netto and vat.
    /// </summary>
    public class Rapdob
    {
        public int JPKID { get; set; }
        public int pamiecChr { get; set; }
        public int nrDok { get; set; }
        public int nrRap { get; set; }
        public DateTime rozpSprzed { get; set; }
        public DateTime zakSprzed { get; set; }
        public Stptu[] stPTU { get; set; }
        public Sprzedpar sprzedPar { get; set; }
        public int podatekNal { get; set; }
        public int sprzedBrutto { get; set; }
        public int sprzedNO { get; set; }
        public string waluta { get; set; }
        public int sytAwaryjne { get; set; }
        public int zdarzProgramL { get; set; }
        public int zdarzProgramO { get; set; }
        public int zmBazyTow { get; set; }
        public int liczbaPar { get; set; }
        public int liczbaFa { get; set; }
        public int liczbaParAnul { get; set; }
        public int wartParAnul { get; set; }
        public int liczbaFaAnul { get; set; }
        public int wartFaAnul { get; set; }
        public int dokNiefisk { get; set; }
        public DateTime zakRap { get; set; }
        public string nrKasy { get; set; }
        public string kasjer { get; set; }
        public Podpis podpis { get; set; }
    }

    /// <summary>
    /// Groups a daily report's gross and tax sums with a per-rate breakdown whose elements carry
    /// netto and vat.
    /// </summary>
    public class Sprzedpar
    {
        public int sumaBrutto { get; set; }
        public int sumaPod { get; set; }
        public Wartwgptu[] wartWgPTU { get; set; }
        public int sprzedNO { get; set; }
    }

    /// <summary>
    /// Namespace-level twin of JSONStruktury.Stptu with identical members. Rapdob uses this one,
    /// and the two are not interchangeable despite the same shape.
    /// </summary>
    public class Stptu
    {
        public string id { get; set; }
        public dynamic wart { get; set; }
    }

    /// <summary>
    /// Only code outside JSONStruktury binds to this type by its short name, because the nested
    /// Wartwgptu hides it inside that class.
    /// </summary>
    public class Wartwgptu
    {
        public string idStPTU { get; set; }
        public int netto { get; set; }
        public int vat { get; set; }
    }

    public class Podpis
    {
        public string RSA { get; set; }
        public string SHA { get; set; }
    }
}
