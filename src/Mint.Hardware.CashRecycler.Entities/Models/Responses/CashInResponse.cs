using Mint.Hardware.CashRecycler.Entities.Interfaces;

namespace Mint.Hardware.CashRecycler.Entities.Models.Responses
{
    /// <summary>Cash inserted since the last report.</summary>
    public class CashInResponse : ICashRecyclerResponse
    {
        public double Value { get; set; }
    }
}
