using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrueBoxService;
using Mint.Hardware.CashRecycler.Entities.Enums;
using Mint.Hardware.CashRecycler.Entities.Models;
using Mint.Hardware.CashRecycler.Entities.Models.Responses;
using Mint.Hardware.CashRecycler.GloryCI10.Services;
using Xunit;

namespace Mint.Hardware.CashRecycler.GloryCI10.Tests
{
    /// <summary>One test a job, through GlorySoapClient against the stand-in device.</summary>
    public class GlorySoapClientTests : DeviceTest
    {
        [Fact]
        public async Task Init_ConnectsAndTheDeviceTestsEnabled()
        {
            Assert.True(Client.IsReady);
            // The 30 second request timeout given to the client's constructor must reach the
            // GloryService singleton.
            Assert.Equal(TimeSpan.FromSeconds(30), GloryService.Instance().Timeout);
            Assert.Equal(CashRecyclerConnectionStatus.Enabled, await Client.GetDeviceStatus());
            Assert.Equal(CashRecyclerConnectionStatus.Enabled, await Client.TestDevice());
        }

        [Fact]
        public void ProceedPay_ReportsEachNoteThenInsertedSumAndChange()
        {
            // ProceedPay returns at once and reports its progress only as responses through
            // OnResponse, so the test waits for the closing CommandStatusResponse before reading
            // any of them.
            Client.ProceedPay(12.5);
            // InsertWhenWaiting retries until the device accepts, because the payment may not yet
            // have opened cash intake when this line runs.
            InsertWhenWaiting(10);
            InsertWhenWaiting(5);
            Until(() => Responses.OfType<CommandStatusResponse>().Any());

            Assert.False(Responses.OfType<BusyResponse>().Single().IsBusy);
            // The first CashInResponse carries 0, sent before any cash, and then there is one
            // response for each note: 10 and 5.
            Assert.Equal(new[] { 0d, 10, 5 }, Responses.OfType<CashInResponse>().Select(r => r.Value));
            PayoutResponse payout = Responses.OfType<PayoutResponse>().Single();
            Assert.True(payout.IsFullPayout);
            // With 12.5 due, 10 + 5 = 15 is inserted, so the change is 15 - 12.5 = 2.5 and nothing
            // is left unpaid.
            Assert.Equal(15m, payout.Inserted);
            Assert.Equal(0m, payout.NotPaidOut);
            PayCompleteModel completed = (PayCompleteModel)Responses.OfType<CommandStatusResponse>().Single().CommandInfo;
            Assert.Equal(15m, completed.InsertedMoney);
            Assert.Equal(2.5m, completed.Payout);
        }

        [Fact]
        public async Task CancelProceedPay_EndsThePaymentAndReturnsTheCash()
        {
            Client.ProceedPay(20);
            InsertWhenWaiting(5);

            // The 5 EUR note was inserted toward 20. After the cancel, the status code is back to
            // the one shown after Init, and the 5 EUR stock is still 20. So the note was returned
            // rather than stored, and no completion response was sent.
            Assert.True(await Client.CancelProceedPay());
            Assert.Equal("1", (await Client.GetStatus()).StatusResponse.Status.Code);
            Assert.Equal(20, Held("1", 500));
            Assert.Empty(Responses.OfType<CommandStatusResponse>());
        }

