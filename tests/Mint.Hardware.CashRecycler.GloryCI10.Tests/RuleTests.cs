using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrilaLio.SelfCheckout.Utils;
using Mint.Hardware.CashRecycler.Entities.Enums;
using Mint.Hardware.CashRecycler.Entities.Interfaces;
using Mint.Hardware.CashRecycler.Entities.Models;
using Mint.Hardware.CashRecycler.Entities.Models.Responses;
using Mint.Hardware.CashRecycler.GloryCI10.Enums;
using Mint.Hardware.CashRecycler.GloryCI10.Models;
using Mint.Hardware.CashRecycler.GloryCI10.Services;
using Xunit;

namespace Mint.Hardware.CashRecycler.GloryCI10.Tests
{
    /// <summary>The rules and error paths the jobs rest on, with a device.</summary>
    public class DeviceRuleTests : DeviceTest
    {
        [Fact]
        public async Task ProceedPay_StartsNothingForNoSum_AndReportsABusyDevice()
        {
            // A zero or negative sum sends no response at all and leaves the device status
            // unchanged.
            Client.ProceedPay(0);
            Client.ProceedPay(-5);
            Assert.Empty(Responses);
            Assert.Equal("1", (await Client.GetStatus()).StatusResponse.Status.Code);

            await Client.StartCashIn();
            // With cash-in already open, ProceedPay only reports the device as busy, and that busy
            // report is its one response.
            Client.ProceedPay(5);
            Assert.True(Responses.OfType<BusyResponse>().Single().IsBusy);
            Assert.Single(Responses);
        }

        [Fact]
        public async Task ProceedPay_ReportsTheUnpaidChangeWhenTheRecyclersCannotPayIt()
        {
            // CashOut empties the recyclers first, so no change can be paid out.
            await Client.CashOut();
            Client.ProceedPay(15);
            InsertWhenWaiting(20);
            Until(() => Responses.OfType<CommandStatusResponse>().Any());

            PayoutResponse payout = Responses.OfType<PayoutResponse>().Single();
            Assert.False(payout.IsFullPayout);
            Assert.True(payout.IsNotEnoughMoney);
            Assert.Equal(20m, payout.Inserted);
            // Inserting 20 toward 15 leaves 5 of change unpaid. The completion still reports a
            // payout of 5, the change that was due.
            Assert.Equal(5m, payout.NotPaidOut);
            Assert.Equal(5m, ((PayCompleteModel)Responses.OfType<CommandStatusResponse>().Single().CommandInfo).Payout);
        }

        [Fact]
        public void ProceedPay_ReportsAChangeThatFailsAsNotExecuted_AndTakesTheDefaultTimeoutAgain()
        {
            Client.ProceedPay(5);
            Until(() => Responses.OfType<CashInResponse>().Any());
            Device.Dispose();
            Until(() => Responses.OfType<CommandStatusResponse>().Any());

            // A payment that fails midway is reported as not executed, with a final busy report,
            // and the timeout is 30 seconds again afterwards.
            Assert.False(Responses.OfType<CommandStatusResponse>().Single().IsOperationExecuted);
            Assert.True(Responses.OfType<BusyResponse>().Last().IsBusy);
            Assert.Equal(TimeSpan.FromSeconds(30), GloryService.Instance().Timeout);
        }

        [Fact]
        public async Task CheckProhibitedNominals_AreTheNotesNoRecyclerHolds()
        {
            // These are the notes that no recycler holds; the device test fixture reports 50, 100,
            // 200 and 500.
            Assert.Equal(new[] { 50, 100, 200, 500 }, (await GloryService.Instance().Payment.CheckProhibitedNominals()).OrderBy(n => n));
        }

        [Fact]
        public void GetStackersInfo_MapsEachRecyclerToItsPositionAndDenomination()
        {
            List<StackerInfo> stackers = GloryService.Instance().Payment.GetStackersInfo();

            // There are 11 stackers: three bill recyclers and eight coin recyclers. Positions
            // count up from CPS1, which holds the 0.01 coin, to CPS8, which holds the 2 EUR coin.
            Assert.Equal(11, stackers.Count);
            Assert.Equal($"{20m:F2} EUR", stackers.Single(s => s.DevId == DevId.BillReceiver && s.DevicePosition == DevicePositionIdEnum.CPS3_Counter).Denomination);
            Assert.Equal($"{0.01m:F2} EUR", stackers.Single(s => s.DevId == DevId.CoinReceiver && s.DevicePosition == DevicePositionIdEnum.CPS1_Counter).Denomination);
            Assert.Equal($"{1m:F2} EUR", stackers.Single(s => s.DevId == DevId.CoinReceiver && s.DevicePosition == DevicePositionIdEnum.CPS7_Counter).Denomination);
            Assert.Equal($"{2m:F2} EUR", stackers.Single(s => s.DevId == DevId.CoinReceiver && s.DevicePosition == DevicePositionIdEnum.CPS8_Counter).Denomination);
        }
    }

