/*
 * MoneyUploading's task result: when it started and finished, and denomination counts available
 * and inserted.
 */
using System;
using System.Collections.Generic;

namespace Mint.Hardware.CashRecycler.Entities.Models.Responses
{
    public class MoneyUploadingResponse
    {
        public DateTime StartedAt { get; set; }

        public DateTime CompletedAt { get; set; }

        public List<DenominationModel> AvaliableMoney { get; set; }

        public List<DenominationModel> InsertedMoney { get; set; }
    }
}
