/*
 * Result codes with explicit values that skip numbers such as 4, 7 and 8; casting a skipped
 * integer gives an unnamed value, not an error.
 */
namespace Mint.Hardware.CashRecycler.GloryCI10.Enums
{
    public enum ResponseResult
    {
        /// <summary>
        /// Success is 0, the enum's default value.
        /// </summary>
        Success = 0,
        Cancel = 1,
        Reset = 2,
        OccupiedByOther = 3,
        NotOccupied = 5,
        DesignationDenominationStorage = 6,
        CancelChangeShortage = 9,
        ChangeShortage = 10,
        ExclusiveError = 11,
        DispensedChangeInconsistency = 12,
        AutoRecoveryFailure = 13,
        InvalidSession = 21,
        SessionTimeout = 22,
        InvalidCassetteNumber = 40,
        ImproperCassete = 41,
        ExchangeRateError = 43,
        ParameterError = 98,
        ProgramInnerError = 99,
        DeviceError = 100,

    }
}
