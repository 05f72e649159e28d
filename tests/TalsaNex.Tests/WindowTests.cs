/*
 * Checks the secondary windows that the main form opens: the command log, the About box and the
 * compact view. Each test works through the main form's handlers and ticks. The compact view
 * shares the main form's state: its set points are sent by the main form's tick, and its readouts
 * and menu mirror what that tick reads.
 */
using System.Windows.Forms;
using Xunit;

namespace TalsaNex.Tests
{
    public class WindowTests : ProgramTest
    {
        [Fact]
        public void CommandLogShowsTheLogSoFarAndGrowsOnEachTick()
        {
            Execute("HV SETTING");
            Ui.Click(mainForm, "ViewCommandLog_Click");
            // The main form keeps the open log window in a field, and closing the window clears
            // that field again.
            var commandLogForm = Ui.Get<CommandLogForm>(mainForm, "commandLogForm");
            string text = Ui.Text(commandLogForm, "textBoxLog");
            Assert.Contains("***** CONNECTED *****", text);
            Assert.Contains("HV SETTING : ! HV Setting ", text);

            Ui.Click(mainForm, "XRaysOn_Click");
            // The request is only queued by the click, so the log gets its line after the next
            // tick.
            Assert.DoesNotContain("XRAY ON : ! OK", Ui.Text(commandLogForm, "textBoxLog"));
            Ui.Tick(mainForm);
            Assert.Contains("XRAY ON : ! OK", Ui.Text(commandLogForm, "textBoxLog"));

            commandLogForm.Close();
            Assert.Null(Ui.Get<CommandLogForm>(mainForm, "commandLogForm"));
        }

        [Fact]
        public void AboutShowsTitleVersionAndCopyright()
        {
            var aboutForm = new AboutForm(mainForm);
            Assert.Equal("TalsaNex X-Ray Source Controller", Ui.Text(aboutForm, "labelTitle"));
            Assert.Equal("Version 1.00", Ui.Text(aboutForm, "labelVersion"));
            Assert.Equal("Copyright © Brimerel Talronix", Ui.Text(aboutForm, "labelCopyright"));
        }

        [Fact]
        public void CompactViewFollowsTheSourceAndSendsItsSetPoints()
        {
            Ui.Click(mainForm, "ViewCompact_Click");
            var compactMainForm = Ui.Get<CompactMainForm>(mainForm, "compactMainForm");
            // The compact view replaces the main window, and its kV limit of 90 comes from the
            // source's parameters.
            Assert.False(mainForm.Visible);
            Assert.Equal(90, Ui.Get<NumericUpDown>(compactMainForm, "upDownSetKv").Maximum);

            Ui.Click(compactMainForm, "XRaysOn_Click");
            Ui.Get<NumericUpDown>(compactMainForm, "upDownSetKv").Value = 70;
            // Set points changed in the compact view are sent by the main form's tick, which also
            // fills the compact readouts.
            Ui.Tick(mainForm);
            Assert.Equal(70, mainForm.SetKv);
            Assert.Equal("70", Ui.Text(compactMainForm, "labelReadKv"));
            Assert.Equal(mainForm.Power.ToString("0"), Ui.Text(compactMainForm, "labelReadPower"));
            Assert.Equal(mainForm.XRaysOnColor, Ui.Get<Button>(compactMainForm, "btnXRaysOn").BackColor);

            Ui.Click(compactMainForm, "SystemMenu_Click");
            Assert.Equal("001: Warmup", Ui.Get<ToolStripMenuItem>(compactMainForm, "systemMenuItem").DropDownItems[0].Text);
            // The handler takes the clicked menu item as its sender, so the first program item is
            // passed rather than the form.
            Ui.Call(compactMainForm, "ProgMenuItem_Click", Ui.Get<ToolStripMenuItem>(compactMainForm, "systemMenuItem").DropDownItems[0], System.EventArgs.Empty);
            Assert.True(mainForm.ProgramRunning);
            // A running program disables the set points in the compact view as well.
            Assert.False(Ui.Get<NumericUpDown>(compactMainForm, "upDownSetUa").Enabled);

            Ui.Click(compactMainForm, "ViewStandard_Click");
            Assert.True(mainForm.Visible);
            Assert.False(compactMainForm.Visible);
        }
    }
}
