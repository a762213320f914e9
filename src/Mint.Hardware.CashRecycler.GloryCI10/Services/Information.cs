using System.Linq;
using System.Threading.Tasks;
using BrueBoxService;

namespace Mint.Hardware.CashRecycler.GloryCI10.Services
{
    public class GloryInformationService
    {
        private readonly BrueBoxPortTypeClient _brueBoxClient;
        private readonly string _seqNo;
        private readonly string _id;

        public GloryInformationService(BrueBoxPortTypeClient brueBoxClient, string seqNo)
        {
            _id = seqNo;
            _seqNo = seqNo;
            _brueBoxClient = brueBoxClient;
        }

        public string GetModel()
        {
            string coinChanger = null, billReceiver = null;
            
            var statusTask = GetStatus();
            statusTask.Wait();
            var status = statusTask.Result;
            
            if (status.StatusResponse.Status.DevStatus.FirstOrDefault(d => d.devid == "2")?.st == "1000")
                billReceiver = "RCW-100";
            
            if (status.StatusResponse.Status.DevStatus.FirstOrDefault(d => d.devid == "1")?.st == "1000")
            {
                coinChanger = "RBW-100";
            }
            if (!string.IsNullOrWhiteSpace(billReceiver)) coinChanger = coinChanger == null ? billReceiver : $"{coinChanger}, {billReceiver}";
            
            var modelName = $"CI-10 ({coinChanger})";
            return modelName;
        }
        
        public async Task<InventoryOperationResponse> Inventory(string option)
        {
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
