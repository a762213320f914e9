/*
 * Queries the device through the BrueBox client: a raw inventory request with a caller-chosen
 * option, a status request, and a model label built from that status. GetModel blocks on
 * GetStatus, then checks the coin and bill receiver entries and names each one reporting idle
 * inside a "CI-10 (...)" label.
 */
using System.Linq;
using System.Threading.Tasks;
using BrueBoxService;
using Mint.Hardware.CashRecycler.GloryCI10.Enums;

namespace Mint.Hardware.CashRecycler.GloryCI10.Services
{
    public class GloryInformationService
    {
        private readonly BrueBoxPortTypeClient _brueBoxClient;
        private readonly string _seqNo;
        private readonly string _id;

        public GloryInformationService(BrueBoxPortTypeClient brueBoxClient, string seqNo)
        {
            // Id and SeqNo share the one constructor value.
            _id = seqNo;
            _seqNo = seqNo;
            _brueBoxClient = brueBoxClient;
        }

        public string GetModel()
        {
            string billReceiver = null, coinReceiver = null;
            
            var statusTask = GetStatus();
            // Waits synchronously on the async call, holding the calling thread until the status
            // arrives.
            statusTask.Wait();
            var status = statusTask.Result;
            
            // A receiver absent from DevStatus yields null through ?., which never equals the idle
            // code, so it counts as missing just like any non-idle state.
            if (status.StatusResponse.Status.DevStatus.FirstOrDefault(d => d.devid == ((int)DevId.CoinReceiver).ToString())?.st == ((int)DevSt.Idle).ToString())
                coinReceiver = "RCW-100";
            
            if (status.StatusResponse.Status.DevStatus.FirstOrDefault(d => d.devid == ((int)DevId.BillReceiver).ToString())?.st == ((int)DevSt.Idle).ToString())
            {
                billReceiver = "RBW-100";
            }
            // Both idle gives "CI-10 (RBW-100, RCW-100)", coin only gives "CI-10 (RCW-100)",
            // neither gives "CI-10 ()".
            if (!string.IsNullOrWhiteSpace(coinReceiver)) billReceiver = billReceiver == null ? coinReceiver : $"{billReceiver}, {coinReceiver}";
            
            return $"CI-10 ({billReceiver})";
        }
        
        public async Task<InventoryOperationResponse> Inventory(string option)
        {
            // The option text is sent as the inventory option type without checks.
            var response = await _brueBoxClient.InventoryOperationAsync(new InventoryRequestType { Id = _id, SeqNo = _seqNo, Option = new InventoryOptionType {type = option}});
            return response;
        }
        
        public async Task<GetStatusResponse> GetStatus()
        {
            var response = await _brueBoxClient.GetStatusAsync(new StatusRequestType { Id = _id, SeqNo = _seqNo, Option = new StatusOptionType { type = "1"}, RequireVerification = new RequireVerificationType {type = "1"}});
            return response;
        }
    }
}