        [Fact]
        public async Task Change_StoresTheCashAndPaysTheChangeLargestFirst()
        {
            // Change gives a task that ends only when the device finishes the job, so it is
            // started before the cash goes in.
            Task<ChangeOperationResponse> change = Client.Change(7);
            InsertWhenWaiting(10);
            ChangeResponseType response = Done(change).ChangeResponse;

            Assert.Equal("0", response.result);
            // For 10 EUR against 7, type 1 lists the 1000-cent note taken in, and type 2 lists the
            // 3 EUR paid out as one 200 and one 100 cent coin, largest first.
            Assert.Equal(new[] { "1000x1" }, response.Cash.Single(c => c.type == "1").Denomination.Select(d => d.fv + "x" + d.Piece));
            Assert.Equal(new[] { "200x1", "100x1" }, response.Cash.Single(c => c.type == "2").Denomination.Select(d => d.fv + "x" + d.Piece));
            // The 10 EUR stock goes from 20 to 21, and each of the two coins goes from 40 to 39.
            Assert.Equal(21, Held("1", 1000));
            Assert.Equal(39, Held("2", 200));
            Assert.Equal(39, Held("2", 100));

            // 1.15 EUR goes to the device as 115 cents, not as 114.99999999999999.
            Task<ChangeOperationResponse> cents = Client.Change(1.15);
            InsertWhenWaiting(2);
            // Paying 1.15 with 2 EUR leaves 0.85 of change, paid as 50 + 20 + 10 + 5 cents.
            Assert.Equal(new[] { "50x1", "20x1", "10x1", "5x1" }, Done(cents).ChangeResponse.Cash.Single(c => c.type == "2").Denomination.Select(d => d.fv + "x" + d.Piece));
        }

        [Fact]
        public async Task ChangeCancel_EndsTheWaitingChangeWithItsCashReturned()
        {
            Task<ChangeOperationResponse> change = Client.Change(5);
            InsertWhenWaiting(2);

            // The cancel answers "0" itself, and the Change task still waiting ends with result
            // "1". The 2 EUR coin stock stays at 40, so the inserted coin was returned.
            Assert.Equal("0", (await Client.ChangeCancel()).ChangeCancelResponse.result);
            Assert.Equal("1", Done(change).ChangeResponse.result);
            Assert.Equal(40, Held("2", 200));
        }

        [Fact]
        public async Task CashIn_StoresOnEndAndReturnsOnCancel()
        {
            Assert.Equal("0", (await Client.StartCashIn()).StartCashinResponse.result);
            // No wait is needed here, since StartCashIn has already opened intake. EndCashIn
            // stores both notes, so the 20 EUR stock goes from 10 to 12.
            Device.Insert(20, 2);
            Assert.Equal("0", (await Client.EndCashIn()).EndCashinResponse.result);
            Assert.Equal(12, Held("1", 2000));

            await Client.StartCashIn();
            Device.Insert(5);
            // Cancelling the cash-in returns the 5 EUR note, so that stock stays at 20.
            Assert.Equal("0", (await Client.CancelCashIn()).CashinCancelResponse.result);
            Assert.Equal(20, Held("1", 500));
        }

        [Fact]
        public async Task CashOut_EmptiesTheRecyclers_AndTotalsAreTaken()
        {
            // After CashOut, every denomination the inventory lists as payable (option "2") has
            // zero pieces.
            Assert.Equal("0", (await Client.CashOut()).CashoutResponse.result);
            Assert.All((await Client.Inventory("2")).InventoryResponse.Cash[0].Denomination, d => Assert.Equal("0", d.Piece));

            // Both totals are passed to the client as strings.
            Assert.Equal("0", (await Client.ManualCashIn("12.50")).UpdateManualDepositTotalResponse.result);
            Assert.Equal("0", (await Client.RefreshSalesTotal("100")).RefreshSalesTotalResponse.result);
        }

        [Fact]
        public async Task Denominations_ProhibitedOnesAreRefusedUntilPermitted()
        {
            await Client.StartCashIn();
            // While cash-in is open, prohibiting 50 makes the device refuse a 50 EUR note until
            // the same value is permitted again.
            Assert.Equal("0", (await Client.ProhibitDenomination(50)).DisableDenomResponse1.result);
            Assert.StartsWith("refused", Device.Insert(50));
            Assert.Equal("0", (await Client.PermitDenomination(50)).EnableDenomResponse1.result);
            Assert.StartsWith("accepted", Device.Insert(50));

            // The array overloads prohibit and permit several denominations in one call.
            await Client.ProhibitDenomination(new[] { 100, 200 });
            Assert.StartsWith("refused", Device.Insert(100));
            Assert.StartsWith("refused", Device.Insert(200));
            await Client.PermitDenomination(new[] { 100, 200 });
            Assert.StartsWith("accepted", Device.Insert(100));
            Assert.StartsWith("accepted", Device.Insert(200));
        }

