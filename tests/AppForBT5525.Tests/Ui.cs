using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppForBT5525.Tests
{
    /// <summary>
    /// Drives the program's windows from a test: private members by name, and modal windows
    /// (ShowDialog, MessageBox) answered from a timer that ticks inside their message loop.
    /// </summary>
    internal static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string name)
        {
            var type = owner as Type ?? owner.GetType();
            var field = type.GetField(name, All);
            if (field != null) return (T)field.GetValue(owner is Type ? null : owner);
            return (T)type.GetProperty(name, All).GetValue(owner is Type ? null : owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            var type = owner as Type ?? owner.GetType();
            return type.GetMethod(method, All).Invoke(owner is Type ? null : owner, args);
        }

        /// <summary>Pumps the message loop until <paramref name="done"/> holds.</summary>
        public static void Until(Func<bool> done, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>A query over the program's own link.</summary>
        public static string Query(string query)
        {
            Command_BT5525.GetCommand(out string reply, query);
            return reply;
        }

        /// <summary>Text of a message box form (Mono keeps it in a private field).</summary>
        public static string MessageText(Form box)
        {
            var field = box.GetType().GetField("msgbox_text", All);
            return field == null ? box.Text : (string)field.GetValue(box);
        }

        /// <summary>
        /// Runs <paramref name="blocking"/>; every window that opens meanwhile is handed once to
        /// <paramref name="onShown"/>, which must close it (or leave it to the program).
        /// </summary>
        public static void Run(Action blocking, Action<Form> onShown)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 100 };
            var errors = new List<Exception>();
            bool running = true;
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || !seen.Add(form)) continue;
                    try { onShown(form); }
                    catch (Exception ex) { errors.Add(ex); form.Close(); }
                }
                if (running) timer.Start();
            };
            timer.Start();
            try { blocking(); }
            finally { running = false; timer.Stop(); timer.Dispose(); }
            if (errors.Count > 0) throw new AggregateException(errors);
        }

        /// <summary>
        /// Runs <paramref name="act"/>, answers every message box it shows with
        /// <paramref name="answer"/> and returns their texts.
        /// </summary>
        public static List<string> Messages(Action act, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            Run(act, f =>
            {
                if (f.GetType().Name != "MessageBoxForm") return;
                texts.Add(MessageText(f));
                f.DialogResult = answer;
            });
            return texts;
        }
    }

    /// <summary>
    /// The device stand-in on a free loopback port and the main window as Program.Main makes it,
    /// pointed at that port.
    /// </summary>
    internal sealed class Bench : IDisposable
    {
        public readonly BT5525Sim.Simulator Sim;
        public readonly Form_Interface Main;

        public Bench(BT5525Sim.SimulatorOptions options = null)
        {
            Sim = new BT5525Sim.Simulator(options ?? new BT5525Sim.SimulatorOptions());
            Sim.Start(0);
            Main = new Form_Interface();
            Program.form_Interface = Main;
            Main.Show();
            Properties.Settings.Default.StartCheck = false;
            Ui.Get<TextBox>(Main, "Tbx_lan_ip").Text = "127.0.0.1";
            Ui.Get<NumericUpDown>(Main, "Nud_lan_port").Value = Sim.Port;
        }

        /// <summary>
        /// Clicks Connect (or Continue without a connection) with the given function and hands
        /// the screen that opens to <paramref name="use"/>; the screen is closed afterwards.
        /// </summary>
        public void Open<T>(Action<T> use, bool connect = true) where T : Form
        {
            Ui.Get<RadioButton>(Main, typeof(T) == typeof(Form_Main) ? "RBt_function1" : "RBt_function2").Checked = true;
            var button = Ui.Get<Button>(Main, connect ? "Btn_connect" : "Btn_connect_skip");
            bool opened = false;
            Ui.Run(() => button.PerformClick(), f =>
            {
                if (!(f is T screen)) return;
                opened = true;
                try { use(screen); }
                finally { screen.Close(); }
            });
            Assert.True(opened, typeof(T).Name + " did not open");
        }

        public void Dispose()
        {
            Main.Dispose();
            Sim.Stop();
            Properties.Settings.Default.Reload();
        }
    }
}
