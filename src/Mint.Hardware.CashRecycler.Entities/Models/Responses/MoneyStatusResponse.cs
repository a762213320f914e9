/*
 * GetMoneyStatus's task result, wrapping one recycler status snapshot.
 */
namespace Mint.Hardware.CashRecycler.Entities.Models.Responses
{
    public class MoneyStatusResponse
    {
        public CashRecyclerStatus Status { get; set; }
    }
}
