/*
 * Read-only order record returned in lists by OrderListe, implementing the shared transaction
 * interface alongside coupon records. It adds a WisoBoerseTransactionType Typ, a Zwischengewinn
 * and four cost amounts, all set once in the constructor.
 */
using System;

namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public class WisoBoerseOrderInfo : IWisoBoerseBaseTransactionInfo
    {
        /// <summary>
        /// objekt becomes Id. The ten leading arguments (id, Typ and the interface values) come
        /// first, followed by five doubles. A caller who swaps any two of those doubles still
        /// compiles and silently mixes up Zwischengewinn and the costs.
        /// </summary>
        public WisoBoerseOrderInfo(int objekt, WisoBoerseTransactionType typ, DateTime datum, int wpId, int kontoId, double cashflow, double nennwert, double kurs, double wechselkurs, string waehrung, double zwischengewinn,
                            double courtage, double spesen, double fremdspesen, double gebuehren)
        {
            Id = objekt;
            Typ = typ;
            Datum = datum;
            WpId = wpId;
            KontoId = kontoId;
            Cashflow = cashflow;
            Nennwert = nennwert;
            Kurs = kurs;
            Wechselkurs = wechselkurs;
            Waehrung = waehrung;
            Zwischengewinn = zwischengewinn;
            Courtage = courtage;
            Spesen = spesen;
            Fremdspesen = fremdspesen;
            Gebuehren = gebuehren;
        }
        public int Id { get; private set; }
        /// <summary>
        /// The numeric value of Typ follows the declaration order of WisoBoerseTransactionType.
        /// </summary>
        public WisoBoerseTransactionType Typ { get; private set; }
        public DateTime Datum { get; private set; }
        public int WpId { get; private set; }
        public int KontoId { get; private set; } 
        public double Cashflow { get; private set; }
        public double Nennwert { get; private set; }
        public double Kurs { get; private set; }
        public double Wechselkurs { get; private set; }
        public string Waehrung { get; private set; }
        public double Zwischengewinn { get; private set; }
        public double Courtage { get; private set; }
        public double Spesen { get; private set; }
        public double Fremdspesen { get; private set; }
        public double Gebuehren { get; private set; }
    }
}
