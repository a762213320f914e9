/*
 * Holds the driver's connection settings and one BrueBox SOAP client, which the payment,
 * information, incassation and support services all share. Instance with any setting replaces the
 * shared object, and a call without settings returns the last one, so settings must be passed
 * before bare calls. ConfigureConnection opens the client and registers the listener address with
 * the device; WaitForStatus polls the device until it reports a status or time runs out, then
 * restores the per-command timeout.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using BrueBoxService;
using Mint.Hardware.CashRecycler.GloryCI10.Enums;

namespace Mint.Hardware.CashRecycler.GloryCI10.Services
{
    /// <summary>The driver's settings and its one client of the device's BrueBox service.</summary>
    public class GloryService
    {
        /// <summary>
        /// Null until the first Instance call with a setting, so a bare call before then returns
        /// null.
        /// </summary>
        private static GloryService _instance;

        private readonly BrueBoxPortTypeClient _brueBoxClient;

        private GloryService(string eventEndpoint, int eventPort, string commandEndpoint, string sequenceNumber, int timeout, int multiplier)
        {
            ListeningIp = eventEndpoint;
            ListeningPort = eventPort;
            EndPoint = commandEndpoint;
            SeqNo = sequenceNumber;
            RequestTimeout = timeout;
            // Without a command endpoint the client stays null; the services still get it, and
            // State reports Closed.
            if (!string.IsNullOrEmpty(commandEndpoint))
            {
                _brueBoxClient = new BrueBoxPortTypeClient(new BasicHttpBinding(), new EndpointAddress(commandEndpoint));
            }
            Payment = new GloryPaymentService(_brueBoxClient, sequenceNumber, multiplier);
            Information = new GloryInformationService(_brueBoxClient, sequenceNumber);
            Incassation = new GloryIncassationService(_brueBoxClient, sequenceNumber);
            Support = new GlorySupportService(_brueBoxClient, sequenceNumber);
        }

        /// <summary>With settings, makes the instance anew; without, returns the current one.</summary>
        public static GloryService Instance(string eventEndpoint = null, int eventPort = 0, string commandEndpoint = null, string sequenceNumber = null, int timeout = 0, int multiplier = 0, int timeoutMilliseconds = 0)
        {
            // Any non-default setting builds a new instance with the rest at defaults;
            // timeoutMilliseconds alone only sets Timeout on the current one, e.g.
            // Instance(timeoutMilliseconds: 500) keeps it and gives each call 0.5 s.
            if (eventEndpoint != null || eventPort != 0 || commandEndpoint != null || sequenceNumber != null || timeout != 0 || multiplier != 0)
            {
                _instance = new GloryService(eventEndpoint, eventPort, commandEndpoint, sequenceNumber, timeout, multiplier);
            }
            if (timeoutMilliseconds > 0)
            {
                _instance.Timeout = TimeSpan.FromMilliseconds(timeoutMilliseconds);
            }
            return _instance;
        }

        public string Id => SeqNo;

        public string SeqNo { get; }

        public string EndPoint { get; }

        public string ListeningIp { get; }

        public int ListeningPort { get; }

        /// <summary>Seconds a command may take by default.</summary>
        public int RequestTimeout { get; }

        public CommunicationState State => _brueBoxClient?.State ?? CommunicationState.Closed;

        public TimeSpan Timeout
        {
            get => _brueBoxClient.InnerChannel.OperationTimeout;
            set => _brueBoxClient.InnerChannel.OperationTimeout = value;
        }

        public GloryPaymentService Payment { get; }

        public GloryInformationService Information { get; }

        public GloryIncassationService Incassation { get; }

        public GlorySupportService Support { get; }

        public void SetDefaultTimeout()
        {
            // RequestTimeout is in seconds: 30 gives each command 30 s.
            Timeout = TimeSpan.FromSeconds(RequestTimeout);
        }

        /// <summary>Opens the client, then has the device send its events to the listener.</summary>
        public async Task ConfigureConnection()
        {
            ICommunicationObject channel = _brueBoxClient.InnerChannel;
            // The channel is opened before RegisterEvent asks the device to send events to
            // ListeningIp and ListeningPort with destination type "0".
            await Task.Factory.FromAsync(channel.BeginOpen, channel.EndOpen, null);
            await Support.RegisterEvent(ListeningIp, ListeningPort, "0");
        }

        public Task WaitForReadyStatus(int milliseconds)
        {
            return WaitForStatus(StatusNotification.Idle, milliseconds);
        }

        /// <summary>
        /// Polls the device, each poll within the current Timeout, until it reports the status or the time is up;
        /// then commands take the default timeout again.
        /// </summary>
        public async Task WaitForStatus(StatusNotification status, int milliseconds)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            // With milliseconds of 0 or less no poll runs and only the default timeout is
            // restored.
            while (DateTime.Now < until)
            {
                try
                {
                    // Matches when the status code text equals the enum's integer value in decimal
                    // text.
                    if ((await Information.GetStatus()).StatusResponse.Status.Code == ((int)status).ToString())
                    {
                        break;
                    }
                }
                catch (TimeoutException)
                {
                }
                // A timed-out poll counts as not yet matching; any other exception leaves the wait
                // without restoring the default timeout.
                await Task.Delay(100);
            }
            SetDefaultTimeout();
        }
    }
}
