/*
 * A recycler response, passable to OnResponse, carrying only a busy flag.
 */
using Mint.Hardware.CashRecycler.Entities.Interfaces;

namespace Mint.Hardware.CashRecycler.Entities.Models.Responses
{
    public class BusyResponse : ICashRecyclerResponse
    {
        public bool IsBusy { get; set; }
    }
}
