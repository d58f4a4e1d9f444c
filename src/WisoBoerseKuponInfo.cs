/*
 * Read-only coupon record returned in lists by KuponListe. It implements the shared transaction
 * interface, so it can be handled alongside order records. Beyond the common fields it adds an int
 * Typ and six double amounts: KoSt, KeSt, QStanrechenbar, QSterstattbar, ZaSt and SolZ.
 */
using System;

namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public class WisoBoerseKuponInfo : IWisoBoerseBaseTransactionInfo
    {
        /// <summary>
        /// The exDatum argument fills the interface's Datum property, and objekt becomes Id. The
        /// last six parameters are all doubles, so positional callers must keep exactly this order:
        /// a swap would still compile and would silently store amounts in the wrong fields.
        /// </summary>
        public WisoBoerseKuponInfo(int objekt, int typ, DateTime exDatum, int wpId, int kontoId, double cashflow, double nennwert, double kurs, double wechselkurs, string waehrung,
            double koSt, double keSt, double qStanrechenbar, double qSterstattbar, double zaSt, double solZ)
        {
            Id = objekt;
            Typ = typ;
            Datum = exDatum;
            WpId = wpId;
            KontoId = kontoId;
            Cashflow = cashflow;
            Nennwert = nennwert;
            Kurs = kurs;
            Wechselkurs = wechselkurs;
            Waehrung = waehrung;
            KoSt = koSt;
            KeSt = keSt;
            QStanrechenbar = qStanrechenbar;
            QSterstattbar = qSterstattbar;
            ZaSt = zaSt;
            SolZ = solZ;
        }

        public int Id { get; private set; }
        /// <summary>
        /// Typ is a plain int here, unlike the enum-typed Typ of order records, so its value is not
        /// tied to WisoBoerseTransactionType.
        /// </summary>
        public int Typ { get; private set; }
        public DateTime Datum { get; private set; }
        public int WpId { get; private set; }
        public int KontoId { get; private set; }
        public double Cashflow { get; private set; }
        public double Nennwert { get; private set; }
        public double Kurs { get; private set; }
        public double Wechselkurs { get; private set; }
        public string Waehrung { get; private set; }
        public double KoSt { get; private set; }
        public double KeSt { get; private set; }
        public double QStanrechenbar { get; private set; }
        public double QSterstattbar { get; private set; }
        public double ZaSt { get; private set; }
        public double SolZ { get; private set; }
    }
}
