/*
 * Contract through which a self-checkout drives a cash recycler: Init returns a connection status
 * at once, IsReady tells when commands can be given, and most cash operations return tasks.
 * ProceedPay and Payout are void calls that return no result; the example program starts a payment
 * with ProceedPay and learns its end through OnResponse.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Mint.Hardware.CashRecycler.Entities.Enums;
using Mint.Hardware.CashRecycler.Entities.Models.Responses;

namespace Mint.Hardware.CashRecycler.Entities.Interfaces
{
    /// <summary>A cash recycler as the self-checkout program drives it.</summary>
    public interface ICashRecycler : IDisposable
    {
        string Id { get; }

        int Multiplier { get; }

        bool IsReady { get; }

        ILogger Logger { get; set; }

        Action<ICashRecyclerResponse> OnResponse { get; set; }

        Action<string, string> OnPaymentStart { get; set; }

        Action<string> OnPaymentFinish { get; set; }

        CashRecyclerConnectionStatus Init();

        void ProceedPay(double sum);

        Task<bool> CancelProceedPay();

        void Payout(double amount, char[] currency = null);

        Task<CashRecyclerConnectionStatus> GetDeviceStatus();

        Task<CashRecyclerConnectionStatus> TestDevice();

        Task ResetDevice();

        Task<string> GetInfo();

        Task<MoneyStatusResponse> GetMoneyStatus();

        Task<MoneyCollectingResponse> MoneyCollection();

        Task<MoneyUploadingResponse> MoneyUploading(CancellationToken cancellationToken);
    }
}
