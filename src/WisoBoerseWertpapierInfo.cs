/*
 * Read-only security master-data record returned by WertpapierStammdatenEx and
 * WertpapierStammdatenEx2. It holds an id, name, codes and classification strings, plus a double
 * Kursfaktor. All stored values are fixed by the constructor. The only computed member,
 * BeginHalbeinkunftAsDate, parses the BeginHalbeinkunft string each time it is read and exposes
 * the result as a nullable DateTime.
 */
using System;
using System.Globalization;

namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public class WisoBoerseWertpapierInfo
    {
        public WisoBoerseWertpapierInfo(int objekt,
            string name,
            string wkn,
            string isin,
            string waehrung,
            string platz,
            string land,
            string branche,
            string segment,
            string beginHalbeinkunft,
            string wertpapierTyp,
            double kursfaktor)
        {
            Id = objekt;
            Name = name;
            WKN = wkn;
            ISIN = isin;
            Waehrung = waehrung;
            Platz = platz;
            Land = land;
            Branche = branche;
            Segment = segment;
            // The raw string is kept unchanged, and BeginHalbeinkunftAsDate derives the date from
            // it.
            BeginHalbeinkunft = beginHalbeinkunft;
            WertpapierTyp = wertpapierTyp;
            Kursfaktor = kursfaktor;
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
        public string WKN { get; private set; }
        public string ISIN { get; private set; }
        public string Waehrung { get; private set; }
        public string Platz { get; private set; }
        public string Land { get; private set; }
        public string Branche { get; private set; }
        public string Segment { get; private set; }
        public string BeginHalbeinkunft { get; private set; }

        /// <summary>
        /// Parses again on every access, with no caching. Because the format puts the day first,
        /// "05.03.2004" gives 5 March 2004, while "2004-03-05" gives null.
        /// </summary>
        public DateTime? BeginHalbeinkunftAsDate
        {
            get
            {
                DateTime result;
                // Requires exactly day.month.year with two, two and four digits, e.g.
                // "05.03.2004", read in the Gregorian calendar whatever the current culture. Null,
                // empty or other formats yield null instead of throwing.
                if (!DateTime.TryParseExact(BeginHalbeinkunft, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                {
                    // Null covers two cases, a missing value and a value in another format, and
                    // callers cannot tell them apart.
                    return null;
                }
                return result;
            }
        }

        public string WertpapierTyp { get; private set; }
        public double Kursfaktor { get; private set; }
    }
}
