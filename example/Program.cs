/*
 * Drives the wrapper through one session. Loader supplies the instance, and Login must leave it
 * Ready before any query runs. Each section then takes the ids of one key type from
 * SucheAlleObjekte and asks the matching per-id call for details. The bookings of an account merge
 * orders and coupons through their shared base interface and are printed in date order.
 */
using System;
using System.Globalization;
using System.Linq;
using Rendazo.Services.WisoBoerseWrapper.Interfaces;

namespace Rendazo.Services.WisoBoerseWrapper.Beispiel
{
    /// <summary>
    /// Loads the wrapper, logs in with the password from the first argument and prints every
    /// investor, account, deposit and security; arguments two and three limit the bookings to a
    /// range (dd.MM.yyyy).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var wrapper = new Loader().LoadWrapper();
            var version = wrapper.GetVersion();
            Console.WriteLine("Wrapper-Version {0}.{1}", version.Major, version.Minor);

            // Without a first argument the login uses an empty password. Login returns nothing, so
            // success is judged only through GetState.
            wrapper.Login(args.Length > 0 ? args[0] : "");
            if (wrapper.GetState() != WisoBoerseState.Ready)
            {
                Console.WriteLine("Anmeldung fehlgeschlagen.");
                return 1;
            }
            // Without range arguments the bounds are DateTime.MinValue and DateTime.MaxValue, so
            // no booking date falls outside them. A malformed date makes ParseExact throw a
            // FormatException, which ends the program.
            var von = args.Length > 1 ? Datum(args[1]) : DateTime.MinValue;
            var bis = args.Length > 2 ? Datum(args[2]) : DateTime.MaxValue;

            foreach (var investor in wrapper.SucheAlleObjekte(WisoBoerseKeyType.Investor))
            {
                var gesamt = wrapper.GesamtInformation(investor, "");
                Console.WriteLine("Investor {0}: Vermoegen {1:N2}, Kasse {2:N2}, Kurswert {3:N2}", gesamt.Name, gesamt.Vermoegen, gesamt.GesamtKasse, gesamt.GesamtKurswert);
            }

            foreach (var konto in wrapper.SucheAlleObjekte(WisoBoerseKeyType.Account))
            {
                var stammdaten = wrapper.KontoStammDaten(konto);
                Console.WriteLine("Konto {0}: {1}, {2} (BLZ {3}), Nr. {4}, {5}", stammdaten.Id, stammdaten.Name, stammdaten.Bank, stammdaten.Blz, stammdaten.Nummer, stammdaten.Waehrung);
                // Cast turns the orders into the base interface so that Concat can join them with
                // the coupons. OrderBy is stable, so an order and a coupon on the same date keep
                // the order first.
                var buchungen = wrapper.OrderListe(konto, von, bis).Cast<IWisoBoerseBaseTransactionInfo>()
                    .Concat(wrapper.KuponListe(konto, von, bis))
                    .OrderBy(b => b.Datum);
                foreach (var buchung in buchungen)
                {
                    // GetType().Name shows which list each printed booking came from.
                    Console.WriteLine("  {0:dd.MM.yyyy} {1} Wertpapier {2}: Nennwert {3}, Kurs {4} {5}, Cashflow {6:N2}",
                        buchung.Datum, buchung.GetType().Name, buchung.WpId, buchung.Nennwert, buchung.Kurs, buchung.Waehrung, buchung.Cashflow);
                }
            }

            foreach (var depot in wrapper.SucheAlleObjekte(WisoBoerseKeyType.Deposit))
            {
                Console.WriteLine("Depot {0}:", wrapper.StrukturInformation(depot, WisoBoerseKeyType.Deposit).Name);
                foreach (var zeile in wrapper.VermoegensUbersicht(depot, ""))
                {
                    // The factor from the security's currency to EUR is taken at the row's
                    // valuation date and stored on the row itself, so the line below prints it.
                    zeile.WaehrungsumrechnungsFaktor = wrapper.WaehrungsUmrechnungsfaktor(zeile.WpWaehrung, "EUR", zeile.BewertungsDatum);
                    Console.WriteLine("  {0} x {1}: Kurswert {2:N2} {3} am {4:dd.MM.yyyy}, Faktor nach EUR {5:N4}",
                        zeile.Bestand, zeile.WertpapierName, zeile.KurswertAWW, zeile.WpWaehrung, zeile.BewertungsDatum, zeile.WaehrungsumrechnungsFaktor);
                }
            }

            foreach (var wertpapier in wrapper.SucheAlleObjekte(WisoBoerseKeyType.Security))
            {
                var info = wrapper.WertpapierStammdatenEx(wertpapier, false);
                // BeginHalbeinkunftAsDate can be null, and then a dash is printed instead of a
                // date.
                Console.WriteLine("Wertpapier {0}: {1}, WKN {2}, ISIN {3}, {4}, Halbeinkuenfte ab {5}",
                    info.Id, info.Name, info.WKN, info.ISIN, info.Waehrung, info.BeginHalbeinkunftAsDate?.ToString("dd.MM.yyyy") ?? "-");
            }
            return 0;
        }

        private static DateTime Datum(string text)
        {
            // An explicit pattern with InvariantCulture reads "05.03.2004" as 5 March 2004 on any
            // machine culture; any other shape throws.
            return DateTime.ParseExact(text, "dd.MM.yyyy", CultureInfo.InvariantCulture);
        }
    }
}
