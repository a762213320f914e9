// The caller's part, and no more: take one payment in cash through the Glory CI-10 driver.
// Arguments: [command endpoint] [event IP] [event port] [sum]; the defaults point at the stand-in device.
using System;
using System.Globalization;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Mint.Hardware.CashRecycler.Entities.Interfaces;
using Mint.Hardware.CashRecycler.Entities.Models.Responses;
using Mint.Hardware.CashRecycler.GloryCI10;

namespace GloryCI10.Example
{
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            // Positional arguments fall back one by one, so giving only an endpoint keeps the
            // default event address, port and sum.
            string commandEndpoint = args.Length > 0 ? args[0] : "http://127.0.0.1:8081/";
            string eventIp = args.Length > 1 ? args[1] : "127.0.0.1";
            // A port or sum that does not parse throws here, before Init; the sum is read with the
            // invariant culture, so it needs a dot, as in 12.5.
            int eventPort = args.Length > 2 ? int.Parse(args[2]) : 55561;
            double sum = args.Length > 3 ? double.Parse(args[3], CultureInfo.InvariantCulture) : 12.5;

            using ILoggerFactory loggers = LoggerFactory.Create(builder => builder.AddSimpleConsole(o => o.SingleLine = true).SetMinimumLevel(LogLevel.Debug));
            // Completed by the first CommandStatusResponse; TrySetResult lets later ones arrive
            // without throwing.
            TaskCompletionSource<CommandStatusResponse> finished = new TaskCompletionSource<CommandStatusResponse>();
            ICashRecycler recycler = new GlorySoapClient("CI10-EXAMPLE", eventIp, eventPort, commandEndpoint, "1", 30)
            {
                Logger = loggers.CreateLogger("GlorySoapClient"),
                ListenerLogger = loggers.CreateLogger("GloryEventListener"),
            };
            recycler.OnResponse = response =>
            {
                // Serializing by the runtime type prints the concrete response's own properties,
                // not only those of ICashRecyclerResponse.
                Console.WriteLine($"{response.GetType().Name}: {JsonSerializer.Serialize(response, response.GetType())}");
                if (response is CommandStatusResponse status)
                {
                    finished.TrySetResult(status);
                }
            };

            recycler.Init();
            // Polls IsReady every 200 ms; waited counts the delays, so after 150 polls, 30 s,
            // without readiness the program gives up with exit code 1.
            for (int waited = 0; !recycler.IsReady; waited += 200)
            {
                if (waited >= 30000)
                {
                    Console.WriteLine($"The device at {commandEndpoint} did not connect to {eventIp}:{eventPort}.");
                    return 1;
                }
                await Task.Delay(200);
            }
            Console.WriteLine(await recycler.GetInfo());

            Console.WriteLine($"Paying {sum.ToString(CultureInfo.InvariantCulture)}: insert the cash.");
            recycler.ProceedPay(sum);
            // Waits with no time limit for the handler above to see a CommandStatusResponse,
            // whatever its IsOperationExecuted value, then exits with 0.
            await finished.Task;
            return 0;
        }
    }
}
