// Stand-in for the instrument: its settings, panels, status registers and command table.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace BT5525Sim
{
    /// <summary>
    /// A refused command: a command error (CME, bit 0x20) or an execution error (EXE, bit 0x10).
    /// </summary>
    internal sealed class ScpiError : Exception
    {
        public readonly int Code;

        public ScpiError(int code, string text) : base(text)
        {
            Code = code;
        }

        public bool IsCommandError => Code <= -100 && Code > -200;
    }

    internal sealed partial class Instrument
    {
        private sealed class Command
        {
            public string[] Nodes;
            public int[] Short;
            public string Header;
            public Func<string[], string> Query;
            public Action<string[]> Set;
            public bool Bare;
        }

        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private const string Identity = "BRILAVEL,BT5525,210123456,V1.00";
        private const double VoltLsb = 256 * 38.5855e-6;
        private static readonly double[] CurrentGain = { 2.06323770376352e-10, 2.68220901489258e-11, 5.36441802978516e-12, 5.36441802978516e-13 };
        private const long RegDecimation = 0x02000096;

        private readonly SimulatorOptions options;
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private readonly List<Command> commands = new List<Command>();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly Dictionary<string, string> defaults = new Dictionary<string, string>();
        private readonly List<string> panelKeys = new List<string>();
        private readonly List<string> systemKeys = new List<string>();
        private readonly Dictionary<string, string>[] panels = new Dictionary<string, string>[15];
        private readonly string[] panelNames = new string[15];
        private readonly Queue<string> errors = new Queue<string>();
        private readonly Dictionary<long, long> registers = new Dictionary<long, long>
        {
            { RegDecimation, 0x00 },
            { 0x02000097, 0x01 },
        };
        private readonly Dictionary<long, double> floatRegisters = new Dictionary<long, double>
        {
            { 0x020000C0, 1.0 },
            { 0x020000E0, 0.0 },
        };
        private readonly Dictionary<string, string> info = new Dictionary<string, string>
        {
            { "MAIN", "V1.00" },
            { "SUB", "V1.00" },
            { "MAC", "\"02-00-00-55-25-01\"" },
            { "CAL", "2024,01,05" },
            { "ADJ", "2024,01,05" },
            { "USER", "FACTORY" },
        };

        private bool header;
        private int esr;
        private int ese;
        private int sre;
        private TestRun run;
        private double? capacityNf;

        public Instrument(SimulatorOptions options, int port)
        {
            this.options = options;
            BuildTable(port);
        }

        private double Now => clock.Elapsed.TotalMilliseconds;

        /// <summary>A new client starts with headers off.</summary>
        public void Connected()
        {
            header = false;
        }

        /// <summary>Runs one line; returns the reply text, or null when nothing is sent.</summary>
        public string Execute(string line)
        {
            run?.Advance(Now);
            string text = line.Trim();
            if (text.Length == 0)
            {
                return null;
            }
            try
            {
                int cut = text.IndexOfAny(new[] { ' ', '\t', '?' });
                string head = cut < 0 ? text : text.Substring(0, cut);
                bool query = cut >= 0 && text[cut] == '?';
                string rest = cut < 0 ? "" : text.Substring(cut + 1).Trim();
                string[] prm = rest.Length == 0 ? new string[0] : rest.Split(',').Select(s => s.Trim()).ToArray();
                if (head.StartsWith("*"))
                {
                    return Common(head.ToUpperInvariant() + (query ? "?" : ""), prm);
                }

                Command cmd = Find(head.TrimStart(':').Split(':'));
                if (cmd == null)
                {
                    throw new ScpiError(-113, "Undefined header");
                }
                if (query)
                {
                    if (cmd.Query == null)
                    {
                        throw new ScpiError(-113, "Undefined header");
                    }
                    string reply = cmd.Query(prm);
                    return header && !cmd.Bare ? cmd.Header + " " + reply : reply;
                }
                if (cmd.Set == null)
                {
                    throw new ScpiError(-113, "Undefined header");
                }
                cmd.Set(prm);
                return null;
            }
            catch (ScpiError e)
            {
                esr |= e.IsCommandError ? 0x20 : 0x10;
                if (errors.Count < 16)
                {
                    errors.Enqueue(e.Code.ToString(Inv) + ",\"" + e.Message + "\"");
                }
                return null;
            }
        }

        private string Common(string head, string[] prm)
        {
            switch (head)
            {
                // *IDN? always answers the same fixed identity string, whatever the options or
                // port, where an IEEE 488.2 instrument reports its own maker, model, serial number
                // and firmware.
                case "*IDN?": return Identity;
                case "*ESR?": int r = esr; esr = 0; return r.ToString(Inv);
                case "*CLS": esr = 0; errors.Clear(); return null;
                case "*RST": Reset(false); return null;
                // *TST? always answers 0 (self-test passed) here, without running any test, unlike
                // an IEEE 488.2 instrument, which runs its self-test before replying.
                case "*TST?": return "0";
                case "*OPC": esr |= 0x01; return null;
                case "*OPC?": return "1";
                case "*WAI": return null;
                case "*ESE": ese = Int(One(prm), 0, 255); return null;
                case "*ESE?": return ese.ToString(Inv);
                case "*SRE": sre = Int(One(prm), 0, 255); return null;
                case "*SRE?": return sre.ToString(Inv);
                case "*STB?":
                    int stb = ((esr & ese) != 0 ? 0x20 : 0) | (errors.Count > 0 ? 0x04 : 0);
                    return (stb | ((stb & sre) != 0 ? 0x40 : 0)).ToString(Inv);
                case "*SAV": PanelSave(prm); return null;
                case "*RCL": PanelLoad(prm); return null;
            }
            throw new ScpiError(-113, "Undefined header");
        }

        private Command Find(string[] tokens)
        {
            foreach (Command c in commands)
            {
                if (c.Nodes.Length != tokens.Length)
                {
                    continue;
                }
                bool match = true;
                for (int i = 0; i < tokens.Length && match; i++)
                {
                    // any length from the short form up to the long form
                    string t = tokens[i].ToUpperInvariant();
                    match = t.Length >= c.Short[i] && c.Nodes[i].StartsWith(t, StringComparison.Ordinal);
                }
                if (match)
                {
                    return c;
                }
            }
            return null;
        }

        /// <summary>Adds a command; the path gives the short form in upper case, e.g. "VOLTage".</summary>
        private void Add(string path, Func<string[], string> query, Action<string[]> set, bool bare = false)
        {
            string[] parts = path.Split(':');
            commands.Add(new Command
            {
                Nodes = parts.Select(p => p.ToUpperInvariant()).ToArray(),
                Short = parts.Select(p => p.TakeWhile(ch => !char.IsLower(ch)).Count()).ToArray(),
                Header = ":" + path.ToUpperInvariant(),
                Query = query,
                Set = set,
                Bare = bare,
            });
        }

        /// <summary>Adds a stored setting; parse turns the parameters into the reply text.</summary>
        private void Setting(string path, string initial, Func<string[], string> parse, bool panel = false,
            Action after = null, Func<string> query = null)
        {
            values[path] = initial;
            defaults[path] = initial;
            (panel ? panelKeys : systemKeys).Add(path);
            Add(path, p => query != null ? query() : values[path], p =>
            {
                values[path] = parse(p);
                after?.Invoke();
            });
        }

        private void Reset(bool system)
        {
            StopRun();
            foreach (string key in system ? panelKeys.Concat(systemKeys) : panelKeys)
            {
                values[key] = defaults[key];
            }
        }

        private void StopRun()
        {
            run?.Stop(Now);
        }

        // ---- parameter helpers ----

        private static string One(string[] p)
        {
            if (p.Length == 0 || p[0].Length == 0)
            {
                throw new ScpiError(-109, "Missing parameter");
            }
            if (p.Length > 1)
            {
                throw new ScpiError(-108, "Parameter not allowed");
            }
            return p[0];
        }

        private static double Num(string s)
        {
            if (!double.TryParse(s, NumberStyles.Float, Inv, out double v))
            {
                throw new ScpiError(-104, "Data type error");
            }
            return v;
        }

        private static int Int(string s, int min, int max)
        {
            double v = Num(s);
            if (v != Math.Floor(v) || v < min || v > max)
            {
                throw new ScpiError(-222, "Data out of range");
            }
            return (int)v;
        }

        private static string F(double v, int decimals)
        {
            return v.ToString("F" + decimals, Inv);
        }

        private static Func<string[], string> Choice(params string[] words)
        {
            return p =>
            {
                string w = One(p).ToUpperInvariant();
                if (Array.IndexOf(words, w) < 0)
                {
                    throw new ScpiError(-224, "Illegal parameter value");
                }
                return w;
            };
        }

        /// <summary>A number in min..max of the unit 10^exp, kept to the given decimals; 0 may mean OFF.</summary>
        private static Func<string[], string> Number(double min, double max, int decimals, int exp = 0, bool zeroOff = false)
        {
            return p =>
            {
                double v = Math.Round(Num(One(p)) / Math.Pow(10, exp), decimals, MidpointRounding.AwayFromZero);
                if (!(zeroOff && v == 0) && (v < min || v > max))
                {
                    throw new ScpiError(-222, "Data out of range");
                }
                return F(v, decimals) + (exp == 0 ? "" : "E" + exp.ToString("+00;-00", Inv));
            };
        }

        private static Func<string[], string> Address()
        {
            return p =>
            {
                if (p.Length != 4)
                {
                    throw new ScpiError(-109, "Missing parameter");
                }
                foreach (string s in p)
                {
                    Int(s, 0, 255);
                }
                return string.Join(",", p);
            };
        }

        private static string Quoted(string s, int max)
        {
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"')
            {
                s = s.Substring(1, s.Length - 2);
            }
            if (s.Length > max || s.Any(ch => !(ch == '_' || (ch < 128 && char.IsLetterOrDigit(ch)))))
            {
                throw new ScpiError(-224, "Illegal parameter value");
            }
            return s;
        }

        private static long Hex(string s)
        {
            s = s.Trim();
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                s = s.Substring(2);
            }
            if (!long.TryParse(s, NumberStyles.AllowHexSpecifier, Inv, out long v))
            {
                throw new ScpiError(-104, "Data type error");
            }
            return v;
        }

        private double Value(string key)
        {
            return Num(values[key].Split('E')[0]);
        }
    }
}
