using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalsaNex.Tests
{
    /// <summary>
    /// Reaches the forms' own handlers and controls, and the stand-in that run-with-source.sh
    /// started, for the tests.
    /// </summary>
    static class Ui
    {
        public static readonly string Port = Environment.GetEnvironmentVariable("TALSANEX_PORT") ?? "/dev/ttyUSB0";
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Members).GetValue(form);
        }

        public static string Text(object form, string control)
        {
            object item = Get<object>(form, control);
            return item is Control ? ((Control)item).Text : ((ToolStripItem)item).Text;
        }

        public static void Call(object form, string handler, params object[] args)
        {
            form.GetType().GetMethod(handler, Members).Invoke(form, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>One tick of the main window's one-second timer.</summary>
        public static void Tick(MainForm mainForm)
        {
            Click(mainForm, "HandleTimer");
        }

        /// <summary>Pumps the UI thread's messages until the condition holds.</summary>
        public static void PumpUntil(Func<bool> condition)
        {
            var sw = Stopwatch.StartNew();
            while (!condition() && sw.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// Stops (STOP) or resumes (CONT) the stand-in's link to the port, so that the source stays
        /// silent in between.
        /// </summary>
        public static void SignalSource(string signal)
        {
            string pid = Environment.GetEnvironmentVariable("TALSANEX_SOURCE_PID");
            Process.Start("kill", string.Format("-{0} {1}", signal, pid)).WaitForExit();
            // A resumed source first answers what it was sent while stopped.
            Thread.Sleep(300);
        }
    }

    /// <summary>
    /// A test that starts the program as Program.Main does, connected to the stand-in, and
    /// closes it afterwards.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected MainForm mainForm = new MainForm();

        protected ProgramTest()
        {
            mainForm.Show();
            Execute("XRAY OFF");
        }

        protected string Execute(string command)
        {
            string response;
            Assert.True(mainForm.ExecuteSourceCommand(command, out response));
            return response;
        }

        public void Dispose()
        {
            mainForm.StopSourceCommunication();
            mainForm.Close();
        }
    }
}
