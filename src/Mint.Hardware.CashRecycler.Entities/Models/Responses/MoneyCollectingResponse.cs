/*
 * MoneyCollection's task result: payout emptying counts with cash box banknote counts.
 */
namespace Mint.Hardware.CashRecycler.Entities.Models.Responses
{
    public class MoneyCollectingResponse
    {
        public PayoutEmptyingResult PayoutEmptyingResult { get; set; }

        public BanknotesModel BanknotesInCashbox { get; set; }
    }
}
