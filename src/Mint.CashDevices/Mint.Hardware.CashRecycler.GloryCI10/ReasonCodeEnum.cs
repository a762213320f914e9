namespace Mint.Hardware.CashRecycler.GloryCI10.Enums
{
    public enum ReasonCodeEnum
    {
        CheckError = 0,
        CassetteOfOwnCashRegister = 1,
        CassetteOfOtherCashRegister = 2,
    }
}
