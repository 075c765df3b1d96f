/*
 * Splits an "address:port" string into host and port. It throws on a missing host, a non-numeric
 * port or a non-positive port, and leaves the port at zero when none is given.
 */
using EvriTec;
using System;
using System.Linq;
using System.Windows.Forms;

namespace _COMEvriTec
{
    public static class Dodatki
    {
        /// <summary>
        /// Rozdziela adres IP wraz z portem
        /// </summary>
        public static void ParsujAdresIP(string AdresIP, out string AdresIPOut, out int Port)
        {
            AdresIPOut = "";
            Port = 0;
            string[] arrtmp = AdresIP.Split(':');
            if (arrtmp[0] != "")
            {
                AdresIPOut = arrtmp[0];
            }
            else
            {
                throw new Exception("Nie podano adresu IP");
            }
            if (arrtmp.Count() > 1)
            {
                if (!int.TryParse(arrtmp[1], out Port)) throw new Exception("Niepoprawny port");
                if (Port <= 0) throw new Exception("Niepoprawny port");
            }
        }
    }
}
