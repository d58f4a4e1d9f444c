// Stand-in for the wrapper library and the desktop portfolio program behind it, which can't run
// here: it answers every call of IWisoBoerseWrapper from the JSON file named in WISOBOERSE_DATEN.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Rendazo.Services.WisoBoerseWrapper.Interfaces;

namespace Rendazo.Services.WisoBoerseWrapper
{
    public class WisoBoerseWrapper : IWisoBoerseWrapper
    {
        private Daten daten;

        public WisoBoerseState GetState()
        {
            return daten == null ? WisoBoerseState.WaitingForLogin : WisoBoerseState.Ready;
        }

        /// <summary>
        /// Reads the data file; only its password turns the state to Ready.
        /// </summary>
        public void Login(string password)
        {
            var gelesen = JsonConvert.DeserializeObject<Daten>(File.ReadAllText(Environment.GetEnvironmentVariable("WISOBOERSE_DATEN")));
            if (gelesen.Passwort == password)
            {
                daten = gelesen;
            }
        }

        public ComVersion GetVersion()
        {
            var version = typeof(WisoBoerseWrapper).Assembly.GetName().Version;
            return new ComVersion(version.Major, version.Minor);
        }

        public IEnumerable<int> SucheAlleObjekte(WisoBoerseKeyType keyType)
        {
            return Bereit().Objekte.Where(o => o.ObjektTyp == keyType).Select(o => o.Id).ToList();
        }

        public WisoBoerseGesamtInformation GesamtInformation(int objekt, string parameters)
        {
            var gesamtKurswert = VermoegensUbersicht(objekt, parameters).Sum(b => b.KurswertAWW);
            var gesamtKasse = OrderListe(objekt, DateTime.MinValue, DateTime.MaxValue).Sum(o => o.Cashflow)
                + KuponListe(objekt, DateTime.MinValue, DateTime.MaxValue).Sum(k => k.Cashflow);
            var name = Bereit().Objekte.First(o => o.Id == objekt).Name;
            return new WisoBoerseGesamtInformation(objekt, parameters, name, gesamtKasse + gesamtKurswert, gesamtKasse, gesamtKurswert);
        }

        public WisoBoerseKontoStammdaten KontoStammDaten(int objekt)
        {
            return Bereit().Konten.FirstOrDefault(k => k.Id == objekt);
        }

        public WisoBoerseStrukturInformation StrukturInformation(int objekt, WisoBoerseKeyType objektTyp)
        {
            return Bereit().Objekte.FirstOrDefault(o => o.Id == objekt && o.ObjektTyp == objektTyp);
        }

        public IEnumerable<WisoBoerseOrderInfo> OrderListe(int objekt, DateTime von, DateTime bis)
        {
            return Buchungen(Bereit().Orders, objekt, von, bis);
        }

        public IEnumerable<WisoBoerseKuponInfo> KuponListe(int objekt, DateTime von, DateTime bis)
        {
            return Buchungen(Bereit().Kupons, objekt, von, bis);
        }

        public double WaehrungsUmrechnungsfaktor(string von, string nach, DateTime datum)
        {
            return Bereit().Kurse[nach] / Bereit().Kurse[von];
        }

        public WisoBoerseWertpapierInfo WertpapierStammdatenEx(int objekt, bool asKuerzel)
        {
            return Bereit().Wertpapiere.FirstOrDefault(w => w.Id == objekt);
        }

        public WisoBoerseWertpapierInfo WertpapierStammdatenEx2(int objekt, bool asKuerzel)
        {
            return WertpapierStammdatenEx(objekt, asKuerzel);
        }

        public IEnumerable<WisoBoerseVermoegensUbersicht> VermoegensUbersicht(int objekt, string parameters)
        {
            var ids = MitUnterobjekten(objekt);
            return Bereit().Bestaende.Where(b => ids.Contains(b.Id)).ToList();
        }

        private Daten Bereit()
        {
            if (daten == null)
            {
                throw new InvalidOperationException("Nicht angemeldet.");
            }
            return daten;
        }

        /// <summary>
        /// The object's id and the ids of all objects below it, following Liste down.
        /// </summary>
        private HashSet<int> MitUnterobjekten(int objekt)
        {
            var ids = new HashSet<int> { objekt };
            var struktur = Bereit().Objekte.FirstOrDefault(o => o.Id == objekt);
            if (struktur != null)
            {
                foreach (var kind in struktur.Liste)
                {
                    ids.UnionWith(MitUnterobjekten(kind));
                }
            }
            return ids;
        }

        private IEnumerable<T> Buchungen<T>(IEnumerable<T> buchungen, int objekt, DateTime von, DateTime bis) where T : IWisoBoerseBaseTransactionInfo
        {
            var ids = MitUnterobjekten(objekt);
            return buchungen.Where(b => (ids.Contains(b.KontoId) || ids.Contains(b.WpId)) && b.Datum >= von && b.Datum <= bis).ToList();
        }

        private class Daten
        {
            public string Passwort { get; set; }
            public List<WisoBoerseStrukturInformation> Objekte { get; set; }
            public List<WisoBoerseKontoStammdaten> Konten { get; set; }
            public List<WisoBoerseWertpapierInfo> Wertpapiere { get; set; }
            public List<WisoBoerseOrderInfo> Orders { get; set; }
            public List<WisoBoerseKuponInfo> Kupons { get; set; }
            public List<WisoBoerseVermoegensUbersicht> Bestaende { get; set; }
            public Dictionary<string, double> Kurse { get; set; }
        }
    }
}
