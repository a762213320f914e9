/*
 * Accepts one TCP connection at a time from the cash recycler and splits the byte stream into
 * NUL-terminated XML fragments. It parses each fragment as BbxEvents and acts on each request:
 * heartbeats refresh a timestamp, waiting-for-cash status changes report newly inserted money
 * through OnResponse, and cassette, door and error events are logged. Init queues the accept loop
 * on a background task. Each accepted client gets a fresh cancellation source, shared by the read
 * loop and a heartbeat watchdog that cancels it when heartbeats stop. Any exception that leaves
 * the loop stops the listener, waits a second and calls Init again.
 */
using Microsoft.Extensions.Logging;
using Mint.Hardware.CashRecycler.Entities.Interfaces;
using Mint.Hardware.CashRecycler.Entities.Models.Responses;
using Mint.Hardware.CashRecycler.GloryCI10.Enums;
using Mint.Hardware.CashRecycler.GloryCI10.Models;
using Mint.Hardware.CashRecycler.GloryCI10.Models.GloryEvents;
using BrilaLio.SelfCheckout.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Mint.Hardware.CashRecycler.GloryCI10
{
    public class GloryEventListener
    {
        /// <summary>
        /// Serves as both the watchdog's polling period and the longest allowed gap between
        /// heartbeats: one minute.
        /// </summary>
        private TimeSpan EventListenerTimeOut = new TimeSpan(0, 1, 0);
        /// <summary>
        /// Divisor that turns the device's integer Amount into currency; for example Amount 1250
        /// with multiplier 100 gives 12.5.
        /// </summary>
        private readonly int _multiplier;
        private int _port;
        /// <summary>
        /// The currently connected client; it is replaced on each accept and closed when its read
        /// loop ends.
        /// </summary>
        private TcpClient tcp;

        private TcpListener listener;

        /// <summary>
        /// Set on connect and on every HeartBeatEvent. While it is null the watchdog's subtraction
        /// yields null, and the comparison with the timeout is false.
        /// </summary>
        private DateTime? LastHeartBeatTime;

        public ILogger Logger { get; set; }
        /// <summary>
        /// Gates CashInResponse reporting; while false, amounts are only used to set
        /// TestConnection.
        /// </summary>
        public bool SendInsertedMoney { get; set; }
        /// <summary>
        /// Last cumulative amount reported, so each response carries only the increase. Nothing in
        /// this class resets it to zero.
        /// </summary>
        public double InsertedMoney { get; set; }
        /// <summary>
        /// Set true when a waiting-for-cash status reports an amount of zero; never set back to
        /// false here.
        /// </summary>
        public bool TestConnection { get; set; }
        public bool IsClientConnected { get; private set; }
        public Func<List<StackerInfo>> GetStackersInfo { get; set; }
        public Action<ICashRecyclerResponse> OnResponse { get; set; }
        public List<StackerInfo> StackersInfo { get; set; }

        /// <summary>
        /// Replaced for every accepted client; the read loop and the watchdog stop when it is
        /// cancelled.
        /// </summary>
        private CancellationTokenSource _checkHeartBeatCancelationToken;

        /// <summary>
        /// Root name matches the wrapper element that CheckReceivedCommand adds around each
        /// fragment, so one fragment may hold several requests.
        /// </summary>
        private static readonly XmlSerializer _eventsSerializer = new XmlSerializer(typeof(BbxEvents), new XmlRootAttribute("BbxEvents"));

        public GloryEventListener(Action<ICashRecyclerResponse> onResponse, int multiplier)
        {
            OnResponse = onResponse;
            _multiplier = multiplier;
            SendInsertedMoney = false;

        }



        /// <summary>
        /// Returns true once the listener task is queued. Failures inside StartEventListener are
        /// not reported through this value; they are logged and trigger a restart there.
        /// </summary>
        public bool Init(int port = 55561)
        {
            try
            {
                _port = port;

                Task.Run(() =>
                {
                    StartEventListener();
                });

                return true;
            }
            catch (Exception ex)
            {
                Logger?.LogError(ex, ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Sleeps a full timeout, then cancels the source if the last heartbeat is older than the
        /// timeout. Because checks run once a minute, detection can take almost two minutes: with
        /// checks at 0:00, 1:00 and 2:00 and a heartbeat at 0:05, the 1:00 gap is 55 s and passes,
        /// the 2:00 gap is 115 s and cancels. The delay is not given the token, so an outside
        /// cancellation is noticed only after the current sleep ends.
        /// </summary>
        private async Task StartCheckHeartBeat(CancellationTokenSource checkHeartBeatCancelationToken)
        {
            while (!checkHeartBeatCancelationToken.IsCancellationRequested)
            {
                await Task.Delay((int)EventListenerTimeOut.TotalMilliseconds);
                Logger?.LogDebug(string.Format("[GLORY EVENT LISTENER] LastHeartBeatTime: {0}. Duration: {1} s.", LastHeartBeatTime, (DateTime.Now - LastHeartBeatTime)?.TotalSeconds));
                if ((DateTime.Now - LastHeartBeatTime) > EventListenerTimeOut || checkHeartBeatCancelationToken.IsCancellationRequested)
                {
                    Logger?.LogDebug("[GLORY EVENT LISTENER] Glory is shutdown.");
                    checkHeartBeatCancelationToken.Cancel();
                    return;
                }
            }
        }

        /// <summary>
        /// Declared async void, so no caller can observe its exceptions; catch and finally handle
        /// them all, and finally restarts listening.
        /// </summary>
        private async void StartEventListener()
        {
            listener = new TcpListener(IPAddress.Any, _port);

            try
            {
                listener.Start();
                while (true)
                {
                    Logger?.LogDebug(string.Format("[GLORY EVENT LISTENER] Start listern on Port ({0})", _port));
                    // Blocks until a client connects. The next accept happens only after the
                    // current client's read loop ends, so clients are served one at a time.
                    tcp = listener.AcceptTcpClient();

                    Logger?.LogDebug("[GLORY EVENT LISTENER] Client connected");

                    _checkHeartBeatCancelationToken = new CancellationTokenSource();
                    // The local copy is handed to the watchdog so it keeps watching this
                    // connection's source even after the field is replaced for a later client.
                    CancellationTokenSource checkHeartBeatCancelationToken = _checkHeartBeatCancelationToken;
                    Task.Run(() => StartCheckHeartBeat(checkHeartBeatCancelationToken), checkHeartBeatCancelationToken.Token);

                    // Reset on each connect so the watchdog does not measure the gap from a
                    // previous connection's last heartbeat.
                    LastHeartBeatTime = DateTime.Now;
                    IsClientConnected = true;
                    if (StackersInfo == null)
                    {
                        // GetStackersInfo must be assigned before the first connection when
                        // StackersInfo is null. Otherwise the invoke throws, and the catch and
                        // finally blocks restart the listener.
                        StackersInfo = GetStackersInfo.Invoke();
                    }

                    Logger?.LogDebug("Glory is ready");

                    NetworkStream ns = tcp.GetStream();
                    string cmd = string.Empty;
                    Byte[] bytes = new Byte[tcp.ReceiveBufferSize];

                    // The cancellation check runs only between reads: a watchdog cancel, a
                    // zero-byte read, or an exception ends this loop.
                    while (!_checkHeartBeatCancelationToken.IsCancellationRequested)
                    {
                        int recv = await ns.ReadAsync(bytes, 0, tcp.ReceiveBufferSize, _checkHeartBeatCancelationToken.Token);

                        // A zero-byte read means the peer closed the connection.
                        if (recv == 0)
                        {
                            Logger?.LogDebug("[GLORY EVENT LISTENER] Client is disconnected.");
                            _checkHeartBeatCancelationToken.Cancel();
                            break;
                        }

                        // Marks where the current fragment starts in this buffer. Example: recv 7
                        // with bytes "<A/>", NUL, "<B": at i=4 the NUL completes "<A/>", which is
                        // parsed, and index becomes 5. At i=6, the last byte, "<B" is kept in cmd
                        // for the next read.
                        long index = 0;
                        for (long i = 0; i < recv; i++)
                        {
                            if (bytes[i] == 0)
                            {
                                cmd += Encoding.ASCII.GetString(bytes, (int)index, (int)(i - index));
                                // Back-to-back NULs or whitespace-only fragments are skipped.
                                if (!string.IsNullOrWhiteSpace(cmd))
                                {
                                    CheckReceivedCommand(cmd);
                                }
                                index = i + 1;
                                cmd = string.Empty;
                            }
                            else if (i == recv - 1)
                            {
                                cmd += Encoding.ASCII.GetString(bytes, (int)index, (int)(i - index + 1));
                            }
                        }
                    }
                    // After closing, control returns to AcceptTcpClient for the next client.
                    // IsClientConnected stays true until that accept sets it again.
                    tcp.Close();
                }
            }
            catch (Exception ex)
            {
                Logger?.LogError(ex, "Glory " + ex.Message);
                // IOException, such as a reset connection, gets only the first log entry; every
                // other exception type also gets the second.
                if (!(ex is IOException))
                {
                    Logger?.LogError(ex, "Open listener exception");
                }
            }
            finally
            {
                // The listener is stopped so the restarted task can bind the same port again. The
                // one-second delay spaces out restarts when the port keeps failing.
                listener.Stop();
                _checkHeartBeatCancelationToken?.Cancel();
                tcp?.Close();
                await Task.Delay(1000);
                Init(_port);
                // Runs after the new listener task has been queued, which is why the flag can read
                // false while the restarted task is already waiting for a client.
                IsClientConnected = false;
            }
        }

        /// <summary>
        /// Wraps the fragment in a BbxEvents root so that consecutive request elements form one
        /// document. Each request is then dispatched by the name of its first non-null property. A
        /// parse or handling error drops the rest of the fragment and logs only the exception
        /// message.
        /// </summary>
        private void CheckReceivedCommand(string returndata)
        {
            if (string.IsNullOrEmpty(returndata))
                return;
            try
            {
                using (var rdr = new StringReader("<BbxEvents>" + returndata + "</BbxEvents>"))
                {
                    BbxEvents seResult = (BbxEvents)_eventsSerializer.Deserialize(rdr);
                    foreach (BbxEventRequest eventRequest in seResult.BbxEventRequest)
                    {
                        string eventType = eventRequest.GetFirstNotNullPropertyName();
                        // A null name means no recognized payload, so the request is skipped.
                        if (eventType != null)
                        {
                            switch (eventType)
                            {
                                case "HeartBeatEvent":
                                    {
                                        LastHeartBeatTime = DateTime.Now;
                                        break;
                                    };
                                case "StatusChangeEvent":
                                    {
                                        // Only the waiting-for-cash status is used; every other
                                        // status change is ignored.
                                        if (eventRequest.StatusChangeEvent.StatusDescription == StatusNotification.WaitingInsertionOfCash)
                                        {
                                            // The device amount is treated as a running total.
                                            // Example with multiplier 100: with InsertedMoney 0,
                                            // Amount 500 gives 5.00, so 5 is reported and stored.
                                            // Amount 1500 then gives 15.00, so 10 is reported and
                                            // InsertedMoney becomes 15.
                                            var value = Math.Round((double)Convert.ToInt32(eventRequest.StatusChangeEvent.Amount) / _multiplier, 2);
                                            if (value == 0)
                                                TestConnection = true;

                                            // While reporting is off InsertedMoney is left
                                            // unchanged, so the first report after enabling covers
                                            // everything since the last stored value.
                                            if (SendInsertedMoney)
                                            {
                                                Logger?.LogDebug(string.Format("[GLORY EVENT LISTENER] VALUE {0}", value - InsertedMoney));
                                                OnResponse?.Invoke(new CashInResponse
                                                {
                                                    Value = value - InsertedMoney,
                                                });
                                                InsertedMoney = value;
                                            }
                                        }
                                        break;
                                    };
                                case "SpecialDeviceError":
                                    {
                                        // Device errors are only logged; no response is sent to
                                        // OnResponse.
                                        DevId inOutCassette = eventRequest.SpecialDeviceError.DevidDescription;
                                        string inOutCassetteName = inOutCassette.ToString();
                                        string errCode = eventRequest.SpecialDeviceError.ErrorCode;
                                        string errMessage = eventRequest.SpecialDeviceError.ErrorMessage;
                                        Logger?.LogDebug("GLORY SpecialDeviceError. In " + inOutCassetteName + ", error code = " + errCode + ", message: " + errMessage + ".");
                                        break;
                                    };
                                case "GlyCashierEvent":
                                    {
                                        DevId devidDescription = eventRequest.GlyCashierEvent.DevidDescription;
                                        string cassette = devidDescription.ToString();
                                        // The identifying properties are excluded so that the
                                        // returned name is the kind of event, such as EventEmpty
                                        // or EventFull.
                                        var @case = eventRequest.GlyCashierEvent.GetFirstNotNullPropertyName("Devid,User,DevidDescription");
                                        switch (@case)
                                        {
                                            case "EventEmpty":
                                                {
                                                    // Stacker data is loaded lazily, as on connect. If
                                                    // GetStackersInfo returns null, the null-conditional
                                                    // lookup below yields no stacker.
                                                    if (StackersInfo == null)
                                                    {
                                                        StackersInfo = GetStackersInfo.Invoke();
                                                    }
                                                    // The stacker is matched by device and position.
                                                    // When no entry matches, nothing is logged for this
                                                    // fill-level event; the same holds for the four
                                                    // cases below.
                                                    var stacker = StackersInfo?.FirstOrDefault(s => s.DevId == eventRequest.GlyCashierEvent.DevidDescription && s.DevicePosition == eventRequest.GlyCashierEvent.EventEmpty.DevicePositionIdDescription);
                                                    if (stacker == null)
                                                        break;
                                                    string denomination = stacker.Denomination;

                                                    Logger?.LogDebug(cassette + " " + denomination + " is empty.");
                                                    break;
                                                };
                                            case "EventLow":
                                                {
                                                    if (StackersInfo == null)
                                                    {
                                                        StackersInfo = GetStackersInfo.Invoke();
                                                    }
                                                    var stacker = StackersInfo?.FirstOrDefault(s => s.DevId == eventRequest.GlyCashierEvent.DevidDescription && s.DevicePosition == eventRequest.GlyCashierEvent.EventLow.DevicePositionIdDescription);
                                                    if (stacker == null)
                                                        break;
                                                    string denomination = stacker.Denomination;

                                                    Logger?.LogDebug(cassette + " " + denomination + " is near empty.");
                                                    break;
                                                };
                                            case "EventExist":
                                                {
                                                    if (StackersInfo == null)
                                                    {
                                                        StackersInfo = GetStackersInfo.Invoke();
                                                    }
                                                    var stacker = StackersInfo?.FirstOrDefault(s => s.DevId == eventRequest.GlyCashierEvent.DevidDescription && s.DevicePosition == eventRequest.GlyCashierEvent.EventExist.DevicePositionIdDescription);
                                                    if (stacker == null)
                                                        break;
                                                    string denomination = stacker.Denomination;

                                                    Logger?.LogDebug(cassette + " " + denomination + " is exist.");
                                                    break;
                                                };
                                            case "EventHigh":
                                                {
                                                    if (StackersInfo == null)
                                                    {
                                                        StackersInfo = GetStackersInfo.Invoke();
                                                    }
                                                    var stacker = StackersInfo?.FirstOrDefault(s => s.DevId == eventRequest.GlyCashierEvent.DevidDescription && s.DevicePosition == eventRequest.GlyCashierEvent.EventHigh.DevicePositionIdDescription);
                                                    if (stacker == null)
                                                        break;
                                                    string denomination = stacker.Denomination;

                                                    Logger?.LogDebug(cassette + " " + denomination + " is near full.");
                                                    break;
                                                };
                                            case "EventFull":
                                                {
                                                    if (StackersInfo == null)
                                                    {
                                                        StackersInfo = GetStackersInfo.Invoke();
                                                    }
                                                    var stacker = StackersInfo?.FirstOrDefault(s => s.DevId == eventRequest.GlyCashierEvent.DevidDescription && s.DevicePosition == eventRequest.GlyCashierEvent.EventFull.DevicePositionIdDescription);
                                                    if (stacker == null)
                                                        break;
                                                    string denomination = stacker.Denomination;

                                                    Logger?.LogDebug(cassette + " " + denomination + " is full.");
                                                    break;
                                                };
                                            case "EventOpened":
                                                {
                                                    // The Exit position means the collection door; any
                                                    // other position is reported as the maintenance
                                                    // door.
                                                    string device = eventRequest.GlyCashierEvent.EventOpened.DevicePositionIdDescription == DevicePositionIdEnum.Exit ? "Collection" : "Maintenance";
                                                    Logger?.LogDebug(cassette + ". " + device + " door is opened.");
                                                    break;
                                                };
                                            case "EventClosed":
                                                {
                                                    string device = eventRequest.GlyCashierEvent.EventClosed.DevicePositionIdDescription == DevicePositionIdEnum.Exit ? "Collection" : "Maintenance";
                                                    Logger?.LogDebug(cassette + ". " + device + " door is closed.");
                                                    break;
                                                };
                                            case "EventRemoved":
                                                {
                                                    // The invalid-cassette note is appended only when
                                                    // the device sends one; otherwise the message ends
                                                    // after the position.
                                                    string invalidCassette = eventRequest.GlyCashierEvent.EventRemoved.InvalidCassette != null ? "Invalid cassette " + eventRequest.GlyCashierEvent.EventRemoved.InvalidCassette : string.Empty;
                                                    Logger?.LogDebug(string.Format("Device {0} is removed. {1}", eventRequest.GlyCashierEvent.EventRemoved.DevicePositionIdDescription, invalidCassette));
                                                    break;
                                                };
                                            case "EventCassetteInserted":
                                                {
                                                    string invalidCassette = eventRequest.GlyCashierEvent.EventCassetteInserted.InvalidCassette != null ? "Invalid cassette " + eventRequest.GlyCashierEvent.EventCassetteInserted.InvalidCassette : string.Empty;
                                                    Logger?.LogDebug("Cassette with serial number " + eventRequest.GlyCashierEvent.EventCassetteInserted.SerialNo + " is inserted. " + invalidCassette);
                                                    break;
                                                };
                                            case "EventCassetteChecked":
                                                {
                                                    Logger?.LogDebug(string.Format("Cassette with serial number {0} is checked. Result is {1}", eventRequest.GlyCashierEvent.EventCassetteChecked.SerialNo, eventRequest.GlyCashierEvent.EventCassetteChecked.ReasonCodeDescription));
                                                    break;
                                                };
                                            // Error events log only the code; unlisted
                                            // GlyCashierEvent kinds fall through the switch
                                            // without any action.
                                            case "EventError":
                                                {
                                                    Logger?.LogDebug("GLORY error on " + cassette + " errorCode=" + eventRequest.GlyCashierEvent.EventError.ErrorCode);
                                                    break;
                                                }
                                        }
                                        break;
                                    };
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is serialized and logged, not the exception with its stack
                // trace, and processing continues with the next fragment.
                Logger?.LogError("[GLORY EVENT LISTENER] EXCEPTION ");
                Logger?.LogError(JsonConvert.SerializeObject(ex.Message) ?? "");
            }
        }
    }
}