    /// <summary>The rules and error paths the jobs rest on, without a device.</summary>
    public class RuleTests
    {
        [Theory]
        [InlineData("", "127.0.0.1", 0, "1", 30, "CommandEndpoint is null or empty.")]
        [InlineData("http://127.0.0.1:9/", "", 0, "1", 30, "EventEndpoint is null or empty.")]
        [InlineData("http://127.0.0.1:9/", "127.0.0.1", -1, "1", 30, "EventPort is not valid.")]
        [InlineData("http://127.0.0.1:9/", "127.0.0.1", 0, "1", -1, "RequestTimeout is not valid.")]
        [InlineData("http://127.0.0.1:9/", "127.0.0.1", 0, "", 30, "SequenceNumber is null or empty.")]
        public void Init_GivesDisabledAndStartsNothingOnAnEmptyOrInvalidSetting(string commandEndpoint, string eventIp, int eventPort, string sequenceNumber, int timeout, string reason)
        {
            // A port of 0 means "use a free port". A negative port is passed on as it is and is
            // not tried for a connection.
            int port = eventPort == 0 ? DeviceTest.FreePort() : eventPort;
            DeviceTest.ListLogger log = new DeviceTest.ListLogger();
            GlorySoapClient client = new GlorySoapClient("SN-1", eventIp, port, commandEndpoint, sequenceNumber, timeout) { Logger = log };

            Assert.Equal(CashRecyclerConnectionStatus.Disabled, client.Init());
            Assert.Contains("[GLORY CI10] - " + reason, log.Messages);
            // The pause gives any listener started in the background time to bind before the test
            // checks that nothing accepts connections on the port.
            Thread.Sleep(300);
            Assert.False(client.IsReady);
            if (port > 0)
            {
                Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
            }
        }

        /// <summary>
        /// The device reports a running total in cents, and each event yields the difference from
        /// the last one. So 1000 gives 10, 1500 gives 5, and 2000 gives 5.
        /// </summary>
        [Fact]
        public void Listener_FramesEventsOnNul_AndReportsTheCashInsertedSinceTheLastEvent()
        {
            ConcurrentQueue<ICashRecyclerResponse> responses = new ConcurrentQueue<ICashRecyclerResponse>();
            NetworkStream device = ConnectedListener(new GloryEventListener(responses.Enqueue, 100) { SendInsertedMoney = true });

            // Two events arrive in one write and must give two responses.
            Send(device, Inserted(1000) + Inserted(1500));
            DeviceTest.Until(() => responses.Count == 2);
            string split = Inserted(2000);
            // One event split across two writes, with a pause between them, must give a single
            // response only once its NUL terminator arrives.
            Send(device, split.Substring(0, 50));
            Thread.Sleep(200);
            Send(device, split.Substring(50));
            DeviceTest.Until(() => responses.Count == 3);

            Assert.Equal(new[] { 10d, 5, 5 }, responses.Cast<CashInResponse>().Select(r => r.Value));

            // Each event is read with the one serializer, not with an assembly generated anew for it.
            int assemblies = AppDomain.CurrentDomain.GetAssemblies().Length;
            Send(device, string.Concat(Enumerable.Repeat(Inserted(2000), 20)));
            // These 20 more events keep the total at 2000, so each adds a response of 0, for 3 +
            // 20 = 23 in all.
            DeviceTest.Until(() => responses.Count == 23);
            Assert.InRange(AppDomain.CurrentDomain.GetAssemblies().Length - assemblies, 0, 5);
        }

