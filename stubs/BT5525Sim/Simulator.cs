// Stand-in for the instrument: TCP front end on 127.0.0.1, one client at a time.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace BT5525Sim
{
    /// <summary>
    /// The simulated device under test.
    /// </summary>
    public sealed class SimulatorOptions
    {
        /// <summary>Insulation resistance in ohms.</summary>
        public double Resistance { get; set; } = 100e6;

        /// <summary>Capacitance in farads.</summary>
        public double Capacitance { get; set; } = 100e-9;

        /// <summary>Moment of the first breakdown, repeated at that period, in ms after STAR; null for none.</summary>
        public double? BreakdownMs { get; set; }

        /// <summary>Length of a test with the timer OFF, in ms; 0 runs until STOP.</summary>
        public double TestMs { get; set; }
    }

    /// <summary>
    /// Listens on 127.0.0.1 and answers the instrument's line protocol.
    /// </summary>
    public sealed class Simulator
    {
        private readonly SimulatorOptions options;
        private TcpListener listener;
        private Thread thread;
        private TcpClient client;
        private Instrument instrument;
        private volatile bool running;

        public Simulator(SimulatorOptions options)
        {
            this.options = options ?? new SimulatorOptions();
        }

        /// <summary>The bound port, valid after Start.</summary>
        public int Port { get; private set; }

        /// <summary>Starts listening; port 0 picks a free one. Returns the bound port.</summary>
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            instrument = new Instrument(options, Port);
            running = true;
            thread = new Thread(Serve) { IsBackground = true, Name = "BT5525Sim" };
            thread.Start();
            return Port;
        }

        public void Stop()
        {
            running = false;
            listener?.Stop();
            lock (this)
            {
                client?.Close();
            }
            thread?.Join(2000);
        }

        private void Serve()
        {
            while (running)
            {
                TcpClient c;
                try
                {
                    c = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    break;
                }
                lock (this)
                {
                    client = c;
                }
                try
                {
                    Talk(c);
                }
                catch (Exception)
                {
                    // the client went away
                }
                c.Close();
            }
        }

        private void Talk(TcpClient c)
        {
            c.NoDelay = true;
            NetworkStream stream = c.GetStream();
            instrument.Connected();
            var line = new List<byte>();
            var buffer = new byte[4096];
            int n;
            while (running && (n = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    if (buffer[i] != (byte)'\n')
                    {
                        if (buffer[i] != (byte)'\r')
                        {
                            line.Add(buffer[i]);
                        }
                        continue;
                    }
                    string reply = instrument.Execute(Encoding.ASCII.GetString(line.ToArray()));
                    line.Clear();
                    if (reply != null)
                    {
                        byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r\n");
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
            }
        }
    }
}
