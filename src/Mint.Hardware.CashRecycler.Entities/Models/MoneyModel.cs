/*
 * A denomination with its current count and the most it holds.
 */
namespace Mint.Hardware.CashRecycler.Entities.Models
{
    public class MoneyModel
    {
        public string Denomination { get; set; }

        public int Count { get; set; }

        public int MaxCount { get; set; }
    }
}
