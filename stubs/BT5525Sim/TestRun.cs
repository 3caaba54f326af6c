// Stand-in for the instrument: one test on the simulated device under test.
using System;
using System.Collections.Generic;

namespace BT5525Sim
{
    internal sealed class BddEvent
    {
        public double TimeMs;
        public string Type;
        public double Value;
        public int Flag;
    }

    internal struct Reading
    {
        public int Status;
        public double Ohm;
        public string Comp;
        public string Range;
    }

    /// <summary>
    /// Constant-current charge into R||C up to the set voltage, then constant voltage. An optional
    /// breakdown, repeated every BreakdownMs, dips the voltage and lifts the current for a moment.
    /// Times are ms from STAR.
    /// </summary>
    internal sealed class TestRun
    {
        /// <summary>Sample period in ms per (decimation + 1), as the program computes it.</summary>
        public const double SampleUnitMs = 0.06037553583288052;
        public static readonly string[] Ranges = { "2M", "20M", "200M", "2000M" };
        private static readonly double[] FullScale = { 2e6, 20e6, 200e6, 2000e6 };
        private static readonly string[] BddTypes = { "CCV", "CVV", "CVI" };
        private const double DischargeMs = 100;
        private const double ContactCheckMs = 50;
        private const double AutoDelayMs = 100;
        private const double BreakdownWidthMs = 1;
        private const double BreakdownDip = 0.2;
        private const double BreakdownGain = 10;
        private const int MaxEvents = 99;

        // set by the caller before Begin
        public double Volt;
        public double LimitA;
        public double Res;
        public double Cap;
        public double SampleMs;
        public double EndAfterMs = double.PositiveInfinity;
        public double JudgeDelayMs;
        public double? BreakdownMs;
        public bool ContactFail;
        public string FixedRange;
        public double? UpperMOhm;
        public double? LowerMOhm;
        public bool CompBdd;
        public string CompMode;
        public bool BddStop;
        public readonly bool[] BddOn = new bool[3];
        public readonly double[] BddThr = new double[3];

        public readonly List<BddEvent> Events = new List<BddEvent>();
        public double StartMs;
        public double EndMs = double.PositiveInfinity;
        public bool Running = true;

        private double tau;
        private double chargedMs;
        private bool voltageError;
        private long next;
        private double vPrev;
        private readonly bool[] armed = { true, true, true };

        public void Begin(double nowMs)
        {
            StartMs = nowMs;
            tau = Res * Cap;
            double y = Volt / (LimitA * Res);
            voltageError = y >= 1;
            chargedMs = voltageError ? double.PositiveInfinity : 1000 * tau * (y < 1e-6 ? y : -Math.Log(1 - y));
            if (ContactFail)
            {
                EndAfterMs = Math.Min(EndAfterMs, ContactCheckMs);
            }
            if (JudgeDelayMs <= 0)
            {
                // AUTO: judge once charged, after a first reading
                JudgeDelayMs = Math.Max(chargedMs, AutoDelayMs);
            }
        }

        public double Elapsed(double nowMs)
        {
            return Math.Min(nowMs - StartMs, EndMs);
        }

        /// <summary>0 stopped, 1 measuring, 2 discharging.</summary>
        public int State(double nowMs)
        {
            if (Running)
            {
                return 1;
            }
            return nowMs - StartMs < EndMs + DischargeMs ? 2 : 0;
        }

        public void Stop(double nowMs)
        {
            Advance(nowMs);
            if (Running)
            {
                End(nowMs - StartMs);
            }
        }

        /// <summary>Walks the record up to now: BDD detection and the stop conditions.</summary>
        public void Advance(double nowMs)
        {
            if (!Running)
            {
                return;
            }
            double t = nowMs - StartMs;
            double bound = Math.Min(t, EndAfterMs);
            // after this nothing changes any more, so the walk may jump ahead
            double settled = ContactFail || voltageError ? 0
                : BreakdownMs.HasValue ? double.PositiveInfinity
                : Math.Max(chargedMs, JudgeDelayMs) + 2 * SampleMs;
            while (true)
            {
                double ts = (next + 1) * SampleMs;
                if (ts > bound)
                {
                    break;
                }
                if (ts > settled)
                {
                    long last = (long)Math.Floor(bound / SampleMs) - 1;
                    if (last > next)
                    {
                        next = last;
                        ts = (next + 1) * SampleMs;
                        vPrev = Value(ts - SampleMs, out _);
                    }
                }
                if (Step(ts))
                {
                    End(ts);
                    return;
                }
                next++;
            }
            if (t >= EndAfterMs)
            {
                End(EndAfterMs);
            }
        }

