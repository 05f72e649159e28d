/*
 * Runs InterfaceTestForm scripts against the live source and checks the counters, the response
 * cells, the failure records and the form's state afterwards. Each grid row holds a command, the
 * expected response, a delay in Column5 and a flag in Column6, and the run is started through the
 * form's click handler. The run goes on in the background and reports progress, so the tests pump
 * messages until the form's testRunning field turns false. Between tests the main form's polling
 * has to be running again.
 */
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TalsaNex.Tests
{
    public class InterfaceTestFormTests : ProgramTest
    {
        InterfaceTestForm interfaceTestForm;
        DataGridView grid;

        public InterfaceTestFormTests()
        {
            // The worker reports to the thread that started it through this context, as under
            // Application.Run.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The form takes the main form so it can use the main form's serial link.
            interfaceTestForm = new InterfaceTestForm(mainForm);
            interfaceTestForm.Show();
            grid = Ui.Get<DataGridView>(interfaceTestForm, "dataGridView");
        }

        void RunScript()
        {
            Ui.Click(interfaceTestForm, "RunTest_Click");
            // Without pumping, the progress reports posted to this thread would never run and
            // testRunning would stay true.
            Ui.PumpUntil(() => !Ui.Get<bool>(interfaceTestForm, "testRunning"));
        }

        [Fact]
        public void DefaultScriptPassesAgainstTheSource()
        {
            RunScript();

            // The counters count whole script runs, not rows: the default script has at least ten
            // rows and counts as one pass.
            Assert.Equal("Tests passed: 1", Ui.Text(interfaceTestForm, "lblTestsPassed"));
            Assert.Equal("Tests failed: 0", Ui.Text(interfaceTestForm, "lblTestsFailed"));
            Assert.StartsWith("! Hello ROM", (string)grid.Rows[0].Cells["Column3"].Value);
            Assert.StartsWith("! Diag1 ", (string)grid.Rows[8].Cells["Column3"].Value);
            Assert.Equal(Color.White, grid.Rows[9].Cells["Column3"].Style.BackColor);
            // After the run the main form's connection to the source is usable again.
            Assert.True(mainForm.IsSourceAvailable());
        }

        [Fact]
        public void ADelayThatIsNoNumberLeavesTheFormReadyToRun()
        {
            grid.Rows[0].Cells["Column5"].Value = "abc";
            // The delay is parsed when the run starts, so the exception reaches the click itself.
            // The form must still return to its idle state.
            Assert.ThrowsAny<System.Exception>(() => Ui.Click(interfaceTestForm, "RunTest_Click"));

            Assert.False(Ui.Get<bool>(interfaceTestForm, "testRunning"));
            Assert.True(grid.Enabled);
            Assert.Equal("Run Test", Ui.Text(interfaceTestForm, "btnRunTest"));
        }

        [Fact]
        public void ARunWhoseFormIsGoneStillRestartsPolling()
        {
            grid.Rows.Clear();
            grid.Rows.Add("HELLO", "! Hello", null, null, 500, true);
            grid.Rows.Add("HELLO", "! Hello", null, null, 100, true);
            Ui.Click(interfaceTestForm, "RunTest_Click");
            // Waits until the first progress report has been handled, so the form is disposed in
            // the middle of a run.
            Ui.PumpUntil(() => Ui.Get<bool>(interfaceTestForm, "progressUpdateDone"));
            interfaceTestForm.Dispose();

            // The run pauses the main form's polling timer, and that timer has to come back on
            // even though the form that owns the run is gone.
            Ui.PumpUntil(() => Ui.Get<System.Windows.Forms.Timer>(mainForm, "timer").Enabled);
        }

        [Fact]
        public void AWrongResponseOnAnAbortingRowFailsThePassAndIsRecorded()
        {
            grid.Rows[1].Cells["Column2"].Value = "! Nonsense";
            RunScript();

            // One wrong response fails the whole run, so nothing is counted as passed.
            Assert.Equal(1, Ui.Get<int>(interfaceTestForm, "failedTests"));
            Assert.Equal(0, Ui.Get<int>(interfaceTestForm, "passedTests"));
            var failure = (InterfaceTestForm.TestFailure)Ui.Get<IList>(interfaceTestForm, "testFailures")[0];
            Assert.Equal("PARAMETERS", failure.Command);
            Assert.StartsWith("! Parameters HV", failure.ActualResponse);
            Assert.Equal(2, failure.LineNumber);
            // The next row stays empty because the run stops after the failing row.
            Assert.Equal("", grid.Rows[2].Cells["Column3"].Value);
        }

        [Fact]
        public void ReadAndClearRowsReadAndClearTheSerialPort()
        {
            grid.Rows.Clear();
            grid.Rows.Add("PROGRAM LIST", "! Program 001", null, null, 100, true);
            // This row sends nothing and reads more output from the port. The test expects the
            // reply "! Program 002 Condition", so a reply that starts with the expected text is
            // accepted.
            grid.Rows.Add("<Read Serial Port>", "! Program 002", null, null, 100, true);
            // After the clear, the following read finds nothing, and an empty expected response
            // matches that.
            grid.Rows.Add("<Clear Serial Port>", "<Serial Port Cleared>", null, null, 100, true);
            grid.Rows.Add("<Read Serial Port>", "", null, null, 100, true);
            RunScript();

            Assert.Equal(1, Ui.Get<int>(interfaceTestForm, "passedTests"));
            Assert.Equal("! Program 002 Condition", grid.Rows[1].Cells["Column3"].Value);
            Assert.Equal("", grid.Rows[3].Cells["Column3"].Value);
        }
    }
}
