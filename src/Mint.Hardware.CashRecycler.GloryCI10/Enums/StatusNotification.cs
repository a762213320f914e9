/*
 * Machine states with explicit values: Unknown at -1, a run from 0 to 21, then
 * WaitingForErrorRecovery at 30.
 */
namespace Mint.Hardware.CashRecycler.GloryCI10.Enums
{
    public enum StatusNotification
    {
        Unknown = -1,
        /// <summary>
        /// Initializing is 0, so a default StatusNotification reads as Initializing rather than
        /// Unknown.
        /// </summary>
        Initializing = 0,
        Idle = 1,
        AtStartingChange = 2,
        WaitingInsertionOfCash = 3,
        Counting = 4,
        Dispensing = 5,
        WaitingRemovalOfCashInReject = 6,
        WaitingRemovalOfCashOutReject = 7,
        Resetting = 8,
        CancelingOfChangeOperation = 9,
        CalculatingChangeAmount = 10,
        CancelingDeposit = 11,
        Collecting = 12,
        Error = 13,
        UploadFirmware = 14,
        ReadingLog = 15,
        WaitingReplenishment = 16,
        CountingReplenishment = 17,
        Unlocking = 18,
        WaitingInventory = 19,
        FixedDepositAmount = 20,
        FixedDispenseAmount = 21,
        /// <summary>
        /// Values 22 to 29 have no member.
        /// </summary>
        WaitingForErrorRecovery = 30,
    }
}
