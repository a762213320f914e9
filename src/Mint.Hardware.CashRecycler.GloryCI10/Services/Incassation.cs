/*
 * Wraps the device's BrueBox SOAP client for cash-handling operations: collecting chosen
 * denominations, returning coins, and starting, ending or cancelling replenishment from the
 * entrance or a cassette. Each method builds one request stamped with the id and sequence number
 * fixed at construction, awaits the matching async client call and returns the raw response
 * unchanged. No state is kept between calls, so pairing a Start with its End or Cancel is left to
 * callers.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using BrueBoxService;
using Mint.Hardware.CashRecycler.GloryCI10.Enums;

namespace Mint.Hardware.CashRecycler.GloryCI10.Services
{
    public class GloryIncassationService
    {
        /// <summary>
        /// Supplied by the caller and never disposed here.
        /// </summary>
        private readonly BrueBoxPortTypeClient _brueBoxClient;
        private readonly string _seqNo;
        private readonly string _id;

        public GloryIncassationService(BrueBoxPortTypeClient brueBoxClient, string seqNo)
        {
            // Id and SeqNo both come from the one constructor argument, so every request from an
            // instance carries identical values in both fields.
            _id = seqNo;
            _seqNo = seqNo;
            _brueBoxClient = brueBoxClient;
        }

        public async Task<CollectOperationResponse> Collect(DenominationType[] denominations)
        {
            // The cash type is the DenominationControl enum member sent as its integer in text
            // form; the denominations array goes through as given, unchecked.
            var response = await _brueBoxClient.CollectOperationAsync(new CollectRequestType { Id = _id, SeqNo = _seqNo, Option = new CollectOptionType { type = "1" }, Cash = new CashType { type = ((int)CashTypeEnum.DenominationControl).ToString(), Denomination = denominations } });
            return response;
        }

        /// <summary>
        /// First of a trio with EndReplenishmentFromEntrance and ReplenishmentFromEntranceCancel;
        /// all three send only the id and sequence number.
        /// </summary>
        public async Task<StartReplenishmentFromEntranceOperationResponse> StartReplenishmentFromEntrance()
        {
            var response = await _brueBoxClient.StartReplenishmentFromEntranceOperationAsync(new StartReplenishmentFromEntranceRequestType {Id = _id, SeqNo = _seqNo});
            return response;
        }

        public async Task<EndReplenishmentFromEntranceOperationResponse> EndReplenishmentFromEntrance()
        {
            var response = await _brueBoxClient.EndReplenishmentFromEntranceOperationAsync(new EndReplenishmentFromEntranceRequestType {Id = _id, SeqNo = _seqNo});
            return response;
        }

        public async Task<ReplenishmentFromEntranceCancelOperationResponse> ReplenishmentFromEntranceCancel()
        {
            var response = await _brueBoxClient.ReplenishmentFromEntranceCancelOperationAsync(new ReplenishmentFromEntranceCancelRequestType {Id = _id, SeqNo = _seqNo});
            return response;
        }

        public async Task<ReturnCashResponse> ReturnCoin()
        {
            var response = await _brueBoxClient.ReturnCashOperationAsync(new ReturnCashRequestType {Id = _id, SeqNo = _seqNo, Option = new ReturnCashOptionType { type = "2"} });
            return response;
        }

        /// <summary>
        /// Cassette counterpart of the entrance calls, likewise carrying nothing beyond id and
        /// sequence number.
        /// </summary>
        public async Task<StartReplenishmentFromCassetteOperationResponse> StartReplenishmentFromCassette()
        {
            var response = await _brueBoxClient.StartReplenishmentFromCassetteOperationAsync(new StartReplenishmentFromCassetteRequestType {Id = _id, SeqNo = _seqNo});
            return response;
        }

        public async Task<EndReplenishmentFromCassetteOperationResponse> EndReplenishmentFromCassette()
        {
            var response = await _brueBoxClient.EndReplenishmentFromCassetteOperationAsync(new EndReplenishmentFromCassetteRequestType {Id = _id, SeqNo = _seqNo});
            return response;
        }
    }
}