        private bool Step(double t)
        {
            double v = Value(t, out double i);
            bool charging = t < chargedMs;
            bool found = false;
            if (!ContactFail)
            {
                double ibase = Volt / Res;
                double[] size =
                {
                    charging ? vPrev - v : 0,
                    charging ? 0 : Volt - v,
                    charging ? 0 : (i - ibase) / ibase * 100,
                };
                for (int k = 0; k < 3; k++)
                {
                    bool hit = BddOn[k] && size[k] >= BddThr[k];
                    if (hit && armed[k] && Events.Count < MaxEvents)
                    {
                        Events.Add(new BddEvent { TimeMs = t, Type = BddTypes[k], Value = size[k], Flag = k == 2 ? 8 : 0 });
                        found = true;
                    }
                    armed[k] = !hit;
                }
            }
            vPrev = v;
            if (found && BddStop)
            {
                return true;
            }
            string comp = Judge(t).Comp;
            return (CompMode == "PASSSTOP" && comp == "PASS") || (CompMode == "FAILSTOP" && comp.EndsWith("FAIL"));
        }

        private void End(double t)
        {
            EndMs = t;
            Running = false;
        }

        /// <summary>Voltage and current at t while the test runs, breakdown included if asked.</summary>
        private double Live(double t, out double i, bool breakdown = true)
        {
            double v;
            if (ContactFail)
            {
                i = 0;
                return 0;
            }
            if (t < chargedMs)
            {
                double x = t / 1000 / tau;
                v = LimitA * Res * (x < 1e-6 ? x : 1 - Math.Exp(-x));
                i = LimitA;
            }
            else
            {
                v = Volt;
                i = Volt / Res;
            }
            if (breakdown && BreakdownMs.HasValue && t >= BreakdownMs.Value && t % BreakdownMs.Value < BreakdownWidthMs)
            {
                v *= 1 - BreakdownDip;
                i = Math.Min(LimitA, i * BreakdownGain);
            }
            return v;
        }

        /// <summary>Voltage and current at t, discharge after the end included.</summary>
        public double Value(double t, out double i)
        {
            if (t < EndMs)
            {
                return Live(t, out i);
            }
            i = 0;
            double v0 = Live(EndMs, out _);
            return v0 * Math.Max(0, 1 - (t - EndMs) / DischargeMs);
        }

        public double Monitor(double nowMs)
        {
            return Value(nowMs - StartMs, out _);
        }

        /// <summary>The reading at now, frozen at the end of the test.</summary>
        public Reading Read(double nowMs)
        {
            return Judge(Elapsed(nowMs));
        }

        private Reading Judge(double t)
        {
            var r = new Reading { Comp = "0", Range = FixedRange ?? Ranges[0] };
            if (ContactFail || voltageError)
            {
                r.Status = ContactFail ? 14 : 1;
                return r;
            }
            // The reading integrates over its measuring time: a 1 ms breakdown does not show in it.
            double v = Live(t, out double i, false);
            r.Ohm = v / i;
            int top = Volt >= 100 ? 3 : 2;
            int k = Array.IndexOf(Ranges, FixedRange);
            if (k < 0)
            {
                k = 0;
                while (k < top && r.Ohm > FullScale[k])
                {
                    k++;
                }
            }
            r.Range = Ranges[k];
            r.Status = r.Ohm > FullScale[k] ? 7 : r.Ohm < FullScale[k] / 1000 ? -7 : 0;

            double m = r.Status == 7 ? double.PositiveInfinity : r.Status == -7 ? 0 : r.Ohm / 1e6;
            bool bdd = CompBdd && Events.Exists(e => e.TimeMs <= t);
            if (!UpperMOhm.HasValue && !LowerMOhm.HasValue && !CompBdd)
            {
                r.Comp = "OFF";
            }
            else if (t < JudgeDelayMs)
            {
                r.Comp = "NOCOMP";
            }
            else
            {
                bool upper = UpperMOhm.HasValue && m > UpperMOhm.Value;
                bool lower = (LowerMOhm.HasValue && m < LowerMOhm.Value) || bdd;
                r.Comp = upper && lower ? "ULFAIL" : upper ? "UFAIL" : lower ? "LFAIL" : "PASS";
            }
            return r;
        }

        public int Count(string type)
        {
            return type == "" ? Events.Count : Events.FindAll(e => e.Type == type).Count;
        }
    }
}
