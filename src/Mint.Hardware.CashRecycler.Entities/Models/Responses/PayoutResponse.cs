/*
 * A payout outcome passable to OnResponse; the constructor sets the full-payout flag and both
 * decimal amounts.
 */
using Mint.Hardware.CashRecycler.Entities.Interfaces;

namespace Mint.Hardware.CashRecycler.Entities.Models.Responses
{
    public class PayoutResponse : ICashRecyclerResponse
    {
        public PayoutResponse(bool isFullPayout, decimal inserted, decimal notPaidOut)
        {
            IsFullPayout = isFullPayout;
            Inserted = inserted;
            NotPaidOut = notPaidOut;
        }

        public bool IsFullPayout { get; set; }

        public decimal Inserted { get; set; }

        public decimal NotPaidOut { get; set; }

        /// <summary>
        /// Left out of the constructor, so false unless assigned.
        /// </summary>
        public bool IsNotEnoughMoney { get; set; }
    }
}