        [Fact]
        public async Task MoneyCollection_ReportsWhatTheRecyclersHeld()
        {
            MoneyCollectingResponse collected = await Client.MoneyCollection();

            Assert.Equal(20, collected.PayoutEmptyingResult.NotesCounts["5 EUR"]);
            Assert.Equal(20, collected.PayoutEmptyingResult.NotesCounts["10 EUR"]);
            Assert.Equal(10, collected.PayoutEmptyingResult.NotesCounts["20 EUR"]);
            // From the starting stock, 20 + 20 + 10 notes plus 8 coin denominations of 40 pieces
            // each give 50 + 320 = 370 pieces in payout.
            Assert.Equal(50 + 8 * 40, collected.PayoutEmptyingResult.TotalNotesInPayout);
            Assert.Equal(10, collected.BanknotesInCashbox.Banknotes["20 EUR"]);
            // Coin entries are told apart from notes by keys ending in "(coin)".
            Assert.Equal(8, collected.BanknotesInCashbox.Banknotes.Count(b => b.Key.EndsWith("(coin)") && b.Value == 40));
            // After collection, nothing is left payable.
            Assert.All((await Client.Inventory("2")).InventoryResponse.Cash[0].Denomination, d => Assert.Equal("0", d.Piece));
        }

        [Fact]
        public async Task MoneyUploading_ReportsInsertedAndPayableNotes_AndPermitsAgainWhatItProhibited()
        {
            CancellationTokenSource stop = new CancellationTokenSource();
            // MoneyUploading runs until its token is cancelled, so it is started on the thread
            // pool. Cancelling it ends the upload, and the task then returns its report.
            Task<MoneyUploadingResponse> uploading = Task.Run(() => Client.MoneyUploading(stop.Token));
            InsertWhenWaiting(5);
            Device.Insert(10, 2);
            // During uploading, a 50 EUR note is refused at once.
            Assert.StartsWith("refused", Device.Insert(50));
            stop.Cancel();
            MoneyUploadingResponse uploaded = Done(uploading);

            Assert.Equal(new[] { "5 EUR:1", "10 EUR:2" }, uploaded.InsertedMoney.Select(m => m.Denomination + ":" + m.Count));
            // The 10 EUR stock available for payout is 20 + 2 = 22.
            Assert.Contains(uploaded.AvaliableMoney, m => m.Denomination == "10 EUR" && m.Count == 22);
            // A single PayoutInfoResponse is sent, with one entry for each of the 11 stackers.
            Assert.Equal(11, Responses.OfType<PayoutInfoResponse>().Single().PayoutInfo.Count);
            await Client.StartCashIn();
            // After the upload, 50 EUR is accepted again as soon as cash-in reopens.
            Assert.StartsWith("accepted", Device.Insert(50));
        }

        [Fact]
        public async Task Replenishment_CancelFromCassetteAndReturnCoinAnswer()
        {
            // Each replenishment step, and the coin return after them, answers "0".
            Assert.Equal("0", (await Client.StartReplenishmentFromEntrance()).StartReplenishmentFromEntranceResponse.result);
            Assert.Equal("0", (await Client.ReplenishmentFromEntranceCancel()).ReplenishmentFromEntranceCancelResponse.result);
            Assert.Equal("0", (await Client.StartReplenishmentFromCassette()).StartReplenishmentFromCassetteResponse.result);
            Assert.Equal("0", (await Client.EndReplenishmentFromCassette()).EndReplenishmentFromCassetteResponse.result);
            Assert.Equal("0", (await Client.ReturnCoin()).ReturnCashResponse1.result);
        }

