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
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || !seen.Add(form)) continue;
                    try { onShown(form); }
                    catch (Exception ex) { errors.Add(ex); form.Close(); }
                }
            };
            timer.Start();
            try { blocking(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (errors.Count > 0) throw new AggregateException(errors);
        }
    }
}
