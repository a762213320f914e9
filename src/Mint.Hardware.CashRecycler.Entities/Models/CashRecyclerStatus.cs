/*
 * Cash box and payout contents as denomination counts with their limits, plus a cash box maximum.
 */
using System.Collections.Generic;

namespace Mint.Hardware.CashRecycler.Entities.Models
{
    public class CashRecyclerStatus
    {
        public List<MoneyModel> CashBoxStatus { get; set; }

        public int CashBoxMaxCount { get; set; }

        public List<MoneyModel> PayoutStatus { get; set; }
    }
}
