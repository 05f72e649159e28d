/*
 * Drives MainForm against the live source. Each test starts from the connected state that the
 * ProgramTest constructor sets up. Commands are sent directly, or set-point controls and handlers
 * are used. Then one or more calls to the timer handler read status back into the readouts, LEDs,
 * menus and logs. The order of these calls matters: set-point changes and queued button actions
 * reach the source only on the next tick.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TalsaNex.Tests
{
    public class MainFormTests : ProgramTest
    {
        [Fact]
        public void StartFindsTheSourceAndReadsHelloAndParameters()
        {
            // Connecting happens while the form starts up, so no tick is needed before these
            // checks.
            Assert.Equal("Connected", Ui.Text(mainForm, "toolStripConnectionStatus"));
            Assert.Equal(Ui.Port, Ui.Text(mainForm, "toolStripCommPort"));
            Assert.Equal("TalsaNex X-Ray Source Controller Version 1.00", mainForm.Text);
            Assert.True(Ui.Get<ToolStripItem>(mainForm, "runInterfaceTestScriptMenuItem").Available);

            // These values come from the source's Hello reply, which the log line below also holds
            // in full.
            Assert.Equal("ROM 1.2.10 RAM 1.2.8", mainForm.SoftwareVersion);
            Assert.Equal("XPS-90", Ui.Text(mainForm, "textPsModel"));
            Assert.Equal("40431", mainForm.PSSerialNo);
            Assert.Equal("XT-96", mainForm.TubeModel);
            Assert.Equal("11291", mainForm.TubeSerialNo);
            // The limits come from the PARAMETERS reply. The uA minimum is also copied to the
            // set-point control's Minimum.
            Assert.Equal(new[] { 20.0, 90, 10, 200 }, new[] { mainForm.SetKvMinValue, mainForm.SetKvMaxValue, mainForm.SetUaMinValue, mainForm.SetUaMaxValue });
            Assert.Equal(10, Ui.Get<NumericUpDown>(mainForm, "upDownSetUa").Minimum);

            string[] log = File.ReadAllLines(Ui.Get<string>(mainForm, "strAppLogFileName"));
            Assert.Contains("TALSANEX log file created", log[0]);
            Assert.Contains(log, l => l.EndsWith(string.Format("Serial port {0} responded ! Hello ROM 1.2.10 RAM 1.2.8 PS XPS-90 SN 40431 Tube XT-96 SN 11291", Ui.Port)));
            Assert.Contains(log, l => l.EndsWith("***** CONNECTED *****"));
        }

        [Fact]
        public void TickReadsStatusIntoReadoutsAndLeds()
        {
            Execute("HV 40");
            Execute("BEAM 150");
            Execute("XRAY ON");
            Execute("PROGRAM 1");
            Ui.Tick(mainForm);

            Assert.Equal("40", Ui.Text(mainForm, "labelReadKv"));
            Assert.Equal("150", Ui.Text(mainForm, "labelReadUa"));
            // Power is kV times uA divided by 1000: 40 × 150 = 6000, so the readout shows 6 W.
            Assert.Equal("6", Ui.Text(mainForm, "labelReadPower"));
            Assert.Equal(Color.Lime, mainForm.XRaysOnColor);
            // Either of the two colours is accepted for the warm-up LED.
            Assert.Contains(mainForm.WarmingUpStatusColor, new[] { Color.SaddleBrown, Color.DarkOrange });
            Assert.Equal(Color.Yellow, mainForm.InterlockStatusColor);
        }

        [Fact]
        public void TickShowsDisconnectedWhenTheSourceIsSilentAndConnectsAgain()
        {
            var port = Ui.Get<System.IO.Ports.SerialPort>(mainForm, "serialPort");
            // Pauses the source process, so the port stays silent for the next tick.
            Ui.SignalSource("STOP");
            try
            {
                Ui.Tick(mainForm);
                Assert.Equal("Disconnected", Ui.Text(mainForm, "toolStripConnectionStatus"));
                Assert.False(mainForm.IsSourceAvailable());
                // A failed tick closes the port and marks the source unavailable.
                Assert.False(port.IsOpen);
            }
            finally
            {
                // Done in finally so that later tests find a source that answers again.
                Ui.SignalSource("CONT");
            }
            // One tick is enough to reopen the port and connect again, and the error LED stays red
            // after the outage.
            Ui.Tick(mainForm);
            Assert.Equal(Color.Red, mainForm.ErrorStatusColor);
            Assert.Equal("Connected", Ui.Text(mainForm, "toolStripConnectionStatus"));
            Assert.True(mainForm.IsSourceAvailable());
        }

        [Fact]
        public void TickLeavesASetPointThatTheUserIsEditing()
        {
            Execute("HV 40");
            Ui.Tick(mainForm);
            // Entering the control marks it as being edited, so ticks leave its value alone while
            // the source's setting changes underneath.
            Ui.Click(mainForm, "SetKv_Enter");
            Execute("HV 60");
            Ui.Tick(mainForm);

            Assert.Equal(40, Ui.Get<NumericUpDown>(mainForm, "upDownSetKv").Value);
            Ui.Click(mainForm, "SetKv_Leave");
            Ui.Tick(mainForm);
            // After the control is left, the next tick loads the source's current setting of 60.
            Assert.Equal(60, Ui.Get<NumericUpDown>(mainForm, "upDownSetKv").Value);
        }

        [Fact]
        public void ChangedSetPointsReachTheSource()
        {
            Ui.Get<NumericUpDown>(mainForm, "upDownSetKv").Value = 65;
            Ui.Get<NumericUpDown>(mainForm, "upDownSetUa").Value = 120;
            Ui.Tick(mainForm);

            Assert.Equal(65, mainForm.SetKv);
            Assert.Equal(120, mainForm.SetUa);
            // HV is the next-to-last entry in the command log, one entry before the last.
            Assert.Contains("HV 65 : ! OK", mainForm.GetCommandLog()[mainForm.GetCommandLog().Count - 2]);
        }

        [Fact]
        public void KvEnteredBelowTheMinimumIsRaisedToIt()
        {
            var upDownSetKv = Ui.Get<NumericUpDown>(mainForm, "upDownSetKv");
            upDownSetKv.Value = 5;
            Ui.Call(mainForm, "SetKv_KeyUp", upDownSetKv, new KeyEventArgs(Keys.Enter));
            Ui.Tick(mainForm);

            // The minimum of 20 comes from PARAMETERS. The Enter key only takes the value, and the
            // tick sends the raised value to the source.
            Assert.Equal(20, upDownSetKv.Value);
            Assert.Equal(20, mainForm.SetKv);
        }

        [Fact]
        public void XRaysOnAndOffAreFollowedByStatusReadoutsAndLed()
        {
            Execute("HV 50");
            Execute("BEAM 100");
            // The button handler only queues the request, and the tick sends it.
            Ui.Click(mainForm, "XRaysOn_Click");
            Ui.Tick(mainForm);
            Color first = mainForm.XRaysStatusColor;
            Ui.Tick(mainForm);

            Assert.Equal("On", mainForm.XRayStatus);
            Assert.Equal("50", Ui.Text(mainForm, "labelReadKv"));
            // 50 kV × 100 uA = 5000, shown as 5 W.
            Assert.Equal("5", Ui.Text(mainForm, "labelReadPower"));
            // The status LED is expected to be red on at least one of two ticks in a row.
            Assert.Contains(Color.Red, new[] { first, mainForm.XRaysStatusColor });

            Ui.Click(mainForm, "XRaysOff_Click");
            Ui.Tick(mainForm);
            Assert.Equal("Off", mainForm.XRayStatus);
            Assert.Equal("0", Ui.Text(mainForm, "labelReadKv"));
            Assert.Equal(SystemColors.ControlDark, mainForm.XRaysStatusColor);
            Assert.Equal(SystemColors.Control, mainForm.XRaysOnColor);
        }

        [Fact]
        public void ProgramListFillsTheSystemMenuAndAProgramRunsUntilTheSourceEndsIt()
        {
            // The tick reads the source's program list, and opening the menu turns it into menu
            // items.
            Ui.Tick(mainForm);
            Ui.Click(mainForm, "SystemMenu_Click");
            Assert.Equal("001: Warmup", Ui.Get<ToolStripItem>(mainForm, "prog1MenuItem").Text);
            Assert.True(Ui.Get<ToolStripItem>(mainForm, "toolStripSeparator1").Available);
            // Only three items are filled in, so the fourth item stays hidden.
            Assert.False(Ui.Get<ToolStripItem>(mainForm, "prog4MenuItem").Available);

            Ui.Click(mainForm, "Prog1MenuItem_Click");
            Assert.True(mainForm.ProgramRunning);
            Assert.False(Ui.Get<NumericUpDown>(mainForm, "upDownSetKv").Enabled);
            Assert.Equal("Program Execution Beginning", Ui.Text(mainForm, "toolStripSystemStatus"));

            // Up to 40 ticks are allowed for the source to end the program on its own, and the
            // set-point controls stay disabled until it does.
            for (int i = 0; i < 40 && mainForm.ProgramRunning; ++i)
                Ui.Tick(mainForm);
            Assert.False(mainForm.ProgramRunning);
            Assert.True(Ui.Get<NumericUpDown>(mainForm, "upDownSetKv").Enabled);
            Assert.True(Ui.Get<NumericUpDown>(mainForm, "upDownSetUa").Enabled);
        }

        [Fact]
        public void AProgramTheSourceRefusesDoesNotRun()
        {
            // The call returns true even though the source answers with an error, so the program
            // is not marked as running and the set points stay enabled.
            Assert.True(mainForm.ExecuteSourceProgram("009: Prog"));
            Assert.False(mainForm.ProgramRunning);
            Assert.StartsWith("! Error", Ui.Text(mainForm, "toolStripSystemStatus"));
            Assert.True(Ui.Get<NumericUpDown>(mainForm, "upDownSetKv").Enabled);
        }
    }
}
