/*
 * Read-only record returned by KontoStammDaten: an int id plus name, bank, Blz, number and
 * Waehrung, all kept as strings.
 */
namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public class WisoBoerseKontoStammdaten
    {
        public WisoBoerseKontoStammdaten(int objekt, string name, string bank, string blz, string nummer, string waehrung)
        {
            // The constructor parameter objekt becomes the Id property.
            Id = objekt;
            Name = name;
            Bank = bank;
            Blz = blz;
            Nummer = nummer;
            Waehrung = waehrung;
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
        public string Bank { get; private set; }
        public string Blz { get; private set; }
        public string Nummer { get; private set; }
        public string Waehrung { get; private set; }
    }
}
