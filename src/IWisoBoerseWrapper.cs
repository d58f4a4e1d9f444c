/*
 * Defines the contract that the dynamically loaded wrapper implements: a state query, a login with
 * a password, a version query, an object search by key type, and lookups that take an int object
 * id and return the record types of this namespace. Both list methods also take a von and bis
 * date.
 */
using System;
using System.Collections.Generic;

namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public interface IWisoBoerseWrapper
    {
        /// <summary>
        /// Reports one of the three WisoBoerseState values: Busy, WaitingForLogin or Ready.
        /// </summary>
        WisoBoerseState GetState();
        void Login(string password);
        ComVersion GetVersion();
        IEnumerable<int> SucheAlleObjekte(WisoBoerseKeyType keyType);
        WisoBoerseGesamtInformation GesamtInformation(int objekt, string parameters);
        WisoBoerseKontoStammdaten KontoStammDaten(int objekt);
        WisoBoerseStrukturInformation StrukturInformation(int objekt, WisoBoerseKeyType objektTyp);
        IEnumerable<WisoBoerseOrderInfo> OrderListe(int objekt, DateTime von, DateTime bis);
        IEnumerable<WisoBoerseKuponInfo> KuponListe(int objekt, DateTime von, DateTime bis);
        double WaehrungsUmrechnungsfaktor(string von, string nach, DateTime datum);
        WisoBoerseWertpapierInfo WertpapierStammdatenEx(int objekt, bool asKuerzel);
        WisoBoerseWertpapierInfo WertpapierStammdatenEx2(int objekt, bool asKuerzel);
        IEnumerable<WisoBoerseVermoegensUbersicht> VermoegensUbersicht(int objekt, string parameters);
    }
}
