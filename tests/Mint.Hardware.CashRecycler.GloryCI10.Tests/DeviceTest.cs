using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Mint.Hardware.CashRecycler.Entities.Interfaces;
using Mint.Hardware.CashRecycler.GloryCI10;
using Stubs.GloryCI10;
using Xunit;

// GloryService is a singleton: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mint.Hardware.CashRecycler.GloryCI10.Tests
{
    /// <summary>Each test gets a stand-in device of its own on a free port and a client connected to it as a caller connects.</summary>
    public abstract class DeviceTest : IDisposable
    {
        protected readonly int EventPort = FreePort();

        protected readonly string Url = $"http://127.0.0.1:{FreePort()}/";

        protected readonly GloryDevice Device;

        protected readonly GlorySoapClient Client;

        protected readonly ConcurrentQueue<ICashRecyclerResponse> Responses = new ConcurrentQueue<ICashRecyclerResponse>();

        protected readonly ListLogger ListenerLog = new ListLogger();

        protected DeviceTest()
        {
            Device = new GloryDevice(Url);
            Device.Start();
            // The event listener binds EventPort and commands go to the device's Url. The last
            // argument is the request timeout in seconds, and
            // Init_ConnectsAndTheDeviceTestsEnabled expects it back as 30 s.
            Client = new GlorySoapClient("SN-1", "127.0.0.1", EventPort, Url, "1", 30) { ListenerLogger = ListenerLog };
            // Every response lands here in arrival order, and tests pick them out by type.
            Client.OnResponse = Responses.Enqueue;
            Client.Init();
            // The listener looks up the stackers once the device connects; it says so when done.
            Until(() => Client.IsReady && ListenerLog.Messages.Contains("Glory is ready"));
        }

        public void Dispose()
        {
            Device.Dispose();
        }

        /// <summary>
        /// Port 0 has the OS pick an unused port. It is read and the listener stopped, so the
        /// caller can bind it.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Polls every 50 ms and fails the test with "timed out waiting" once the given seconds
        /// have passed without the condition holding.
        /// </summary>
        public static void Until(Func<bool> condition, int seconds = 20)
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(waited.Elapsed < TimeSpan.FromSeconds(seconds), "timed out waiting");
                Thread.Sleep(50);
            }
        }

        public static T Done<T>(Task<T> task)
        {
            // Fails after 20 s. Result rethrows a faulted task's exception wrapped in an
            // AggregateException.
            Assert.True(task.Wait(TimeSpan.FromSeconds(20)), "timed out waiting");
            return task.Result;
        }

        /// <summary>Inserts the cash as soon as the device takes it.</summary>
        protected void InsertWhenWaiting(decimal value, int pieces = 1)
        {
            // The device answers "accepted" only while a job waits for cash. Retrying until then
            // keeps the cash from being sent before the job has started.
            Until(() => Device.Insert(value, pieces).StartsWith("accepted"));
        }

        /// <summary>Pieces of a denomination the device holds (option "0") or can pay out (option "2").</summary>
        protected int Held(string devid, int fv, string option = "0")
        {
            // fv is the face value in cents as text: 5 EUR is 500. Single throws unless exactly
            // one denomination has this devid and fv.
            return int.Parse(Client.Inventory(option).Result.InventoryResponse.Cash[0].Denomination.Single(d => d.devid == devid && d.fv == fv.ToString()).Piece);
        }

        public class ListLogger : ILogger
        {
            public readonly ConcurrentQueue<string> Messages = new ConcurrentQueue<string>();

            public IDisposable BeginScope<TState>(TState state) => null;

            public bool IsEnabled(LogLevel logLevel) => true;

            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
            {
                // Tests compare whole formatted messages, so the text is kept exactly as the
                // formatter gives it.
                Messages.Enqueue(formatter(state, exception));
            }
        }
    }
}
