/*
 * Declares the read-only fields shared by order and coupon records, so code can handle both kinds
 * of transaction through one type.
 */
using System;

namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public interface IWisoBoerseBaseTransactionInfo
    {
        int Id { get; }
        int WpId { get; }
        int KontoId { get; }
        DateTime Datum { get; }
        double Cashflow { get; }
        double Nennwert { get; }
        double Kurs { get; }
        double Wechselkurs { get; }
        string Waehrung { get; }
    }
}
