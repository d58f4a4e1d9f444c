/*
 * Read-only row of a VermoegensUbersicht result. It holds the Inhaber, Konto and Depot names, the
 * Bestand, details of the security, purchase and current prices, a valuation date, gains and
 * income amounts. Every value except one comes from the constructor and has a private setter.
 * WaehrungsumrechnungsFaktor is publicly settable and is not a constructor argument.
 */
using System;

namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public class WisoBoerseVermoegensUbersicht
    {
        /// <summary>
        /// objekt becomes Id and parameters becomes Params. Several doubles sit next to each other
        /// in this list, so positional callers must match the order exactly: swapping two of them
        /// compiles without error and stores the amounts in the wrong properties.
        /// </summary>
        public WisoBoerseVermoegensUbersicht(int objekt, string parameters, string inhaber, string konto, string depot, double bestand, string wertpapierName, string wkn, string wpTyp, string wpWaehrung, double kaufkursAWW, double kaufpreisAWW, double kursAWW,
                                             DateTime bewertungsDatum, double kurswertAWW, double gewinnAWW, double gewinnProzent, double stueckzinsen, double zinsenDividenden)
        {
            Id = objekt;
            Params = parameters;
            Inhaber = inhaber;
            Konto = konto;
            Depot = depot;
            Bestand = bestand;
            WertpapierName = wertpapierName;
            Wkn = wkn;
            WpTyp = wpTyp;
            WpWaehrung = wpWaehrung;
            KaufkursAWW = kaufkursAWW;
            KaufpreisAWW = kaufpreisAWW;
            KursAWW = kursAWW;
            BewertungsDatum = bewertungsDatum;
            KurswertAWW = kurswertAWW;
            GewinnAWW = gewinnAWW;
            GewinnProzent = gewinnProzent;
            Stueckzinsen = stueckzinsen;
            ZinsenDividenden = zinsenDividenden;
        }

        public int Id { get; private set; }
        public string Params { get; private set; }
        public string Inhaber { get; private set; }
        public string Konto { get; private set; }
        public string Depot { get; private set; }
        public double Bestand { get; private set; }
        public string WertpapierName { get; private set; }
        public string Wkn { get; private set; }
        public string WpTyp { get; private set; }
        public string WpWaehrung { get; private set; }
        public double KaufkursAWW { get; private set; }
        public double KaufpreisAWW { get; private set; }
        public double KursAWW { get; private set; }
        public DateTime BewertungsDatum { get; private set; }
        public double KurswertAWW { get; private set; }
        public double GewinnAWW { get; private set; }
        public double GewinnProzent { get; private set; }
        public double Stueckzinsen { get; private set; }
        public double ZinsenDividenden { get; private set; }
        /// <summary>
        /// Starts at 0.0 for every new instance and keeps that value until outside code assigns
        /// one, so readers cannot take a non-zero factor for granted.
        /// </summary>
        public double WaehrungsumrechnungsFaktor { get; set; }
    }
}
