/*
 * Numbers the kinds of key used to search objects and to type structure nodes. Values start at 1
 * and are given explicitly, so each number stays the same if members are reordered.
 */
namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public enum WisoBoerseKeyType
    {
        Security = 1,
        Security_Wkn = 2,
        Security_Isin = 3,
        Security_Wkn_Exchange = 4,
        Folder = 5,
        Folder_Name = 6,
        Deposit = 7,
        DepositName = 8,
        Account = 9,
        AccountName = 10,
        Investor = 11,
        Investor_Name = 12,
        Security_Name = 13,
        Investorgroup = 14,
        Investorgroup_Name = 15,
        Deposit_Number = 16,
        Account_Number = 17,
        Investor_Number = 18
    }
}
