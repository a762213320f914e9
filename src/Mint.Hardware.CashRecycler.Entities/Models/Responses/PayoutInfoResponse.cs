/*
 * A response passable to OnResponse listing payout denominations with counts and limits.
 */
using System.Collections.Generic;
using Mint.Hardware.CashRecycler.Entities.Interfaces;

namespace Mint.Hardware.CashRecycler.Entities.Models.Responses
{
    public class PayoutInfoResponse : ICashRecyclerResponse
    {
        public List<MoneyModel> PayoutInfo { get; set; }
    }
}
