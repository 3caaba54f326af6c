// Stand-in for the instrument: command-line entry of the device simulator.
using System;
using System.Globalization;
using System.Threading;

namespace BT5525Sim
{
    internal static class Program
    {
        private const string Usage =
            "usage: BT5525Sim <port> [--res OHMS] [--cap FARADS] [--breakdown-ms MS] [--test-ms MS]\n" +
            "  port 0 picks a free port; the bound port is printed on the first line.";

        private static int Main(string[] args)
        {
            var options = new SimulatorOptions();
            int port = -1;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--res": options.Resistance = Number(args[++i]); break;
                        case "--cap": options.Capacitance = Number(args[++i]); break;
                        case "--breakdown-ms": options.BreakdownMs = Number(args[++i]); break;
                        case "--test-ms": options.TestMs = Number(args[++i]); break;
                        default: port = int.Parse(args[i], CultureInfo.InvariantCulture); break;
                    }
                }
            }
            catch (Exception)
            {
                port = -1;
            }
            if (port < 0 || port > 65535 || options.Resistance <= 0 || options.Capacitance <= 0)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            var simulator = new Simulator(options);
            int bound = simulator.Start(port);
            Console.WriteLine("listening on 127.0.0.1:" + bound);

            var quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
            quit.WaitOne();
            simulator.Stop();
            return 0;
        }

        private static double Number(string text)
        {
            return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
