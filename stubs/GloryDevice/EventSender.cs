// Stand-in for the Glory CI-10 device: sends its XML events to the destinations registered with it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Mint.Hardware.CashRecycler.GloryCI10.Models.GloryEvents;

namespace Stubs.GloryCI10
{
    /// <summary>
    /// Keeps a TCP connection to each registered destination (connecting again while it is registered and
    /// not connected, as the device does) and writes each event there as one BbxEventRequest element
    /// followed by a NUL byte. A heartbeat goes out every few seconds.
    /// </summary>
    public class EventSender : IDisposable
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(BbxEventRequest));

        private readonly Dictionary<string, TcpClient> _destinations = new Dictionary<string, TcpClient>();

        private readonly Timer _heartBeat;

        public EventSender()
        {
            _heartBeat = new Timer(_ => Send(new BbxEventRequest { HeartBeatEvent = new HeartBeatEvent() }), null, 5000, 5000);
        }

        public void Register(string url, string port)
        {
            string destination = url + ":" + port;
            lock (_destinations)
            {
                Unregister(url, port);
                _destinations[destination] = null;
            }
            Task.Run(async () =>
            {
                while (IsRegistered(url, port))
                {
                    if (Connection(destination) == null)
                    {
                        try
                        {
                            TcpClient client = new TcpClient();
                            await client.ConnectAsync(url, int.Parse(port));
                            lock (_destinations)
                            {
                                if (_destinations.ContainsKey(destination)) _destinations[destination] = client; else client.Close();
                            }
                        }
                        catch (SocketException)
                        {
                        }
                    }
                    await Task.Delay(500);
                }
            });
        }

        public bool Unregister(string url, string port)
        {
            lock (_destinations)
            {
                string destination = url + ":" + port;
                _destinations.GetValueOrDefault(destination)?.Close();
                return _destinations.Remove(destination);
            }
        }

        public bool IsRegistered(string url, string port)
        {
            lock (_destinations)
            {
                return _destinations.ContainsKey(url + ":" + port);
            }
        }

        public void Send(BbxEventRequest request)
        {
            StringBuilder xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                Serializer.Serialize(writer, request, new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty }));
            }
            byte[] bytes = Encoding.UTF8.GetBytes(xml.Append('\0').ToString());
            lock (_destinations)
            {
                foreach (string destination in _destinations.Keys.Where(d => _destinations[d] != null).ToList())
                {
                    try
                    {
                        _destinations[destination].GetStream().Write(bytes, 0, bytes.Length);
                    }
                    catch (Exception e) when (e is IOException || e is InvalidOperationException)
                    {
                        _destinations[destination].Close();
                        _destinations[destination] = null;
                    }
                }
            }
        }

        public void Dispose()
        {
            _heartBeat.Dispose();
            lock (_destinations)
            {
                foreach (TcpClient client in _destinations.Values.Where(c => c != null))
                {
                    client.Close();
                }
                _destinations.Clear();
            }
        }

        private TcpClient Connection(string destination)
        {
            lock (_destinations)
            {
                return _destinations.GetValueOrDefault(destination);
            }
        }
    }
}
