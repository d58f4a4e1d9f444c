/*
 * Checks how WisoBoerseWertpapierInfo turns the BeginHalbeinkunft text from its constructor into
 * BeginHalbeinkunftAsDate. A helper fixes every other constructor argument.
 */
using System;
using System.Globalization;
using Xunit;

namespace Rendazo.Services.WisoBoerseWrapper.Interfaces.Tests
{
    public class WisoBoerseWertpapierInfoTests
    {
        private static WisoBoerseWertpapierInfo Wertpapier(string beginHalbeinkunft)
        {
            return new WisoBoerseWertpapierInfo(1, "Name", "WKN", "ISIN", "EUR", "Platz", "DE", "Branche", "Segment", beginHalbeinkunft, "Aktie", 1);
        }

        [Fact]
        public void BeginHalbeinkunftAsDate_NurTagMonatJahr()
        {
            Assert.Equal(new DateTime(2004, 3, 5), Wertpapier("05.03.2004").BeginHalbeinkunftAsDate);
            // Only the dd.MM.yyyy form yields a date. The ISO order, an empty string and null all
            // give null rather than throwing.
            Assert.Null(Wertpapier("2004-03-05").BeginHalbeinkunftAsDate);
            Assert.Null(Wertpapier("").BeginHalbeinkunftAsDate);
            Assert.Null(Wertpapier(null).BeginHalbeinkunftAsDate);

            // The digits are Gregorian whatever calendar the current culture uses.
            var kultur = CultureInfo.CurrentCulture;
            try
            {
                // By default th-TH uses the Thai Buddhist calendar, whose years run 543 above
                // Gregorian ones, so reading 2004 in that calendar would give a different
                // DateTime. The finally block restores the culture for the tests that follow.
                CultureInfo.CurrentCulture = new CultureInfo("th-TH");
                Assert.Equal(new DateTime(2004, 3, 5), Wertpapier("05.03.2004").BeginHalbeinkunftAsDate);
            }
            finally
            {
                CultureInfo.CurrentCulture = kultur;
            }
        }
    }
}
