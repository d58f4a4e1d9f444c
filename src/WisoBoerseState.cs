/*
 * Lists the three states a wrapper reports from GetState.
 */
namespace Rendazo.Services.WisoBoerseWrapper.Interfaces
{
    public enum WisoBoerseState
    {
        Busy,
        WaitingForLogin,
        Ready
    }
}
