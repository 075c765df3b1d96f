using System;
using System.Windows.Forms;
using WinSCP;
using System.Web.Script.Serialization;
using EvriTec.Klasy;
using System.Linq;


namespace EvriTec
{
    public static class Narzedzia
    {
        /// <summary>
        /// Funkcja która bierze JSON w którym z<br />
        /// nikąd nie ma znaków nowej linii i z niczego nie korzysta<br />
        /// i zwraca go w postaci ładnej, nadającej się do czytania dla ludzi.
        /// <param name="jsonin">JSON do sformatowania.</param>
        /// <returns>Sformatowany JSON.</returns>
        /// </summary>
        public static string JSONFormatuj(string jsonin)
        {
            // Indentation level while walking the text; it rises on every opening bracket and
            // falls on every closing one outside string values, so input with unbalanced brackets
            // gives a wrong layout.
            int indentation = 0;
            // Quotes seen so far, escaped ones (\") left out. An even count means the current
            // character is outside a string value, so only those commas and brackets start a new line.
            int quoteCount = 0;
            // Whether the previous character was a backslash that escapes the current one.
            bool escaped = false;
            // Example: {"a":1,"b":2} becomes an opening brace, then each pair on its own line
            // indented four spaces, then the closing brace on its own line.
            var result =
              from ch in jsonin
              let quotes = ch == '"' && !escaped ? quoteCount++ : quoteCount
              let escapes = escaped = ch == '\\' && !escaped
              let lineBreak = ch == ',' && quotes % 2 == 0 ? ch + Environment.NewLine + string.Concat(Enumerable.Repeat("    ", indentation)) : null
              let openChar = (ch == '{' || ch == '[') && quotes % 2 == 0 ? ch + Environment.NewLine + string.Concat(Enumerable.Repeat("    ", ++indentation)) : ch.ToString()
              let closeChar = (ch == '}' || ch == ']') && quotes % 2 == 0 ? Environment.NewLine + string.Concat(Enumerable.Repeat("    ", --indentation)) + ch : ch.ToString()
              select lineBreak == null
                          ? openChar.Length > 1 ? openChar : closeChar
                          : lineBreak;
            return string.Concat(result);
        }
    }
}
