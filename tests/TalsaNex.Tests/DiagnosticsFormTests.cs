/*
 * Checks the diagnostics window that the main form opens, against a live source connection set up
 * by the ProgramTest base class. Each test sends commands or clicks the form's own handlers, then
 * reads the text boxes back line by line. It covers the diagnostics pages, the event log and the
 * terminal, and calls DecodeEvent directly for single records.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace TalsaNex.Tests
{
    public class DiagnosticsFormTests : ProgramTest
    {
        DiagnosticsForm diagnosticsForm;

        public DiagnosticsFormTests()
        {
            // ShowDiagnostics creates the form and keeps it in a private field, so the form is
            // taken from the main form by reflection rather than built here.
            mainForm.ShowDiagnostics();
            diagnosticsForm = Ui.Get<DiagnosticsForm>(mainForm, "diagnosticsForm");
        }

        string[] Lines(string textBox)
        {
            // Blank lines are dropped, so indexes in the tests count only lines that have text.
            return Ui.Text(diagnosticsForm, textBox).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void AcquireDiagnosticsShowsThePagesInOrder()
        {
            // The base constructor has already sent XRAY OFF, so the first page shows 0 kV actual
            // next to the 45 kV setting.
            Execute("HV 45");
            Ui.Click(diagnosticsForm, "AcquireDiagnostics_Click");

            string[] pages = Lines("textBoxDiagnostics");
            Assert.Equal(3, pages.Length);
            Assert.Equal("HV 0 kV Setting 45 kV", pages[0]);
            Assert.StartsWith("Beam ", pages[1]);
            Assert.StartsWith("X-Rays Off", pages[2]);
        }

        [Fact]
        public void AcquireEventLogShowsTheDecodedRecordsFromTheFirst()
        {
            Execute("RDLOG");
            Ui.Click(diagnosticsForm, "AcquireEventLog_Click");

            string[] events = Lines("textBoxEventLog");
            Assert.True(events.Length >= 2);
            // The first record must carry a full date and a 12-hour clock with AM or PM.
            Assert.Matches(@"^000 \d{4}-\d\d-\d\d \d\d:\d\d:\d\d [AP]M Archive Initialization$", events[0]);
            Assert.StartsWith("001 " + DateTime.Now.Year + "-", events[1]);
            Assert.EndsWith("Power On", events[1]);
        }

        [Fact]
        public void TerminalShowsRepliesStatusAndErrors()
        {
            Ui.Get<RadioButton>(diagnosticsForm, "btnTerminalMode").Checked = true;
            var commandLine = Ui.Get<TextBox>(diagnosticsForm, "textBoxCommandLine");
            Assert.True(commandLine.Visible);
            foreach (string command in new[] { "HV SETTING", "STATUS", "BOGUS" })
            {
                commandLine.Text = command;
                Ui.Call(diagnosticsForm, "CommandLine_KeyUp", commandLine, new KeyEventArgs(Keys.Return));
            }

            string[] lines = Lines("textBoxTerminal");
            Assert.Equal("HV SETTING", lines[0]);
            Assert.StartsWith("! HV Setting ", lines[1]);
            Assert.Equal("STATUS", lines[2]);
            Assert.StartsWith("! Status Off HV 0 ", lines[3]);
            Assert.Equal("Off", mainForm.XRayStatus);
            Assert.Equal(new[] { "BOGUS", "! Error Unknown command BOGUS" }, new[] { lines[4], lines[5] });
            Assert.Equal(string.Empty, commandLine.Text);
        }

        [Theory]
        [InlineData("! 000 B")]
        [InlineData("? 000 B 137492")]
        [InlineData("! x00 B 137492")]
        [InlineData("! 000 b 137492")]
        [InlineData("! 000 BC 137492")]
        [InlineData("! 000 B -5")]
        public void DecodeEventReturnsARejectedRecordUnchanged(string raw)
        {
            string decoded;
            // Each case breaks one part of the expected form: a missing timestamp, a leading '?',
            // a non-digit index, a lowercase or two-letter code, or a negative count.
            Assert.False(diagnosticsForm.DecodeEvent(raw, out decoded));
            Assert.Equal(raw, decoded);
        }

        [Fact]
        public void DecodeEventTakesTheTimestampReadingNearerToday()
        {
            string decoded;
            // Runs of spaces between fields are accepted.
            Assert.True(diagnosticsForm.DecodeEvent("!  007  E  137492", out decoded));
            // The expected time matches 137492 four-second ticks (549968 s, or 6 days 8:46:08
            // after the start of 2000), which is later than the quarter-second reading of under
            // ten hours.
            Assert.Equal("007 2000-01-07 08:46:08 AM Arc Detected", decoded);

            // As 4-second ticks this lies centuries ahead; as quarter seconds, in 2026.
            Assert.True(diagnosticsForm.DecodeEvent("! 008 Z 3300000000", out decoded));
            Assert.Equal("008 2026-02-21 02:40:00 PM Unknown event Z", decoded);
        }
    }
}