        [Fact]
        public async Task Information_StatusInventoryMoneyStatusAndInfo()
        {
            Assert.Equal("1", (await Client.GetStatus()).StatusResponse.Status.Code);
            // An inventory with option " " lists all 15 denominations, and the cash units with
            // devid 1 and 2.
            InventoryResponseType inventory = (await Client.Inventory(" ")).InventoryResponse;
            Assert.Equal(15, inventory.Cash[0].Denomination.Length);
            Assert.Equal(new[] { "1", "2" }, inventory.CashUnits.Select(u => u.devid));

            await Client.StartCashIn();
            Device.Insert(50);
            Device.Insert(5);
            await Client.EndCashIn();
            CashRecyclerStatus money = (await Client.GetMoneyStatus()).Status;
            // The 50 EUR note goes to the cash box, and the 5 EUR note goes to its recycler,
            // raising that stock to 20 + 1 = 21 of 100.
            Assert.Equal(new[] { "5 EUR 21/100", "10 EUR 20/100", "20 EUR 10/100" }, money.PayoutStatus.Take(3).Select(m => $"{m.Denomination} {m.Count}/{m.MaxCount}"));
            Assert.Equal(11, money.PayoutStatus.Count);
            Assert.Equal("50 EUR 1/200", money.CashBoxStatus.Select(m => $"{m.Denomination} {m.Count}/{m.MaxCount}").First());
            Assert.Equal(200, money.CashBoxMaxCount);

            string info = await Client.GetInfo();
            Assert.Contains("Model: CI-10 (RBW-100, RCW-100)\n", info);
            // The info text is made of lines ending in "\n", and it includes the endpoint, IP and
            // port the client was built with.
            Assert.Contains($"UrlConnection: {Url}\nListeningIP: 127.0.0.1\nListeningPort: {EventPort}\n", info);
            Assert.Contains("Money in payout:\n5 EUR: 21/100\n", info);
        }

        [Fact]
        public async Task Support_CommandsAnswerFromTheDevice()
        {
            await Client.ResetDevice();
            Assert.Equal("1", (await Client.GetStatus()).StatusResponse.Status.Code);
            Assert.Equal("0", (await Client.OpenExitCover()).OpenExitCoverResponse.result);
            Assert.Equal("0", (await Client.CloseExitCover()).CloseExitCoverResponse.result);
            // A second free port is registered and then unregistered, so EventPort is left as it
            // was.
            Assert.Equal("0", (await Client.EventNotificationStatus("127.0.0.1", EventPort)).EventNotificationStatusResponse.result);
            int otherPort = FreePort();
            Assert.Equal("0", (await Client.RegisterEvent("127.0.0.1", otherPort, "0")).RegisterEventResponse.result);
            Assert.Equal("0", (await Client.UnRegisterEvent("127.0.0.1", otherPort)).UnRegisterEventResponse.result);
            Assert.Equal("0", (await Client.CounterClear("0")).CounterClearResponse.result);
            // The session id returned by Open is the one that Close takes.
            string session = (await Client.Open("user", "secret")).OpenResponse.SessionID;
            Assert.Equal("0", (await Client.Close(session)).CloseResponse.result);
            Assert.Equal("0", (await Client.Occupy()).OccupyResponse.result);
            Assert.Equal("0", (await Client.Release()).ReleaseResponse.result);
            Assert.Equal("0", (await Client.ControlPower("1")).PowerControlResponse1.result);
            Assert.Equal("0", (await Client.UpdateDateTime(DateTime.Now)).AdjustTimeResponse1.result);
            Assert.Equal("0", (await Client.LockUnit("1")).LockUnitResponse.result);
            Assert.Equal("0", (await Client.UnLockUnit("1")).UnLockUnitResponse.result);
        }

        [Fact]
        public async Task Events_StackerAndDoorEventsAreLoggedWithTheirDenomination()
        {
            await Client.StartCashIn();
            // Ninety 20 EUR notes on top of the 10 already held bring that recycler to its maximum
            // of 100, which gives the full event.
            Device.Insert(20, 90);
            await Client.EndCashIn();
            // Opening the exit cover gives the door event. CashOut then empties the recyclers,
            // which gives the empty events for the 5 EUR note and the 0.01 coin.
            await Client.OpenExitCover();
            await Client.CashOut();

            Until(() => ListenerLog.Messages.Contains($"BillReceiver {20m:F2} EUR is full."));
            Until(() => ListenerLog.Messages.Contains("BillReceiver. Collection door is opened."));
            Until(() => ListenerLog.Messages.Contains($"BillReceiver {5m:F2} EUR is empty."));
            Until(() => ListenerLog.Messages.Contains($"CoinReceiver {0.01m:F2} EUR is empty."));
        }
    }
}
