// Stand-in for the Glory CI-10 device: serves the BrueBox SOAP 1.1 operations over HTTP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using BrueBoxService;

namespace Stubs.GloryCI10
{
    /// <summary>
    /// Answers each BrueBox request by the method of the device named after its SOAPAction, reading and
    /// writing the body elements that the driver's message contracts name.
    /// </summary>
    public class SoapHost : IDisposable
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener _http = new HttpListener();

        private readonly object _device;

        private readonly object _sync;

        private readonly Dictionary<string, (MethodInfo Handler, XmlSerializer Request, XmlSerializer Response)> _operations =
            new Dictionary<string, (MethodInfo, XmlSerializer, XmlSerializer)>();

        public SoapHost(string url, object device, object sync)
        {
            _device = device;
            _sync = sync;
            _http.Prefixes.Add(url);
            foreach (MethodInfo operation in typeof(BrueBoxPortType).GetMethods())
            {
                string action = operation.GetCustomAttribute<OperationContractAttribute>().Action;
                MethodInfo handler = device.GetType().GetMethod(action);
                if (handler != null)
                {
                    _operations[action] = (handler, Serializer(operation.GetParameters()[0].ParameterType), Serializer(operation.ReturnType.GetGenericArguments()[0]));
                }
            }
        }

        public void Start()
        {
            _http.Start();
            Task.Run(async () =>
            {
                while (_http.IsListening)
                {
                    HttpListenerContext context = await _http.GetContextAsync();
                    _ = Task.Run(() => Handle(context));
                }
            });
        }

        public void Dispose()
        {
            _http.Close();
        }

        private static XmlSerializer Serializer(Type messageContract)
        {
            FieldInfo body = messageContract.GetFields()[0];
            MessageBodyMemberAttribute member = body.GetCustomAttribute<MessageBodyMemberAttribute>();
            string element = string.IsNullOrEmpty(member.Name) ? body.Name : member.Name;
            return new XmlSerializer(body.FieldType, new XmlRootAttribute(element) { Namespace = member.Namespace });
        }

        private async Task Handle(HttpListenerContext context)
        {
            string action = context.Request.Headers["SOAPAction"]?.Trim('"') ?? string.Empty;
            byte[] reply;
            try
            {
                // Only port-type operations whose Action names a public method of the device
                // object are served; any other or missing SOAPAction is answered with a SOAP fault
                // and HTTP 500, so the stub serves fewer operations than BrueBoxPortType declares
                // whenever the device object lacks a method.
                if (!_operations.TryGetValue(action, out var operation))
                {
                    throw new NotSupportedException(action + " is not served by the stand-in device");
                }
                XmlReader reader = XmlReader.Create(context.Request.InputStream);
                reader.ReadToFollowing("Body", SoapNs);
                reader.ReadStartElement();
                reader.MoveToContent();
                object request = operation.Request.Deserialize(reader);
                object response;
                if (typeof(Task).IsAssignableFrom(operation.Handler.ReturnType))
                {
                    Task task = (Task)operation.Handler.Invoke(_device, new[] { request });
                    await task;
                    response = task.GetType().GetProperty("Result").GetValue(task);
                }
                else
                {
                    lock (_sync)
                    {
                        response = operation.Handler.Invoke(_device, new[] { request });
                    }
                }
                Console.WriteLine($"{action}: result {response.GetType().GetProperty("result").GetValue(response)}");
                reply = Envelope(writer => operation.Response.Serialize(writer, response));
            }
            catch (Exception e)
            {
                Exception error = e is TargetInvocationException ? e.InnerException : e;
                Console.WriteLine($"{action}: fault {error.Message}");
                context.Response.StatusCode = 500;
                reply = Envelope(writer => writer.WriteRaw($"<s:Fault><faultcode>s:Server</faultcode><faultstring>{SecurityElement.Escape(error.Message)}</faultstring></s:Fault>"));
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = reply.Length;
            await context.Response.OutputStream.WriteAsync(reply, 0, reply.Length);
            context.Response.Close();
        }

        private static byte[] Envelope(Action<XmlWriter> writeBody)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("s", "Envelope", SoapNs);
                writer.WriteStartElement("s", "Body", SoapNs);
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return stream.ToArray();
        }
    }
}
