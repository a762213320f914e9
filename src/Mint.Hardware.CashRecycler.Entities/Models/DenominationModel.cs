/*
 * Pairs a denomination name with how many of it there are.
 */
namespace Mint.Hardware.CashRecycler.Entities.Models
{
    public class DenominationModel
    {
        public string Denomination { get; set; }

        public int Count { get; set; }
    }
}
