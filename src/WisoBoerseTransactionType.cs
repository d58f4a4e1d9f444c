/*
 * Names the kinds of transaction carried in WisoBoerseOrderInfo.Typ. No values are assigned, so
 * members are numbered from 0 in declaration order, and inserting or reordering entries shifts
 * every later value.
 */
namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public enum WisoBoerseTransactionType
    {
        BarEinlage,
        BarEntnahme,
        Werbung,
        SollZins, 
        HabenZins,
        LimitGebuehr,
        MarginCall, 
        Neutral, 
        Festgeld, 
        Ankauf, 
        Verkauf, 
        Endfaelligkeit, 
        Nennwertumstellung, 
        Gratisaktien,
        Splitting, 
        AusuebungOOS, 
        BRAbschlagEinbuchen, 
        FondsWiederanlage, 
        KuponDividende, 
        KuponZinsen, 
        KuponStueckzinsen, 
        KuponFondsAusschuettung, 
        KuponFonds, 
        FestgeldAufloesen, 
        FestgeldZins
    }
}
