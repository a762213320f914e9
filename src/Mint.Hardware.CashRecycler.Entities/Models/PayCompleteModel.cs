/*
 * Inserted and paid-out totals, both held as decimals.
 */
namespace Mint.Hardware.CashRecycler.Entities.Models
{
    public class PayCompleteModel
    {
        public decimal InsertedMoney { get; set; }

        public decimal Payout { get; set; }
    }
}
