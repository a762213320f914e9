/*
 * Two device kinds at 1 and 2, with Unknown at -1.
 */
namespace Mint.Hardware.CashRecycler.GloryCI10.Enums
{
    public enum DevId
    {
        Unknown = -1,
        BillReceiver = 1,
        CoinReceiver = 2,
    }
}
