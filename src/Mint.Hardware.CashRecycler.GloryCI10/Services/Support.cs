/*
 * Gives each BrueBox device operation one awaitable method that builds its request, with Id and
 * SeqNo both set to the sequence number given at construction plus any arguments, and returns the
 * raw response. No method checks the response or catches errors, so result codes and exceptions
 * reach the caller unchanged. GloryService builds one instance over its shared client and calls
 * RegisterEvent from ConfigureConnection.
 */
using System;
using System.Threading.Tasks;
using BrueBoxService;

namespace Mint.Hardware.CashRecycler.GloryCI10.Services
{
    public class GlorySupportService
    {
        private readonly BrueBoxPortTypeClient _brueBoxClient;
        private readonly string _seqNo;
        private readonly string _id;

        /// <summary>
        /// seqNo fills both Id and SeqNo of every request; a null client is stored as is, and any
        /// call then throws NullReferenceException.
        /// </summary>
        public GlorySupportService(BrueBoxPortTypeClient brueBoxClient, string seqNo)
        {
            _id = seqNo;
            _seqNo = seqNo;
            _brueBoxClient = brueBoxClient;
        }

        public async Task<ResetOperationResponse> Reset()
        {
            var response = await _brueBoxClient.ResetOperationAsync(new ResetRequestType {Id = _id, SeqNo = _seqNo});
            return response;
        }

        public async Task<OpenExitCoverOperationResponse> OpenExitCover()
        {
            var response = await _brueBoxClient.OpenExitCoverOperationAsync(new OpenExitCoverRequestType {Id = _id, SeqNo = _seqNo});
            return response;
        }

        public async Task<CloseExitCoverOperationResponse> CloseExitCover()
        {
            var response = await _brueBoxClient.CloseExitCoverOperationAsync(new CloseExitCoverRequestType {Id = _id, SeqNo = _seqNo});
            return response;
        }

        public async Task<RegisterEventOperationResponse> RegisterEvent(string url, int port, string type)
        {
            // The port goes as decimal text, 55561 as "55561", and type is passed into
            // DestinationType unchecked.
            var response = await _brueBoxClient.RegisterEventOperationAsync(new RegisterEventRequestType {Id = _id, SeqNo = _seqNo, Url = url, Port = port.ToString(), DestinationType = new DestinationType { type = type }});
            return response;
        }

        public async Task<UnRegisterEventOperationResponse> UnRegisterEvent(string url, int port)
        {
            // Unlike RegisterEvent, no destination type is sent.
            var response = await _brueBoxClient.UnRegisterEventOperationAsync(new UnRegisterEventRequestType {Id = _id, SeqNo = _seqNo, Url = url, Port = port.ToString()});
            return response;
        }

        public async Task<EventNotificationStatusOperationResponse> EventNotificationStatus(string url, int port)
        {
            // Sends the same url and port fields as UnRegisterEvent.
            var response = await _brueBoxClient.EventNotificationStatusOperationAsync(new EventNotificationStatusRequestType {Id = _id, SeqNo = _seqNo, Url = url, Port = port.ToString()});
            return response;
        }

        public async Task<CounterClearOperationResponse> CounterClear(string type)
        {
            // type is passed into the counter clear option without checking.
            var response = await _brueBoxClient.CounterClearOperationAsync(new CounterClearRequestType {Id = _id, SeqNo = _seqNo, Option = new CounterClearOptionType { type = type }});
            return response;
        }

        public async Task<OpenOperationResponse> Open(string user, string userPwd)
        {
            // User and password go into the request as given.
            var response = await _brueBoxClient.OpenOperationAsync(new OpenRequestType {Id = _id, SeqNo = _seqNo, User = user, UserPwd = userPwd});
            return response;
        }

        public async Task<CloseOperationResponse> Close(string sessionId)
        {
            var response = await _brueBoxClient.CloseOperationAsync(new CloseRequestType {Id = _id, SeqNo = _seqNo, SessionID = sessionId});
            return response;
        }

        public async Task<OccupyOperationResponse> Occupy()
        {
            var response = await _brueBoxClient.OccupyOperationAsync(new OccupyRequestType {Id = _id, SeqNo = _seqNo});
            return response;
        }

        public async Task<ReleaseOperationResponse> Release()
        {
            var response = await _brueBoxClient.ReleaseOperationAsync(new ReleaseRequestType {Id = _id, SeqNo = _seqNo});
            return response;
        }

        public async Task<PowerControlResponse> ControlPower(string type)
        {
            var response = await _brueBoxClient.PowerControlOperationAsync(new PowerControlRequestType {Id = _id, SeqNo = _seqNo, Option = new PowerControlOptionType { type = type }});
            return response;
        }

        public async Task<AdjustTimeResponse> UpdateDateTime(DateTime date)
        {
            // Parts are sent as unpadded decimal text as the DateTime holds them, without time
            // zone conversion: 9:05:07 becomes hour "9", minute "5", second "7".
            var response = await _brueBoxClient.AdjustTimeOperationAsync(new AdjustTimeRequestType {Id = _id, SeqNo = _seqNo,
                Date = new DateType { year = date.Year.ToString(), month = date.Month.ToString(), day = date.Day.ToString() },
                Time = new TimeType { hour = date.Hour.ToString(), minute = date.Minute.ToString(), second = date.Second.ToString() }});
            return response;
        }

        public async Task<UnLockUnitOperationResponse> UnLockUnit(string type)
        {
            // Builds its option with LockUnitOptionType, the same type LockUnit uses.
            var response = await _brueBoxClient.UnLockUnitOperationAsync(new UnLockUnitRequestType {Id = _id, SeqNo = _seqNo, Option = new LockUnitOptionType { type = type }});
            return response;
        }

        public async Task<LockUnitOperationResponse> LockUnit(string type)
        {
            var response = await _brueBoxClient.LockUnitOperationAsync(new LockUnitRequestType {Id = _id, SeqNo = _seqNo, Option = new LockUnitOptionType { type = type }});
            return response;
        }
    }
}
