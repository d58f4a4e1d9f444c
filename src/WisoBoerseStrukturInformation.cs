/*
 * Describes one structure node: its id, its WisoBoerseKeyType, a name and a sequence of int ids.
 * Liste keeps the reference the caller passed in, so a lazily evaluated sequence is enumerated
 * again on each read.
 */
using System.Collections.Generic;

namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public class WisoBoerseStrukturInformation
    {
        public WisoBoerseStrukturInformation(int objekt, WisoBoerseKeyType objektTyp, string name, IEnumerable<int> liste)
        {
            Id = objekt;
            ObjektTyp = objektTyp;
            Name = name;
            Liste = liste;
        }

        public int Id { get; private set; }
        public WisoBoerseKeyType ObjektTyp { get; private set; }
        public string Name { get; private set; }
        public IEnumerable<int> Liste { get; private set; }
    }
}