        [Fact]
        public void Listener_StartsOnceItsPortIsFreed()
        {
            int port = DeviceTest.FreePort();
            // Another listener holds the port, so the first attempt of the event listener to open
            // it fails.
            TcpListener other = new TcpListener(IPAddress.Any, port);
            other.Start();
            ConcurrentQueue<ICashRecyclerResponse> responses = new ConcurrentQueue<ICashRecyclerResponse>();
            DeviceTest.ListLogger log = new DeviceTest.ListLogger();
            GloryEventListener listener = new GloryEventListener(responses.Enqueue, 100) { SendInsertedMoney = true, StackersInfo = new List<StackerInfo>(), Logger = log };
            listener.Init(port);
            Thread.Sleep(1500);
            other.Stop();

            // It tries the port again a second later, not at once.
            Assert.InRange(log.Messages.Count(m => m == "Open listener exception"), 1, 2);

            Send(Connect(port), Inserted(1000));
            DeviceTest.Until(() => responses.Count == 1);
        }

        [Fact]
        public void Listener_DropsADeviceThatSendsNoHeartBeatForAMinute()
        {
            GloryEventListener listener = new GloryEventListener(null, 100);
            NetworkStream device = ConnectedListener(listener);
            DeviceTest.Until(() => listener.IsClientConnected);

            // No events are sent at all. The wait allows 150 seconds, which is more than the
            // minute after which the listener drops the device.
            DeviceTest.Until(() => !listener.IsClientConnected, 150);
            // This keeps the device's stream reachable, so the connection is not closed from this
            // side before the listener drops it.
            GC.KeepAlive(device);
        }

        [Fact]
        public void Listener_LogsTheSerialNumberOfTheCheckedCassette()
        {
            DeviceTest.ListLogger log = new DeviceTest.ListLogger();
            NetworkStream device = ConnectedListener(new GloryEventListener(null, 100) { Logger = log });

            Send(device, "<BbxEventRequest><GlyCashierEvent><Devid>1</Devid><EventCassetteChecked><SerialNo>C-42</SerialNo><ReasonCode>1</ReasonCode></EventCassetteChecked></GlyCashierEvent></BbxEventRequest>\0");

            // ReasonCode 1 is logged as CassetteOfOwnCashRegister.
            DeviceTest.Until(() => log.Messages.Contains("Cassette with serial number C-42 is checked. Result is CassetteOfOwnCashRegister"));
            Send(device, "<BbxEventRequest><GlyCashierEvent><Devid>1</Devid><EventCassetteChecked><SerialNo>C-43</SerialNo></EventCassetteChecked></GlyCashierEvent></BbxEventRequest>\0");
            // An event without a ReasonCode is logged as Unknown.
            DeviceTest.Until(() => log.Messages.Contains("Cassette with serial number C-43 is checked. Result is Unknown"));
        }

        [Fact]
        public void GetFirstNotNullPropertyName_SkipsNullAndExcludedProperties()
        {
            var value = new { A = (string)null, B = "b", C = "c" };

            // The excluded names are a comma-separated list. A is skipped because it is null, and
            // when B and C are both excluded no name is left, so the result is null.
            Assert.Equal("B", value.GetFirstNotNullPropertyName());
            Assert.Equal("C", value.GetFirstNotNullPropertyName("A,B"));
            Assert.Null(value.GetFirstNotNullPropertyName("B,C"));
        }

        /// <summary>Starts the listener on a free port and connects to it as the device does.</summary>
        private static NetworkStream ConnectedListener(GloryEventListener listener)
        {
            // Each listener in these tests gets an empty stacker list before Init.
            listener.StackersInfo = new List<StackerInfo>();
            int port = DeviceTest.FreePort();
            listener.Init(port);
            return Connect(port);
        }

        /// <summary>Connects to the listener's port as the device does, once it listens.</summary>
        private static NetworkStream Connect(int port)
        {
            TcpClient device = new TcpClient();
            // Connect attempts are retried every 50 ms until the listener has bound its port, for
            // up to 20 seconds.
            DeviceTest.Until(() =>
            {
                try
                {
                    device.Connect("127.0.0.1", port);
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            });
            return device.GetStream();
        }

        private static string Inserted(int cents)
        {
            // A status 3 change event carrying the running total in cents, ending with the NUL
            // byte the listener frames on.
            return $"<BbxEventRequest><StatusChangeEvent><Status>3</Status><Amount>{cents}</Amount></StatusChangeEvent></BbxEventRequest>\0";
        }

        private static void Send(NetworkStream device, string events)
        {
            // The events are plain ASCII, so each character becomes one byte.
            byte[] bytes = Encoding.ASCII.GetBytes(events);
            device.Write(bytes, 0, bytes.Length);
        }
    }
}
