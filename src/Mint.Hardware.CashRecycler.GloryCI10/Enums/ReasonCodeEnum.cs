/*
 * Reason codes 0 to 2, plus Unknown at -1 outside that range.
 */
namespace Mint.Hardware.CashRecycler.GloryCI10.Enums
{
    public enum ReasonCodeEnum
    {
        Unknown = -1,
        CheckError = 0,
        CassetteOfOwnCashRegister = 1,
        CassetteOfOtherCashRegister = 2,
    }
}
