// Stand-in for the instrument: the command table and the measurement, BDD and panel handlers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BT5525Sim
{
    internal sealed partial class Instrument
    {
        private static readonly string[] BddModes = { "CC:V", "CV:V", "CV:I" };

        private void BuildTable(int port)
        {
            Func<string[], string> onOff = Choice("ON", "OFF");

            // measurement settings, the 26 a panel holds
            Setting("VOLTage", "25", Number(25, 500, 0), true, VoltageChanged);
            Setting("RANGe", "2M", RangeParse, true, () => values["RANGe:AUTO"] = "OFF", RangeQuery);
            Setting("RANGe:AUTO", "ON", onOff, true);
            Setting("SPEed", "1", Number(1, 100, 0), true);
            Setting("MEASure:DELay", "1", Number(1, 100, 0), true);
            Setting("TIMer", "0.000", Number(0.05, 999.999, 3, 0, true), true);
            Setting("DELay", "0.000", Number(0.001, 999.999, 3, 0, true), true);
            Alias("COMParator:DELay", "DELay");
            Setting("COMParator:MODE", "CONTINUE", Choice("CONTINUE", "PASSSTOP", "FAILSTOP"), true);
            Setting("COMParator:BEEPer", "OFF", Choice("OFF", "PASS", "FAIL", "END"), true);
            Setting("COMParator:BEEPer:TONE", "1", Choice("1", "2", "3"), true);
            Setting("COMParator:LIMit", "OFF,OFF", LimitsParse, true);
            Setting("CONTactcheck", "OFF", onOff, true);
            Setting("CONTactcheck:CAPacitance:THReshold", "25.0E-09", Number(0.1, 100, 1, -9), true);
            foreach (string m in BddModes)
            {
                Setting("BDD:" + m, "OFF", onOff, true);
                Setting("BDD:" + m + ":THReshold", "1.0", m == "CV:I" ? Number(0.6, 999.9, 1) : Number(0.1, 500, 1), true);
            }
            Setting("BDD:STOP", "OFF", onOff, true);
            Setting("COMParator:BDD", "OFF", onOff, true);
            Setting("CHARge:LIMit", "2.00E-03", Number(0.05, 50, 2, -3), true, () => values["CHARge:LIMit:AUTO"] = "OFF",
                () => On("CHARge:LIMit:AUTO") ? F(LimitMa(), 2) + "E-03" : values["CHARge:LIMit"]);
            Setting("CHARge:LIMit:AUTO", "OFF", onOff, true);
            Setting("CHARge:TIME", "0.010", Number(0.001, 10, 3), true);
            Setting("CHARge:CAPacity", "0.1E-09", Number(0.1, 200, 1, -9), true, () => values["CHARge:CAPacity:AUTO"] = "OFF",
                () => On("CHARge:CAPacity:AUTO") && capacityNf.HasValue ? F(CapacityNf(), 1) + "E-09" : values["CHARge:CAPacity"]);
            Setting("CHARge:CAPacity:AUTO", "OFF", onOff, true);

            // system and interface settings
            Setting("KEY:BEEPer", "ON", onOff);
            Setting("SYSTem:KLOCk", "OFF", onOff);
            Setting("SYSTem:KLOCk:PASScode", "OFF,\"\"", PasscodeParse);
            Setting("DISPlay:CONTrast", "50", Number(0, 100, 0));
            Setting("DISPlay:BACKlight", "3", Choice("0", "1", "2", "3"));
            Setting("SYSTem:LFRequency", "AUTO", Choice("AUTO", "50", "60"));
            Setting("SYSTem:BACKup", "OFF", onOff);
            Setting("MEASure:VALid", "255", Number(0, 255, 0));
            Setting("MEASure:FORMat:OVER", "TYPE1", Choice("TYPE1", "TYPE2"));
            Setting("SYSTem:COMMunicate:DATAout", "OFF,TYPE1", DataOutParse);
            Alias("SYSTem:DATAout", "SYSTem:COMMunicate:DATAout");
            Setting("SYSTem:COMMunicate:MONitor", "OFF", onOff);
            Setting("SYSTem:COMMunicate:RS232C:SPEed", "9600", Choice("9600", "19200", "38400", "57600"));
            Setting("DEBug:BDD:VALue", "0x60", p => "0x" + Hex(One(p)).ToString("X2"));
            Add("HEADer", p => header ? "ON" : "OFF", p => header = onOff(p) == "ON");

            // LAN: the setters stage a value, UPDate puts the staged values in effect
            var lan = new[] { "IPADdress", "SMASk", "GATeway", "CONTrol" };
            string[] initial = { "127,0,0,1", "255,0,0,0", "0,0,0,0", port.ToString() };
            for (int i = 0; i < lan.Length; i++)
            {
                string path = "SYSTem:COMMunicate:LAN:" + lan[i];
                string prep = path + ":PREParation";
                Func<string[], string> parse = i < 3 ? Address() : Number(1, 65535, 0);
                values[path] = values[prep] = initial[i];
                Add(path, p => values[path], p => values[prep] = parse(p));
                Add(prep, p => values[prep], null);
            }
            Add("SYSTem:COMMunicate:LAN:UPDate", null, p =>
            {
                foreach (string name in lan)
                {
                    string path = "SYSTem:COMMunicate:LAN:" + name;
                    values[path] = values[path + ":PREParation"];
                }
            });
            Add("SYSTem:COMMunicate:LAN:MAC", p => info["MAC"], null);

            // measurement
            Add("STARt", null, p => Start());
            Add("STOP", null, p => StopRun());
            Add("STATe", p => (run == null ? 0 : run.State(Now)).ToString(Inv), null);
            Add("MEASure", p => MeasureReply(), null);
            Add("MEASure:CLEar", null, p => Clear());
            Add("MEASure:MONItor", p => F(run == null ? 0 : run.Monitor(Now), 1), null);
            Add("TIMer:MONItor", p => F(run == null ? 0 : run.Elapsed(Now) / 1000, 3), null);
            Add("CONTactcheck:CAPacitance", p => !capacityNf.HasValue ? "0.0E-09"
                : capacityNf.Value >= 999.95 ? "999.9E-09" : F(capacityNf.Value, 1) + "E-09", null);

            // BDD results and the monitor record
            Add("BDD:COUNt", p => CountReply(p), null);
            Add("BDD:MEMory", p => MemoryReply(), null);
            Add("FACTory:BDD:MEMory", p => MemoryReply(), null, true);
            Add("DEBug:BDD", p => RecordReply(p), null, true);

            // status, reset, info and factory registers
            Add("SYSTem:ERRor", p => errors.Count > 0 ? errors.Dequeue() : "0,\"No error\"", null, true);
            Add("SYSTem:RESet", null, p => Reset(true));
            Add("SPECial:RESet", null, p => Reset(true));
            Add("SYSTem:FPGA", p => info[p.Length == 0 ? "MAIN" : Choice("MAIN", "SUB")(p)], null);
            Add("SYSTem:CALibrated:DATE", p => info["CAL"], null);
            Add("SYSTem:ADJusted:DATE", p => info["ADJ"], null);
            Add("FACTory:ADJust:CALIBration:USER", p => info["USER"], null, true);
            Add("FACTory:SYSTem:FPGA:READ", p => ReadRegister(p), null, true);
            Add("FACTory:SYSTem:FPGA:WRITE", null, WriteRegister);
            Add("FACTory:SYSTem:FPGA:READ:FLOAT", p => (floatRegisters.TryGetValue(Hex(One(p)), out double v) ? v : 0).ToString("R", Inv), null, true);

            // panels; PANel:SAVe? stays bare under HEAD ON, as Backup needs
            Add("PANel:SAVe", p => panels[Slot(p)] != null ? "1" : "0", PanelSave, true);
            Add("PANel:LOAD", null, PanelLoad);
            Add("PANel:CLEar", null, p =>
            {
                int k = Slot(p);
                panels[k] = null;
                panelNames[k] = null;
            });
            Add("PANel:NAME", p =>
            {
                int k = Slot(p);
                return (k + 1).ToString(Inv) + ",\"" + panelNames[k] + "\"";
            }, PanelRename);
        }

        private void Alias(string path, string target)
        {
            Command c = commands.First(x => x.Header == ":" + target.ToUpperInvariant());
            Add(path, c.Query, c.Set, c.Bare);
        }

        private bool On(string key)
        {
            return values[key] == "ON";
        }

        // ---- settings with rules of their own ----

        private void VoltageChanged()
        {
            // the 2000M range needs 100 V or more
            if (Value("VOLTage") < 100 && values["RANGe"] == "2000M")
            {
                values["RANGe"] = "200M";
            }
        }

        private string RangeParse(string[] p)
        {
            string r = Choice(TestRun.Ranges)(p);
            if (r == "2000M" && Value("VOLTage") < 100)
            {
                throw new ScpiError(-221, "Settings conflict");
            }
            return r;
        }

        private string RangeQuery()
        {
            if (!On("RANGe:AUTO"))
            {
                return values["RANGe"];
            }
            string r = run == null ? TestRun.Ranges[0] : run.Read(Now).Range;
            return r == "2000M" && Value("VOLTage") < 100 ? "200M" : r;
        }

        private static string MOhm(double m)
        {
            m = Math.Round(m, 6);
            int d = m < 10 ? 3 : m < 100 ? 2 : m < 1000 ? 1 : 0;
            return F(m, d) + "E+06";
        }

        private static string LimitsParse(string[] p)
        {
            if (p.Length != 2)
            {
                throw new ScpiError(-109, "Missing parameter");
            }
            return string.Join(",", p.Select(s =>
            {
                if (s.ToUpperInvariant() == "OFF")
                {
                    return "OFF";
                }
                double m = Num(s) / 1e6;
                if (m < 0 || m > 9999)
                {
                    throw new ScpiError(-222, "Data out of range");
                }
                return MOhm(m);
            }));
        }

        private static double? Limit(string s)
        {
            return s == "OFF" ? (double?)null : Num(s) / 1e6;
        }

        private static string PasscodeParse(string[] p)
        {
            if (p.Length != 2)
            {
                throw new ScpiError(-109, "Missing parameter");
            }
            return Choice("ON", "OFF")(new[] { p[0] }) + ",\"" + Quoted(p[1], 8) + "\"";
        }

        private string DataOutParse(string[] p)
        {
            if (p.Length == 0 || p.Length > 2)
            {
                throw new ScpiError(-109, "Missing parameter");
            }
            string type = p.Length == 2 ? Choice("TYPE1", "TYPE2")(new[] { p[1] }) : values["SYSTem:COMMunicate:DATAout"].Split(',')[1];
            return Choice("ON", "OFF")(new[] { p[0] }) + "," + type;
        }

        /// <summary>The measured capacity, kept to the range the setting takes.</summary>
        private double CapacityNf()
        {
            return Math.Min(200, Math.Max(0.1, Math.Round(capacityNf.Value, 1)));
        }

        /// <summary>The charge current in mA; in AUTO it charges the DUT capacity in the charge time.</summary>
        private double LimitMa()
        {
            if (!On("CHARge:LIMit:AUTO"))
            {
                return Value("CHARge:LIMit");
            }
            double nf = On("CHARge:CAPacity:AUTO") && capacityNf.HasValue ? CapacityNf() : Value("CHARge:CAPacity");
            double ma = nf * 1e-9 * Value("VOLTage") / Value("CHARge:TIME") * 1000;
            return Math.Round(Math.Min(50, Math.Max(0.05, ma)), 2);
        }

        // ---- measurement ----

        private void Start()
        {
            if (run != null && run.Running)
            {
                throw new ScpiError(-200, "Execution error");
            }
            bool measureCap = On("CONTactcheck") || On("CHARge:CAPacity:AUTO");
            capacityNf = measureCap ? options.Capacitance * 1e9 : (double?)null;
            string[] limits = values["COMParator:LIMit"].Split(',');
            var t = new TestRun
            {
                Volt = Value("VOLTage"),
                LimitA = LimitMa() / 1000,
                Res = options.Resistance,
                Cap = options.Capacitance,
                SampleMs = TestRun.SampleUnitMs * (registers[RegDecimation] + 1),
                EndAfterMs = Value("TIMer") > 0 ? Value("TIMer") * 1000
                    : options.TestMs > 0 ? options.TestMs : double.PositiveInfinity,
                JudgeDelayMs = Value("DELay") * 1000,
                BreakdownMs = options.BreakdownMs,
                ContactFail = On("CONTactcheck") && capacityNf.Value < Value("CONTactcheck:CAPacitance:THReshold"),
                FixedRange = On("RANGe:AUTO") ? null : values["RANGe"],
                UpperMOhm = Limit(limits[0]),
                LowerMOhm = Limit(limits[1]),
                CompBdd = On("COMParator:BDD"),
                CompMode = values["COMParator:MODE"],
                BddStop = On("BDD:STOP"),
            };
            for (int k = 0; k < 3; k++)
            {
                t.BddOn[k] = On("BDD:" + BddModes[k]);
                t.BddThr[k] = Value("BDD:" + BddModes[k] + ":THReshold");
            }
            t.Begin(Now);
            run = t;
        }

        private void Clear()
        {
            if (run != null && run.Running)
            {
                throw new ScpiError(-200, "Execution error");
            }
            run = null;
            capacityNf = null;
        }

        private string MeasureReply()
        {
            if (run == null)
            {
                return "0,0,0.000E+06,OFF,9999,0,0,0,0,000,0";
            }
            Reading r = run.Read(Now);
            string ohm = r.Status == 0 || r.Status == 7 || r.Status == -7 ? MOhm(r.Ohm / 1e6) : MOhm(0);
            string bdd = run.Count("") > 0 ? "1" : "0";
            return string.Join(",", ((long)run.Elapsed(Now)).ToString(Inv), r.Status.ToString(Inv), ohm, r.Comp,
                "9999", bdd, bdd, "0", "0", "000", "0");
        }

        private string CountReply(string[] p)
        {
            string type = p.Length == 0 ? "" : p[0].ToUpperInvariant();
            if (type != "" && type != "CCV" && type != "CVV" && type != "CVI")
            {
                throw new ScpiError(-224, "Illegal parameter value");
            }
            return (run == null ? 0 : run.Count(type)).ToString(Inv).PadLeft(2);
        }

        private string MemoryReply()
        {
            if (run == null)
            {
                return "";
            }
            return string.Join(",", run.Events.Select(e =>
                F(e.TimeMs, 3) + "," + e.Type + "," + F(e.Value, 1) + "," + e.Flag.ToString(Inv)));
        }

        /// <summary>DEB:BDD?N: the first N monitor samples of the test, one 0xVVVVIIII line each.</summary>
        private string RecordReply(string[] p)
        {
            double now = Now;
            if (p.Length == 0)
            {
                double i = 0;
                double v = run == null ? 0 : run.Value(now - run.StartMs, out i);
                return Encode(v, i);
            }
            int n = Int(One(p), 1, 5000);
            double dt = run == null ? TestRun.SampleUnitMs * (registers[RegDecimation] + 1) : run.SampleMs;
            var lines = new string[n];
            for (int k = 0; k < n; k++)
            {
                double current = 0;
                double v = run == null ? 0 : run.Value((k + 1) * dt, out current);
                lines[k] = Encode(v, current);
            }
            return string.Join("\r\n", lines);
        }

        /// <summary>The inverse of the program's decoder: voltage code, then current code with its range in bits 0-1.</summary>
        private string Encode(double volt, double amp)
        {
            double gain = floatRegisters[0x020000C0];
            double offs = floatRegisters[0x020000E0];
            long vc = gain == 0 ? 0 : (long)Math.Round((volt - offs) / (gain * VoltLsb));
            vc = Math.Min(0xFFFF, Math.Max(0, vc));
            int r = 3;
            while (r > 0 && amp / (256 * CurrentGain[r]) > 0xFFFC)
            {
                r--;
            }
            long ic = (long)Math.Round(Math.Max(0, amp) / (256 * CurrentGain[r]) / 4) * 4;
            ic = Math.Min(0xFFFC, ic);
            return "0x" + vc.ToString("X4") + (ic | (long)r).ToString("X4");
        }

        private string ReadRegister(string[] p)
        {
            if (p.Length != 2)
            {
                throw new ScpiError(-109, "Missing parameter");
            }
            int width = Int(p[0], 8, 32);
            registers.TryGetValue(Hex(p[1]), out long v);
            return "0x" + v.ToString("X" + (width / 4).ToString(Inv));
        }

        private void WriteRegister(string[] p)
        {
            if (p.Length != 3)
            {
                throw new ScpiError(-109, "Missing parameter");
            }
            int width = Int(p[0], 8, 32);
            registers[Hex(p[1])] = Hex(p[2]) & ((1L << width) - 1);
        }

        // ---- panels ----

        private static int Slot(string[] p)
        {
            return Int(One(p), 1, 15) - 1;
        }

        private void PanelSave(string[] p)
        {
            int k = Slot(p);
            if (panels[k] == null)
            {
                panelNames[k] = "PANEL_" + (k + 1).ToString("00");
            }
            panels[k] = panelKeys.ToDictionary(key => key, key => values[key]);
        }

        private void PanelLoad(string[] p)
        {
            int k = Slot(p);
            if (panels[k] == null)
            {
                throw new ScpiError(-200, "Execution error");
            }
            foreach (KeyValuePair<string, string> kv in panels[k])
            {
                values[kv.Key] = kv.Value;
            }
        }

        private void PanelRename(string[] p)
        {
            if (p.Length != 2)
            {
                throw new ScpiError(-109, "Missing parameter");
            }
            int k = Int(p[0], 1, 15) - 1;
            string name = Quoted(p[1], 10);
            if (panels[k] == null || name.Length == 0)
            {
                throw new ScpiError(-200, "Execution error");
            }
            panelNames[k] = name;
        }
    }
}
