/*
 * Carries one result of the GesamtInformation lookup: the object id, a parameter string, a name
 * and three double totals, all fixed at construction.
 */
namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public class WisoBoerseGesamtInformation
    {
        public WisoBoerseGesamtInformation(int id, string parameters, string name, double vermoegen, double gesamtKasse, double gesamtKurswert)
        {
            Id = id;
            // The parameters argument is stored under the property name Params.
            Params = parameters;
            Name = name;
            Vermoegen = vermoegen;
            GesamtKasse = gesamtKasse;
            GesamtKurswert = gesamtKurswert;
        }

        public int Id { get; private set; }
        public string Params { get; private set; }
        public string Name { get; private set; }
        public double Vermoegen { get; private set; }
        public double GesamtKasse { get; private set; }
        public double GesamtKurswert { get; private set; }
    }
}
