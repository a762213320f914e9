/*
 * Adapts a cash recycler, driven by SOAP commands and an incoming event listener, to the
 * ICashRecycler interface. Every device command goes through the shared GloryService instance,
 * which the constructor configures. This class itself holds only the listener, the callbacks and
 * the state of one money upload. A payment runs ProceedPay, then OnReady, then SendPayCompleted:
 * it checks the status, starts a Change call with a long timeout, and turns the returned cash-in
 * and cash-out denominations into responses pushed through OnResponse. Long operations raise the
 * shared timeout and later call SetDefaultTimeout, so any call made in between uses whichever
 * timeout was set last.
 */
using BrueBoxService;
using Microsoft.Extensions.Logging;
using Mint.Hardware.CashRecycler.Entities.Enums;
using Mint.Hardware.CashRecycler.Entities.Interfaces;
using Mint.Hardware.CashRecycler.Entities.Models;
using Mint.Hardware.CashRecycler.Entities.Models.Responses;
using Mint.Hardware.CashRecycler.GloryCI10.Enums;
using Mint.Hardware.CashRecycler.GloryCI10.Models;
using Mint.Hardware.CashRecycler.GloryCI10.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace Mint.Hardware.CashRecycler.GloryCI10
{
	public class GlorySoapClient : ICashRecycler
	{

		/// <summary>
		/// Created in the constructor and read by IsReady. The payment and test flows set its
		/// SendInsertedMoney, InsertedMoney and TestConnection members, and the OnResponse callback
		/// is forwarded to it.
		/// </summary>
		private readonly GloryEventListener _eventListener;

		/// <summary>
		/// StartReplenishmentFromEntrance creates this object with a start time, and
		/// EndReplenishmentFromEntrance fills it in and returns it. If End runs with no prior
		/// Start, it builds a new object without StartedAt; otherwise it reuses the one still held
		/// here.
		/// </summary>
		private MoneyUploadingResponse _upload;

		private readonly string _serialNumber;

		private Action<ICashRecyclerResponse> _onResponse;

		/// <summary>
		/// Money amounts are scaled by this factor. In SendPayCompleted the sum of face value times
		/// pieces is divided by it: fv "500" with Piece "2" gives 1000 / 100 = 10.00. The same
		/// value is also passed to the service and to the listener.
		/// </summary>
		public int Multiplier => 100;

		public ILogger Logger { get; set; }

		/// <summary>
		/// The getter tolerates a null listener, but the setter dereferences it directly.
		/// </summary>
		public ILogger ListenerLogger { get => _eventListener?.Logger; set => _eventListener.Logger = value; }

		public string Id => GloryService.Instance().Id;

		/// <summary>
		/// The constructor's object initializer reads ListenerLogger before _eventListener is
		/// assigned, so the listener starts with a null logger. Set ListenerLogger after
		/// construction to give it one.
		/// </summary>
		public GlorySoapClient(string serialNumber, string eventEndpoint, int eventPort, string commandEndpoint, string sequenceNumber, int timeout)
		{
			_serialNumber = serialNumber;
			// Only this call passes the connection settings to Instance. Every other member calls
			// the parameterless overload and relies on those settings.
			GloryService.Instance(eventEndpoint, eventPort, commandEndpoint, sequenceNumber, timeout, Multiplier);
			_eventListener = new GloryEventListener(null, Multiplier)
			{
				Logger = ListenerLogger
			};
		}

		public Action<string> OnPaymentFinish { get; set; }

		public Action<string, string> OnPaymentStart { get; set; }

		/// <summary>
		/// The setter forwards the callback to the listener, so events raised by the listener and
		/// responses sent by this class reach the same handler.
		/// </summary>
		public Action<ICashRecyclerResponse> OnResponse
		{
			get
			{
				return _onResponse;
			}
			set
			{
				_onResponse = value;
				if (_eventListener == null)
				{
					return;
				}
				_eventListener.OnResponse = _onResponse;
			}
		}

		/// <summary>
		/// True only when the SOAP channel is in the Opened state and the listener reports a
		/// connected client. A configured endpoint alone is not enough.
		/// </summary>
		public bool IsReady => GloryService.Instance().State == CommunicationState.Opened && _eventListener.IsClientConnected;

		public void Payout(double amount, char[] currency = null)
		{
		}

		public void Dispose()
		{
		}

		/// <summary>
		/// Validates the settings held by the service, wires up the listener, starts it, and starts
		/// ConfigureConnection without waiting for it. Every path returns Disabled, including
		/// success; Enabled is returned only by TestDevice or GetDeviceStatus.
		/// </summary>
		public CashRecyclerConnectionStatus Init()
		{
			try
			{
				Logging("[Glory Cash Recycler] - Start initialization");
				// Copies the current callback to the listener again before the listener is
				// started.
				_eventListener.OnResponse = OnResponse;
				// The checks run in order and the first one that fails returns. The port and
				// timeout checks reject only negative values, so 0 passes both.
				if (string.IsNullOrEmpty(GloryService.Instance().EndPoint))
				{
					Logging("CommandEndpoint is null or empty.");
					return CashRecyclerConnectionStatus.Disabled;
				}
				if (string.IsNullOrEmpty(GloryService.Instance().ListeningIp))
				{
					Logging("EventEndpoint is null or empty.");
					return CashRecyclerConnectionStatus.Disabled;
				}
				if (GloryService.Instance().ListeningPort < 0)
				{
					Logging("EventPort is not valid.");
					return CashRecyclerConnectionStatus.Disabled;
				}
				if (GloryService.Instance().RequestTimeout < 0)
				{
					Logging("RequestTimeout is not valid.");
					return CashRecyclerConnectionStatus.Disabled;
				}
				if (string.IsNullOrEmpty(GloryService.Instance().SeqNo))
				{
					Logging("SequenceNumber is null or empty.");
					return CashRecyclerConnectionStatus.Disabled;
				}
				// The listener receives a delegate rather than data, so the stacker information is
				// fetched from Payment at the moment the listener calls it.
				_eventListener.GetStackersInfo = () => GloryService.Instance().Payment.GetStackersInfo();
				GloryService.Instance().SetDefaultTimeout();
				_eventListener.Init(GloryService.Instance().ListeningPort);
				// This task is not awaited, so Init returns before the connection is configured. A
				// fault is only logged, using the inner exception of the AggregateException.
				GloryService.Instance().ConfigureConnection().ContinueWith(result =>
				{
					if (result.Status == TaskStatus.Faulted)
					{
						Logging(result.Exception.InnerException.Message, result.Exception.InnerException);
					}
				});
				return CashRecyclerConnectionStatus.Disabled;
			}
			catch (Exception ex)
			{
				Logging("Device not connected", ex);
				return CashRecyclerConnectionStatus.Disabled;
			}
		}

		/// <summary>
		/// A sum of zero or less is rejected with a log entry only; no response reaches OnResponse.
		/// </summary>
		public void ProceedPay(double sum)
		{
			if (sum <= 0.0)
			{
				Logging("Requested sum is equal or lesser 0");
				return;
			}
			try
			{
				Logging("ProceedPay");
				Task<GetStatusResponse> status = GloryService.Instance().Information.GetStatus();
				// Blocks the calling thread until the status reply arrives. A fault surfaces as an
				// AggregateException, which the catch below logs, and no BusyResponse is sent in
				// that case.
				status.Wait();
				// The device's status code is a string, so it is compared with the Idle enum's
				// integer value converted to a string.
				if (status.Result.StatusResponse.Status.Code == ((int)StatusNotification.Idle).ToString())
				{
					Logging("Glory ready!");
					OnResponse?.Invoke(new BusyResponse
					{
						IsBusy = false
					});
					OnPaymentStart?.Invoke(GloryService.Instance().Id, _serialNumber);
					OnReady(sum);
					return;
				}
				Logging("Glory not ready!");
				OnResponse?.Invoke(new BusyResponse
				{
					IsBusy = true
				});
			}
			catch (Exception ex)
			{
				Logging("Cannot start pay operation", ex);
			}
		}

		/// <summary>
		/// Returns as soon as the Change call has started. The outcome is reported later through
		/// SendPayCompleted, on the continuation's thread.
		/// </summary>
		private void OnReady(double sum)
		{
			// Turns on the listener's reporting of inserted money and resets its running total for
			// this payment. SendPayCompleted turns the reporting off again.
			_eventListener.SendInsertedMoney = true;
			_eventListener.InsertedMoney = 0.0;
			// The 10-minute timeout covers this Change call. SendPayCompleted restores the default
			// timeout.
			GloryService.Instance().Timeout = TimeSpan.FromMinutes(10.0);
			GloryService.Instance().Payment.Change(sum).ContinueWith(async res =>
			{
				if (res.Status == TaskStatus.Faulted)
				{
					Logging("Error during Change operation", res.Exception.InnerException);
				}
				// A faulted or cancelled task yields null, which SendPayCompleted reports as not
				// executed. Awaiting an already completed task just unwraps its result.
				ChangeOperationResponse response = res.Status == TaskStatus.RanToCompletion ? await res : null;
				SendPayCompleted(response, sum);
			});
		}

		/// <summary>
		/// Restoring the timeout and stopping the inserted-money reporting come first, so they also
		/// happen when the response is null or parsing throws.
		/// </summary>
		private void SendPayCompleted(ChangeOperationResponse res, double sum)
		{
			GloryService.Instance().SetDefaultTimeout();
			_eventListener.SendInsertedMoney = false;
			double inserted = 0.0;
			try
			{
				// A null response sends BusyResponse true, then a not-executed
				// CommandStatusResponse, and does not raise OnPaymentFinish.
				if (res == null)
				{
					Logging("Glory not ready!");
					OnResponse?.Invoke(new BusyResponse
					{
						IsBusy = true
					});
					OnResponse?.Invoke(new CommandStatusResponse
					{
						IsOperationExecuted = false
					});
					return;
				}
				Logging("SendPayCompleted");
				OnPaymentFinish?.Invoke(_serialNumber);
				// First throws when no Cash entry has the cash-in type code. The catch below logs
				// that error, and no payout response is sent.
				IEnumerable<DenominationType> insertedDenominations = res.ChangeResponse.Cash
					.First(t => t.type == ((int)CashTypeEnum.CashInInformation).ToString())
					.Denomination;
				if (insertedDenominations != null)
				{
					// Example: pieces fv "1000" × "3" and fv "200" × "1" sum to 3200, which
					// divided by 100 and rounded to 2 places is 32.00.
					inserted = Math.Round(insertedDenominations.Sum(d => double.Parse(d.fv) * int.Parse(d.Piece)) / Multiplier, 2);
				}
				// Only the Success and ChangeShortage result codes produce responses. Any other
				// code ends after OnPaymentFinish with nothing sent through OnResponse.
				if (res.ChangeResponse.result == ((int)ResponseResult.Success).ToString())
				{
					IEnumerable<DenominationType> paidOutDenominations = res.ChangeResponse.Cash
						.First(t => t.type == ((int)CashTypeEnum.CashOutInformation).ToString())
						.Denomination;
					double paidOut = paidOutDenominations != null ? Math.Round(paidOutDenominations.Sum(d => double.Parse(d.fv) * int.Parse(d.Piece)) / Multiplier, 2) : 0.0;
					// On success the PayoutResponse reports zero change. The amount actually paid
					// out is carried only in the CommandStatusResponse that follows.
					OnResponse?.Invoke(new PayoutResponse(isFullPayout: true, (decimal)inserted, decimal.Zero));
					OnResponse?.Invoke(new CommandStatusResponse
					{
						IsOperationExecuted = true,
						CommandInfo = new PayCompleteModel
						{
							InsertedMoney = (decimal)inserted,
							Payout = (decimal)paidOut
						}
					});
				}
				if (res.ChangeResponse.result == ((int)ResponseResult.ChangeShortage).ToString())
				{
					// Change is computed from the inserted and requested amounts, not from what
					// was paid out. Example: inserted 50.00 with sum 37.5 gives 12.50, rounded
					// away from zero at the midpoint.
					decimal change = Math.Round((decimal)inserted - (decimal)sum, 2, MidpointRounding.AwayFromZero);
					OnResponse?.Invoke(new PayoutResponse(isFullPayout: false, (decimal)inserted, change)
					{
						IsNotEnoughMoney = true
					});
					OnResponse?.Invoke(new CommandStatusResponse
					{
						IsOperationExecuted = true,
						CommandInfo = new PayCompleteModel
						{
							InsertedMoney = (decimal)inserted,
							Payout = change
						}
					});
				}
			}
			catch (Exception ex)
			{
				// The inserted amount is added to the message only when it is non-zero, so a
				// failure while parsing the cash-in entry logs the sum alone.
				Logging($"Cannot complete pay operation for sum ({sum}). {(inserted != 0.0 ? $"Inserted value - {inserted}" : string.Empty)}", ex);
			}
		}

		public async Task<bool> CancelProceedPay()
		{
			try
			{
				// OnPaymentFinish fires before the cancel request is sent, so it has already run
				// even when the cancel fails or throws.
				OnPaymentFinish?.Invoke(_serialNumber);
				return (await GloryService.Instance().Payment.ChangeCancel()).ChangeCancelResponse.result == ((int)ResponseResult.Success).ToString();
			}
			catch (Exception e)
			{
				Logging("Error during CancelProceedPay operation", e);
				return false;
			}
		}

		/// <summary>
		/// Unlike OnReady, this does not turn on the listener's SendInsertedMoney, and it returns
		/// the raw reply to the caller without pushing any responses.
		/// </summary>
		public async Task<ChangeOperationResponse> Change(double amount)
		{
			try
			{
				Logging("Change");
				_eventListener.InsertedMoney = 0.0;
				GloryService.Instance().Timeout = TimeSpan.FromMinutes(10.0);
				ChangeOperationResponse result = await GloryService.Instance().Payment.Change(amount);
				GloryService.Instance().SetDefaultTimeout();
				return result;
			}
			catch (Exception e)
			{
				Logging("Error during Change operation", e);
				return null;
			}
		}

		/// <summary>
		/// Like most of the wrappers that follow, this logs the operation name, awaits one service
		/// call, and returns null on any exception. A null result therefore means failure, with the
		/// details only in the log.
		/// </summary>
		public async Task<ChangeCancelOperationResponse> ChangeCancel()
		{
			try
			{
				Logging("ChangeCancel");
				return await GloryService.Instance().Payment.ChangeCancel();
			}
			catch (Exception e)
			{
				Logging("Error during ChangeCancel operation", e);
				return null;
			}
		}

		public async Task<StartCashinOperationResponse> StartCashIn()
		{
			try
			{
				Logging("StartCashIn");
				return await GloryService.Instance().Payment.StartCashIn();
			}
			catch (Exception e)
			{
				Logging("Error during StartCashIn operation", e);
				return null;
			}
		}

		public async Task<EndCashinOperationResponse> EndCashIn()
		{
			try
			{
				Logging("EndCashIn");
				return await GloryService.Instance().Payment.EndCashIn();
			}
			catch (Exception e)
			{
				Logging("Error during EndCashIn operation", e);
				return null;
			}
		}

		public async Task<CashinCancelOperationResponse> CancelCashIn()
		{
			try
			{
				Logging("CancelCashIn");
				return await GloryService.Instance().Payment.CancelCashIn();
			}
			catch (Exception e)
			{
				Logging("Error during CancelCashIn operation", e);
				return null;
			}
		}

		public async Task<CashoutOperationResponse> CashOut()
		{
			try
			{
				Logging("CashOut");
				// Queries Inventory with option "2" first, then passes the denominations of the
				// first Cash entry of that reply to CashOut. An empty Cash array throws, and the
				// method returns null.
				return await GloryService.Instance().Payment.CashOut((await GloryService.Instance().Information.Inventory("2")).InventoryResponse.Cash[0].Denomination);
			}
			catch (Exception e)
			{
				Logging("Error during CashOut operation", e);
				return null;
			}
		}

		public async Task<EnableDenomResponse> PermitDenomination(int fv)
		{
			try
			{
				Logging("PermitDenomination");
				return await GloryService.Instance().Payment.PermitDenomination(fv);
			}
			catch (Exception e)
			{
				Logging("Error during PermitDenomination operation", e);
				return null;
			}
		}

		public async Task<EnableDenomResponse> PermitDenomination(int[] fvs)
		{
			try
			{
				Logging("PermitDenomination []");
				return await GloryService.Instance().Payment.PermitDenomination(fvs);
			}
			catch (Exception e)
			{
				Logging("Error during PermitDenomination[] operation", e);
				return null;
			}
		}

		public async Task<DisableDenomResponse> ProhibitDenomination(int fv)
		{
			try
			{
				Logging("ProhibitDenomination");
				return await GloryService.Instance().Payment.ProhibitDenomination(fv);
			}
			catch (Exception e)
			{
				Logging("Error during ProhibitDenomination operation", e);
				return null;
			}
		}

		public async Task<DisableDenomResponse> ProhibitDenomination(int[] fvs)
		{
			try
			{
				Logging("ProhibitDenomination []");
				return await GloryService.Instance().Payment.ProhibitDenomination(fvs);
			}
			catch (Exception e)
			{
				Logging("Error during ProhibitDenomination[] operation", e);
				return null;
			}
		}

		public async Task<UpdateManualDepositTotalOperationResponse> ManualCashIn(string amount)
		{
			try
			{
				Logging("ManualCashIn");
				return await GloryService.Instance().Payment.ManualCashIn(amount);
			}
			catch (Exception e)
			{
				Logging("Error during ManualCashIn operation", e);
				return null;
			}
		}

		public async Task<RefreshSalesTotalOperationResponse> RefreshSalesTotal(string amount)
		{
			try
			{
				Logging("RefershSalesTotal");
				return await GloryService.Instance().Payment.RefreshSalesTotal(amount);
			}
			catch (Exception e)
			{
				Logging("Error during RefreshSalesTotal operation", e);
				return null;
			}
		}

		/// <summary>
		/// Builds the collection result in two phases, each waiting for ready status with 60000 as
		/// the limit: first the collected money and its total count, then a copy of all money as
		/// the cashbox contents.
		/// </summary>
		public async Task<MoneyCollectingResponse> MoneyCollection()
		{
			try
			{
				Logging("MoneyCollection");
				MoneyCollectingResponse moneyCollectingResponse = new MoneyCollectingResponse
				{
					PayoutEmptyingResult = new PayoutEmptyingResult()
				};
				await GloryService.Instance().WaitForReadyStatus(60000);
				Dictionary<string, int> collectedMoney = await GloryService.Instance().Payment.GetCollectedMoney();
				if (collectedMoney != null)
				{
					moneyCollectingResponse.PayoutEmptyingResult.NotesCounts = collectedMoney;
					// Example: collected counts {a: 3, b: 5} give TotalNotesInPayout = 8.
					moneyCollectingResponse.PayoutEmptyingResult.TotalNotesInPayout = collectedMoney.Sum(d => d.Value);
				}
				await GloryService.Instance().WaitForReadyStatus(60000);
				moneyCollectingResponse.BanknotesInCashbox = new BanknotesModel(new Dictionary<string, int>(await GloryService.Instance().Payment.GetAllMoney()));
				// Entries from the collected money whose key contains "coin" (a case-sensitive
				// match) are added to the cashbox contents as well. When no collected money was
				// returned, NotesCounts keeps whatever value PayoutEmptyingResult starts with.
				foreach (KeyValuePair<string, int> item in moneyCollectingResponse.PayoutEmptyingResult.NotesCounts.Where(d => d.Key.Contains("coin")))
				{
					moneyCollectingResponse.BanknotesInCashbox.Banknotes.Add(item.Key, item.Value);
				}
				return moneyCollectingResponse;
			}
			catch (Exception e)
			{
				Logging("Error during MoneyCollection operation", e);
				return null;
			}
		}

		/// <summary>
		/// After starting the replenishment, the empty loop checks the token without yielding or
		/// sleeping, so the calling thread stays busy until cancellation. Only then is the
		/// replenishment ended and its totals returned.
		/// </summary>
		public async Task<MoneyUploadingResponse> MoneyUploading(CancellationToken cancellationToken)
		{
			try
			{
				// Start catches its own exceptions and returns null, and that result is not
				// checked here, so the loop and the End call run even when Start failed.
				await StartReplenishmentFromEntrance();
				do
				{
				}
				while (!cancellationToken.IsCancellationRequested);
				return await EndReplenishmentFromEntrance();
			}
			catch (Exception e)
			{
				Logging("Error during MoneyUploading operation", e);
				return null;
			}
		}

		public async Task<StartReplenishmentFromEntranceOperationResponse> StartReplenishmentFromEntrance()
		{
			try
			{
				Logging("StartReplenishmentFromEntrance");
				// The nominals reported by CheckProhibitedNominals are prohibited for the whole
				// upload. EndReplenishmentFromEntrance permits that same list again afterwards.
				int[] prohibitedNominals = await GloryService.Instance().Payment.CheckProhibitedNominals();
				await GloryService.Instance().Payment.ProhibitDenomination(prohibitedNominals);
				PayoutInfoResponse payoutInfoResponse = await GloryService.Instance().Payment.GetPayableInfo();
				// Sends listeners a new response object that carries only the PayoutInfo of the
				// payable-info reply.
				OnResponse?.Invoke(new PayoutInfoResponse
				{
					PayoutInfo = payoutInfoResponse.PayoutInfo
				});
				_upload = new MoneyUploadingResponse
				{
					StartedAt = DateTime.UtcNow
				};
				return await GloryService.Instance().Incassation.StartReplenishmentFromEntrance();
			}
			catch (Exception e)
			{
				Logging("Error during StartReplenishmentFromEntrance operation", e);
				return null;
			}
		}

		public async Task<MoneyUploadingResponse> EndReplenishmentFromEntrance()
		{
			try
			{
				Logging("EndReplenishmentFromEntrance");
				_upload ??= new MoneyUploadingResponse();
				// The available money is read before the replenishment ends. The inserted money is
				// derived from the End reply.
				_upload.AvaliableMoney = await GloryService.Instance().Payment.GetPayableNominalsInfo();
				_upload.InsertedMoney = GloryService.Instance().Payment.GetInsertedMoney(await GloryService.Instance().Incassation.EndReplenishmentFromEntrance());
				_upload.CompletedAt = DateTime.UtcNow;
				// Waits for ready status before permitting the nominals again, and only then
				// returns the upload totals.
				await GloryService.Instance().WaitForReadyStatus(60000);
				int[] prohibitedNominals = await GloryService.Instance().Payment.CheckProhibitedNominals();
				await GloryService.Instance().Payment.PermitDenomination(prohibitedNominals);
				return _upload;
			}
			catch (Exception e)
			{
				Logging("Error during EndReplenishmentFromEntrance operation", e);
				return null;
			}
		}

		public async Task<ReplenishmentFromEntranceCancelOperationResponse> ReplenishmentFromEntranceCancel()
		{
			try
			{
				Logging("ReplenishmentFromEntranceCancel");
				return await GloryService.Instance().Incassation.ReplenishmentFromEntranceCancel();
			}
			catch (Exception e)
			{
				Logging("Error during ReplenishmentFromEntranceCancel operation", e);
				return null;
			}
		}

		public async Task<ReturnCashResponse> ReturnCoin()
		{
			try
			{
				Logging("ReturnCoin");
				return await GloryService.Instance().Incassation.ReturnCoin();
			}
			catch (Exception e)
			{
				Logging("Error during ReturnCoin operation", e);
				return null;
			}
		}

		public async Task<StartReplenishmentFromCassetteOperationResponse> StartReplenishmentFromCassette()
		{
			try
			{
				Logging("StartReplenishmentFromCassette");
				return await GloryService.Instance().Incassation.StartReplenishmentFromCassette();
			}
			catch (Exception e)
			{
				Logging("Error during StartReplenishmentFromCassette operation", e);
				return null;
			}
		}

		public async Task<EndReplenishmentFromCassetteOperationResponse> EndReplenishmentFromCassette()
		{
			try
			{
				Logging("EndReplenishmentFromCassette");
				return await GloryService.Instance().Incassation.EndReplenishmentFromCassette();
			}
			catch (Exception e)
			{
				Logging("Error during EndReplenishmentFromCassette operation", e);
				return null;
			}
		}

		/// <summary>
		/// Checks that the event channel really works by starting a real Change of 10.0 and waiting
		/// for the listener to set TestConnection. It cancels any pending change first and waits
		/// for ready status so that the test starts from an idle device.
		/// </summary>
		public async Task<CashRecyclerConnectionStatus> TestDevice()
		{
			try
			{
				await GloryService.Instance().Payment.ChangeCancel();
				await GloryService.Instance().WaitForReadyStatus(60000);
				GloryService.Instance().Timeout = new TimeSpan(0, 1, 0);
				_eventListener.TestConnection = false;
				// Not awaited, so the outcome of this Change task is never observed here. The test
				// then waits for the device to report WaitingInsertionOfCash.
				GloryService.Instance().Payment.Change(10.0);
				await GloryService.Instance().WaitForStatus(StatusNotification.WaitingInsertionOfCash, 60000);
				CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
				cancellationTokenSource.CancelAfter(30000);
				// Busy-waits for up to 30000 ms for TestConnection to become true. On timeout it
				// cancels the change if the status query still answers, restores the timeout, and
				// throws; the catch then returns Disabled.
				do
				{
					if (cancellationTokenSource.IsCancellationRequested && !_eventListener.TestConnection)
					{
						if ((await GloryService.Instance().Information.GetStatus())?.StatusResponse != null)
						{
							await GloryService.Instance().Payment.ChangeCancel();
						}
						GloryService.Instance().SetDefaultTimeout();
						throw new Exception("Event listener not connected");
					}
				}
				while (!_eventListener.TestConnection);
				GloryService.Instance().Timeout = new TimeSpan(0, 1, 0);
				ChangeCancelOperationResponse changeCancelOperationResponse = await GloryService.Instance().Payment.ChangeCancel();
				GloryService.Instance().SetDefaultTimeout();
				// Enabled requires both the listener flag and a Success result from the final
				// cancel, and is returned only after the device is ready again. Any other result
				// gives DeviceError.
				if (_eventListener.TestConnection && changeCancelOperationResponse?.ChangeCancelResponse?.result == ((int)ResponseResult.Success).ToString())
				{
					await GloryService.Instance().WaitForReadyStatus(60000);
					return CashRecyclerConnectionStatus.Enabled;
				}
				return CashRecyclerConnectionStatus.DeviceError;
			}
			catch (Exception e)
			{
				Logging("Error during test device.", e);
				return CashRecyclerConnectionStatus.Disabled;
			}
		}

		/// <summary>
		/// Not async, so the catch sees only exceptions thrown while the task is being created. A
		/// fault inside the returned task reaches whoever awaits it and is not logged here.
		/// </summary>
		public Task ResetDevice()
		{
			try
			{
				Logging("Reset");
				return GloryService.Instance().Support.Reset();
			}
			catch (Exception e)
			{
				Logging("Error during Reset operation", e);
				return null;
			}
		}

		public async Task<OpenExitCoverOperationResponse> OpenExitCover()
		{
			try
			{
				Logging("OpenExitCover");
				return await GloryService.Instance().Support.OpenExitCover();
			}
			catch (Exception e)
			{
				Logging("Error during OpenExitCover operation", e);
				return null;
			}
		}

		public async Task<CloseExitCoverOperationResponse> CloseExitCover()
		{
			try
			{
				Logging("CloseExitCover");
				return await GloryService.Instance().Support.CloseExitCover();
			}
			catch (Exception e)
			{
				Logging("Error during CloseExitCover operation", e);
				return null;
			}
		}

		public async Task<RegisterEventOperationResponse> RegisterEvent(string url, int port, string type)
		{
			try
			{
				Logging("RegisterEvent");
				return await GloryService.Instance().Support.RegisterEvent(url, port, type);
			}
			catch (Exception e)
			{
				Logging("Error during RegisterEvent operation", e);
				return null;
			}
		}

		public async Task<UnRegisterEventOperationResponse> UnRegisterEvent(string url, int port)
		{
			try
			{
				Logging("UnRegisterEvent");
				return await GloryService.Instance().Support.UnRegisterEvent(url, port);
			}
			catch (Exception e)
			{
				Logging("Error during UnRegisterEvent operation", e);
				return null;
			}
		}

		public async Task<EventNotificationStatusOperationResponse> EventNotificationStatus(string url, int port)
		{
			try
			{
				Logging("EventNotificationsStatus");
				return await GloryService.Instance().Support.EventNotificationStatus(url, port);
			}
			catch (Exception e)
			{
				Logging("Error during EventNotificationStatus operation", e);
				return null;
			}
		}

		public async Task<CounterClearOperationResponse> CounterClear(string type)
		{
			try
			{
				Logging("CounterClear");
				return await GloryService.Instance().Support.CounterClear(type);
			}
			catch (Exception e)
			{
				Logging("Error during CounterClear operation", e);
				return null;
			}
		}

		public async Task<OpenOperationResponse> Open(string user, string userPwd)
		{
			try
			{
				Logging("Open");
				return await GloryService.Instance().Support.Open(user, userPwd);
			}
			catch (Exception e)
			{
				Logging("Error during Open operation", e);
				return null;
			}
		}

		public async Task<CloseOperationResponse> Close(string sessionId)
		{
			try
			{
				Logging("Close");
				return await GloryService.Instance().Support.Close(sessionId);
			}
			catch (Exception e)
			{
				Logging("Error during Close operation", e);
				return null;
			}
		}

		public async Task<OccupyOperationResponse> Occupy()
		{
			try
			{
				Logging("Occupy");
				return await GloryService.Instance().Support.Occupy();
			}
			catch (Exception e)
			{
				Logging("Error during Occupy operation", e);
				return null;
			}
		}

		public async Task<ReleaseOperationResponse> Release()
		{
			try
			{
				Logging("Release");
				return await GloryService.Instance().Support.Release();
			}
			catch (Exception e)
			{
				Logging("Error during Release operation", e);
				return null;
			}
		}

		public async Task<PowerControlResponse> ControlPower(string type)
		{
			try
			{
				Logging("ControlPower");
				return await GloryService.Instance().Support.ControlPower(type);
			}
			catch (Exception e)
			{
				Logging("Error during ControlPower operation", e);
				return null;
			}
		}

		public async Task<AdjustTimeResponse> UpdateDateTime(DateTime date)
		{
			try
			{
				Logging("UpdatedateTime");
				return await GloryService.Instance().Support.UpdateDateTime(date);
			}
			catch (Exception e)
			{
				Logging("Error during UpdateDateTime operation", e);
				return null;
			}
		}

		public async Task<UnLockUnitOperationResponse> UnLockUnit(string type)
		{
			try
			{
				Logging("UnlockUnit");
				return await GloryService.Instance().Support.UnLockUnit(type);
			}
			catch (Exception e)
			{
				Logging("Error during UnLockUnit operation", e);
				return null;
			}
		}

		public async Task<LockUnitOperationResponse> LockUnit(string type)
		{
			try
			{
				Logging("LockUnit");
				return await GloryService.Instance().Support.LockUnit(type);
			}
			catch (Exception e)
			{
				Logging("Error during LockUnit operation", e);
				return null;
			}
		}

		public async Task<CashRecyclerConnectionStatus> GetDeviceStatus()
		{
			try
			{
				// Uses a 3-second timeout for a quick probe. GetStatus turns errors into null, so
				// the default timeout is restored even when the device does not answer.
				GloryService.Instance().Timeout = new TimeSpan(0, 0, 3);
				GetStatusResponse status = await GetStatus();
				GloryService.Instance().SetDefaultTimeout();
				// Enabled only when the status result equals the Success code. A null reply or any
				// other code gives Disabled.
				return status?.StatusResponse?.result == ((int)ResponseResult.Success).ToString() ? CashRecyclerConnectionStatus.Enabled : CashRecyclerConnectionStatus.Disabled;
			}
			catch (Exception e)
			{
				Logging("Error during GetDeviceStatus operation", e);
				return CashRecyclerConnectionStatus.Disabled;
			}
		}

		public async Task<string> GetInfo()
		{
			try
			{
				string cashRecyclerInfo = string.Empty;
				// A null result from GetMoneyStatus makes this line throw. The catch then logs the
				// error and returns null.
				CashRecyclerStatus status = (await GetMoneyStatus()).Status;
				cashRecyclerInfo += "Model: " + GloryService.Instance().Information.GetModel() + "\n";
				cashRecyclerInfo += "UrlConnection: " + GloryService.Instance().EndPoint + "\n";
				cashRecyclerInfo += "ListeningIP: " + GloryService.Instance().ListeningIp + "\n";
				cashRecyclerInfo += $"ListeningPort: {GloryService.Instance().ListeningPort}\n";
				cashRecyclerInfo += "Money in cashbox:\n";
				foreach (MoneyModel item in status.CashBoxStatus)
				{
					// Each denomination is written as "denomination: count/max" on its own line,
					// with the cashbox section first and the payout section second.
					cashRecyclerInfo += $"{item.Denomination}: {item.Count}/{item.MaxCount}\n";
				}
				cashRecyclerInfo += "Money in payout:\n";
				foreach (MoneyModel item in status.PayoutStatus)
				{
					cashRecyclerInfo += $"{item.Denomination}: {item.Count}/{item.MaxCount}\n";
				}
				return cashRecyclerInfo;
			}
			catch (Exception e)
			{
				Logging("Error during GetInfo operation", e);
				return null;
			}
		}

		/// <summary>
		/// The payable info becomes PayoutStatus and the cassette info becomes CashBoxStatus, with
		/// a wait for ready status between the two queries.
		/// </summary>
		public async Task<MoneyStatusResponse> GetMoneyStatus()
		{
			try
			{
				Logging("GetMoneyStatus");
				PayoutInfoResponse payoutInfo = await GloryService.Instance().Payment.GetPayableInfo();
				await GloryService.Instance().WaitForReadyStatus(60000);
				PayoutInfoResponse cassetteInfo = await GloryService.Instance().Payment.GetCassetteInfo();
				CashRecyclerStatus cashRecyclerStatus = new CashRecyclerStatus
				{
					CashBoxStatus = new List<MoneyModel>(cassetteInfo.PayoutInfo.Select(d => new MoneyModel
					{
						Count = d.Count,
						Denomination = d.Denomination,
						MaxCount = d.MaxCount
					}))
				};
				// Takes the cashbox capacity from the first cassette entry only, and uses 0 when
				// there are no entries.
				cashRecyclerStatus.CashBoxMaxCount = cashRecyclerStatus.CashBoxStatus.FirstOrDefault()?.MaxCount ?? 0;
				cashRecyclerStatus.PayoutStatus = new List<MoneyModel>(payoutInfo.PayoutInfo.Select(d => new MoneyModel
				{
					Count = d.Count,
					Denomination = d.Denomination,
					MaxCount = d.MaxCount
				}));
				return new MoneyStatusResponse
				{
					Status = cashRecyclerStatus
				};
			}
			catch (Exception e)
			{
				Logging("Error during GetMoneyStatus operation", e);
				return null;
			}
		}

		public async Task<GetStatusResponse> GetStatus()
		{
			try
			{
				Logging("GetStatus");
				return await GloryService.Instance().Information.GetStatus();
			}
			catch (Exception e)
			{
				Logging("Error during GetStatus operation", e);
				return null;
			}
		}

		public async Task<InventoryOperationResponse> Inventory(string option)
		{
			// A null, empty or whitespace option is replaced by "0" before the query is sent.
			if (string.IsNullOrWhiteSpace(option))
			{
				option = "0";
			}
			try
			{
				Logging("Inventory");
				return await GloryService.Instance().Information.Inventory(option);
			}
			catch (Exception e)
			{
				Logging("Error during Inventory operation", e);
				return null;
			}
		}

		/// <summary>
		/// When an exception is given, its own message is logged at Error level and the supplied
		/// message at Debug level with the device prefix. With no Logger set, nothing is logged.
		/// </summary>
		private void Logging(string message, Exception e = null)
		{
			if (e != null)
			{
				Logger?.LogError(e, e.Message);
			}
			Logger?.LogDebug("[GLORY CI10] - " + message);
		}
	}
}
