/*
 * Runs a scripted command-and-response test against the source that MainForm talks to, using an
 * editable grid as the script. Each grid row holds a command, an expected reply prefix, a delay
 * and an abort-on-error flag. RunTest_Click copies the rows into interfaceTests and runs them on a
 * BackgroundWorker, optionally repeating the whole script. The worker and the UI thread hand off
 * through progress reports: each step is reported before it runs, and the worker spins on
 * progressUpdateDone until the UI handler has finished, with a final report of -1 restoring the
 * form. Scripts load and save as tab-separated lines, and results, including recorded failures,
 * can be written to a file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace TalsaNex
{
    public partial class InterfaceTestForm : Form
    {
        /// <summary>
        /// One script step, built from a grid row or a loaded file line. New steps default to a 100
        /// ms delay with abort-on-error set.
        /// </summary>
        public class InterfaceTest
        {
            public string Command;
            /// <summary>
            /// A trailing "..." means only the text before the dots must match the start of the
            /// reply.
            /// </summary>
            public string ExpectedResponse;
            /// <summary>
            /// Milliseconds to wait after this step before the next one. A stop request cuts the
            /// wait short.
            /// </summary>
            public int DelayMs;
            /// <summary>
            /// When true, a mismatch ends the current pass, marks it failed and records a
            /// TestFailure. When false, a mismatch is only coloured in the grid.
            /// </summary>
            public bool AbortOnError;

            public InterfaceTest()
            {
                DelayMs = 100;
                AbortOnError = true;
            }
        }

        /// <summary>
        /// One failed step, collected in testFailures and written out by SaveResults_Click.
        /// </summary>
        public class TestFailure
        {
            public string Command;
            public string ExpectedResponse;
            public string ActualResponse;
            public int ResponseMs;
            public DateTime Timestamp;
            /// <summary>
            /// Time since the run started, read from testDurationTimer when the failure was
            /// recorded.
            /// </summary>
            public TimeSpan Duration;
            /// <summary>
            /// One-based grid row of the failing step, because it is taken from row after the
            /// post-increment in the worker.
            /// </summary>
            public int LineNumber;
            /// <summary>
            /// One-based pass number, taken as testLoop + 1.
            /// </summary>
            public int TestNumber;

            public TestFailure()
            {
            }
        }

        /// <summary>
        /// Every serial read, clear, log call and communication start or stop goes through this
        /// form.
        /// </summary>
        MainForm mainForm;

        List<InterfaceTest> interfaceTests = new List<InterfaceTest>();
        /// <summary>
        /// Cleared at the start of each run, so saved results hold failures from the latest run
        /// only.
        /// </summary>
        List<TestFailure> testFailures = new List<TestFailure>();

        /// <summary>
        /// While this is true, the Run button acts as Stop and closing the form asks for
        /// confirmation.
        /// </summary>
        bool testRunning;
        /// <summary>
        /// Set on the UI thread (Stop click, form closing) or by a failed port clear, and polled by
        /// the worker between steps and during delays.
        /// </summary>
        bool abortTest;
        /// <summary>
        /// Handshake flag: the worker clears it, reports progress, then spins until the UI handler
        /// sets it again.
        /// </summary>
        bool progressUpdateDone;

        /// <summary>
        /// Zero-based index of the current pass, also read by the UI handler to show the pass
        /// number.
        /// </summary>
        int testLoop;
        /// <summary>
        /// Counts whole passes, not individual steps.
        /// </summary>
        int passedTests;
        int failedTests;
        /// <summary>
        /// Kept as fields so the lambda passed to Invoke can read the worker's latest verdict.
        /// </summary>
        bool goodResponse;
        bool goodResponseTime;

        /// <summary>
        /// cmdContextMenu is attached to the Command column and regContextMenu to every other
        /// column.
        /// </summary>
        ContextMenuStrip cmdContextMenu = new ContextMenuStrip();
        ContextMenuStrip regContextMenu = new ContextMenuStrip();

        ToolStripMenuItem readSerialPortMenuItem = new ToolStripMenuItem();
        ToolStripMenuItem clearSerialPortMenuItem = new ToolStripMenuItem();
        ToolStripMenuItem addRowMenuItem = new ToolStripMenuItem();
        ToolStripMenuItem delRowMenuItem = new ToolStripMenuItem();

        /// <summary>
        /// Row and column last under the mouse, set by DataGridView_CellMouseEnter and used by the
        /// context-menu handlers. Before any cell is entered, and for header cells, the row is -1,
        /// which the handlers ignore.
        /// </summary>
        int currentRow = -1;
        int currentCol = -1;

        /// <summary>
        /// Latest reply and its time, written by the worker and shown through Invoke.
        /// responseTimeMs stays -1 for steps that do not read from the source, such as a port
        /// clear.
        /// </summary>
        string response = string.Empty;
        int responseTimeMs = -1;
        /// <summary>
        /// Restarted at the start of each run. It drives the duration label and stamps each
        /// failure.
        /// </summary>
        Stopwatch testDurationTimer = new Stopwatch();

        public InterfaceTestForm(MainForm mainForm)
        {
            InitializeComponent();

            this.mainForm = mainForm;

            // Source availability is checked only here, when the form is built.
            btnRunTest.Enabled = this.mainForm.IsSourceAvailable();

            // Gives the grid a default script, so a run works without loading a file.
            CreateDefaultTests();
            UpdateTestGrid();

            readSerialPortMenuItem.Text = "<Read Serial Port>";
            readSerialPortMenuItem.Click += new EventHandler(ReadSerialPort_Click);

            clearSerialPortMenuItem.Text = "<Clear Serial Port>";
            clearSerialPortMenuItem.Click += new EventHandler(ClearSerialPort_Click);

            cmdContextMenu.Items.Add(readSerialPortMenuItem);
            cmdContextMenu.Items.Add(clearSerialPortMenuItem);

            addRowMenuItem.Text = "Add Row Above";
            addRowMenuItem.Click += new EventHandler(AddRowAbove_Click);

            delRowMenuItem.Text = "Delete Row";
            delRowMenuItem.Click += new EventHandler(DeleteRow_Click);

            regContextMenu.Items.Add(addRowMenuItem);
            regContextMenu.Items.Add(delRowMenuItem);

            // Column 0 offers the special read and clear commands, while the other columns offer
            // adding and deleting rows.
            foreach (DataGridViewColumn column in dataGridView.Columns)
                if (column.Index == 0)
                    column.ContextMenuStrip = cmdContextMenu;
                else
                    column.ContextMenuStrip = regContextMenu;
        }

        /// <summary>
        /// Every default ends in "...", so any reply that starts with the text before the dots
        /// passes.
        /// </summary>
        void CreateDefaultTests()
        {
            interfaceTests.Add(new InterfaceTest { Command = "HELLO", ExpectedResponse = "! Hello ROM ..." });
            interfaceTests.Add(new InterfaceTest { Command = "PARAMETERS", ExpectedResponse = "! Parameters HV ..." });
            interfaceTests.Add(new InterfaceTest { Command = "STATUS", ExpectedResponse = "! Status ..." });
            interfaceTests.Add(new InterfaceTest { Command = "KV", ExpectedResponse = "! HV Measured ..." });
            interfaceTests.Add(new InterfaceTest { Command = "HV", ExpectedResponse = "! HV Measured ..." });
            interfaceTests.Add(new InterfaceTest { Command = "HV SETTING", ExpectedResponse = "! HV Setting ..." });
            interfaceTests.Add(new InterfaceTest { Command = "BEAM", ExpectedResponse = "! Beam Measured ..." });
            interfaceTests.Add(new InterfaceTest { Command = "BEAM SETTING", ExpectedResponse = "! Beam Setting ..." });
            interfaceTests.Add(new InterfaceTest { Command = "DIAG1", ExpectedResponse = "! Diag1 ..." });
        }

        /// <summary>
        /// Rebuilds the grid from interfaceTests and leaves the result columns blank.
        /// </summary>
        void UpdateTestGrid()
        {
            dataGridView.Rows.Clear();

            foreach (InterfaceTest test in interfaceTests)
            {
                int idx = dataGridView.Rows.Add();
                dataGridView.Rows[idx].Cells["Column1"].Value = test.Command;
                dataGridView.Rows[idx].Cells["Column2"].Value = test.ExpectedResponse;
                dataGridView.Rows[idx].Cells["Column5"].Value = test.DelayMs;
                dataGridView.Rows[idx].Cells["Column6"].Value = test.AbortOnError;
            }
        }

        /// <summary>
        /// The Run button is left out so that it stays usable as Stop during a run.
        /// </summary>
        void EnableControls(bool enable)
        {
            dataGridView.Enabled = enable;
            btnLoadTest.Enabled = enable;
            btnSaveTest.Enabled = enable;
            btnSaveResults.Enabled = enable;
            chkBoxRepeatTest.Enabled = enable;
            upDownTestCount.Enabled = enable;
        }

        /// <summary>
        /// A click during a run only sets abortTest. The worker sees it between steps or during a
        /// delay, and its final -1 report resets the form.
        /// </summary>
        private void RunTest_Click(object sender, EventArgs e)
        {
            if (testRunning)
            {
                abortTest = true;
                return;
            }

            // The script is rebuilt from the grid on each run, so edits made since loading take
            // effect. It is read before the form enters the running state, so a cell that does not
            // convert throws with the form still idle.
            interfaceTests.Clear();
            testFailures.Clear();

            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                // The grid's blank new-row line is not part of the script.
                if (row.IsNewRow)
                    continue;

                string command = Convert.ToString(row.Cells["Column1"].Value);
                string response = Convert.ToString(row.Cells["Column2"].Value);
                // Convert turns an empty cell into false here and into 0 on the next line, so a
                // blank delay means no wait.
                bool abortOnError = Convert.ToBoolean(row.Cells["Column6"].Value);
                int delayMs = Convert.ToInt32(row.Cells["Column5"].Value);

                interfaceTests.Add(new InterfaceTest { Command = command, ExpectedResponse = response, DelayMs = delayMs, AbortOnError = abortOnError });
            }

            EnableControls(false);

            testRunning = true;
            abortTest = false;
            passedTests = 0;
            failedTests = 0;

            btnRunTest.Text = "Stop Test";
            btnRunTest.BackColor = System.Drawing.Color.Red;

            // Source communication is stopped so the script has the port to itself. The -1
            // progress handler starts it again.
            mainForm.StopSourceCommunication();
            testDurationTimer.Reset();
            testDurationTimer.Start();

            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;

            // With Repeat checked and a count of 10, the script runs 10 passes. Unchecked, it runs
            // once whatever the count.
            int numTestLoops = chkBoxRepeatTest.Checked ? Convert.ToInt32(upDownTestCount.Value) : 1;

            worker.DoWork += delegate (object o, DoWorkEventArgs args)
            {
                BackgroundWorker b = o as BackgroundWorker;

                try
                {
                    testLoop = 0;
                    while (testLoop < numTestLoops)
                    {
                        int row = 0;
                        bool pass = true;

                        // The port is cleared before every pass. If that throws, the pass counts as
                        // failed, all remaining passes are skipped and the run ends straight away.
                        try
                        {
                            mainForm.ClearSerialPort();
                        }
                        catch (Exception)
                        {
                            failedTests++;
                            break;
                        }

                        foreach (InterfaceTest test in interfaceTests)
                        {
                            string command = test.Command;
                            string expectedResponse = test.ExpectedResponse;
                            // Recorded before the expected text is changed, because the trimming
                            // below depends on it.
                            bool allowMoreLines = expectedResponse.EndsWith("...");

                            progressUpdateDone = false;
                            // Reports the zero-based row, then post-increments it, so row - 1
                            // below is the current step. Row 0 also tells the handler to blank the
                            // results and refresh the labels for a new pass.
                            b.ReportProgress(row++);
                            // Busy-waits until the UI handler sets progressUpdateDone, so the
                            // current cell and, on row 0, the cleared results are in place before
                            // this step writes its own result.
                            do
                            {
                            }
                            while (!progressUpdateDone);

                            response = string.Empty;
                            responseTimeMs = -1;

                            // Commands in angle brackets are local actions rather than text sent
                            // to the source. Read takes the next line without sending anything,
                            // and Clear empties the port. Any other bracketed text gives an
                            // "Invalid" reply.
                            if (command.StartsWith("<") && command.EndsWith(">"))
                            {
                                if (command == "<Read Serial Port>")
                                    mainForm.ReadStringFromSource(out response, out responseTimeMs);
                                else if (command == "<Clear Serial Port>")
                                {
                                    try
                                    {
                                        mainForm.ClearSerialPort();
                                        response = "<Serial Port Cleared>";
                                    }
                                    catch (Exception)
                                    {
                                        response = "<Serial Port NOT Cleared - FATAL ERROR>";
                                        // Stops the run after this step, even if the reply check
                                        // below passes.
                                        abortTest = true;
                                    }
                                }
                                else
                                    response = string.Format("Invalid: {0}", command);
                            }
                            else
                            {
                                mainForm.ReadStringFromSource(command, out response, out responseTimeMs);
                            }

                            // Replies starting "! Error" or "! Warning" are logged and skipped,
                            // and the next line is read in their place. The match check and the
                            // timing then apply to that later line.
                            while (true)
                            {
                                if (!response.StartsWith("! Error") && !response.StartsWith("! Warning"))
                                    break;

                                mainForm.LogSourceMessage(true, response);
                                mainForm.ReadStringFromSource(out response, out responseTimeMs);
                            }

                            // Example: "! Status ..." trims to "! Status ", so a reply of "!
                            // Status OK" passes.
                            if (allowMoreLines)
                                expectedResponse = expectedResponse.TrimEnd('.');

                            goodResponse = response.StartsWith(expectedResponse);
                            // Timing only affects the colour, never pass or fail. The -1 left by a
                            // clear step counts as good, since -1 < 50.
                            goodResponseTime = responseTimeMs < 50;

                            // Invoke blocks the worker until the grid is updated on the UI thread.
                            // Row - 1 matches the grid because the script was copied from the
                            // grid's rows in order and the grid is disabled during the run.
                            Invoke(new MethodInvoker(() =>
                            {
                                dataGridView.Rows[row - 1].Cells["Column3"].Value = response;
                                dataGridView.Rows[row - 1].Cells["Column4"].Value = responseTimeMs;
                                dataGridView.Rows[row - 1].Cells["Column3"].Style.BackColor = goodResponse ? System.Drawing.Color.LightGreen : System.Drawing.Color.Yellow;
                                dataGridView.Rows[row - 1].Cells["Column4"].Style.BackColor = goodResponseTime ? System.Drawing.Color.LightGreen : System.Drawing.Color.Yellow;

                                dataGridView.Update();
                            }));

                            // Only steps with AbortOnError can fail a pass. This skips the rest of
                            // the pass, but later passes still run.
                            if (test.AbortOnError && !goodResponse)
                            {
                                pass = false;
                                TestFailure failure = new TestFailure { Command = command, ExpectedResponse = expectedResponse, ActualResponse = response, ResponseMs = responseTimeMs, LineNumber = row, TestNumber = testLoop + 1, Timestamp = DateTime.Now, Duration = testDurationTimer.Elapsed };
                                testFailures.Add(failure);
                                break;
                            }

                            // This comes after the failure check, so a failing step does not wait.
                            // Polling every millisecond lets a stop take effect quickly.
                            Stopwatch sw = new Stopwatch();
                            sw.Start();

                            while (sw.ElapsedMilliseconds < test.DelayMs)
                            {
                                System.Threading.Thread.Sleep(1);
                                if (abortTest)
                                    break;
                            }

                            if (abortTest)
                                break;
                        }

                        // A pass that was stopped early without any abort-on-error mismatch still
                        // counts as passed.
                        if (pass)
                            passedTests++;
                        else
                            failedTests++;

                        if (abortTest)
                            break;

                        testLoop++;
                    }
                }
                finally
                {
                    // -1 is the completion signal. The handler restores the buttons and restarts
                    // source communication even when the run ended early or the loop threw.
                    b.ReportProgress(-1);
                }
            };

            // Runs on the UI thread. Any valid row index moves the current cell to that step, -1
            // finishes the run, and 0 also resets the results.
            worker.ProgressChanged += delegate (object o, ProgressChangedEventArgs args)
            {
                int row = args.ProgressPercentage;
                if (row >= 0 && row < dataGridView.Rows.Count)
                {
                    dataGridView.CurrentCell = dataGridView.Rows[row].Cells[0];
                }
                if (row == -1)
                {
                    testRunning = false;
                    lblTestsPassed.Text = string.Format("Tests passed: {0}", passedTests);
                    lblTestsFailed.Text = string.Format("Tests failed: {0}", failedTests);
                    btnRunTest.Text = "Run Test";
                    btnRunTest.BackColor = System.Drawing.SystemColors.Control;
                    EnableControls(true);
                    // Runs whether the worker ended normally, on a stop, or by throwing, because
                    // -1 is reported from the worker's finally block.
                    mainForm.StartSourceCommunication();
                }
                else if (row == 0)
                {
                    foreach (DataGridViewRow r in dataGridView.Rows)
                    {
                        r.Cells["Column3"].Value = string.Empty;
                        r.Cells["Column4"].Value = string.Empty;
                        r.Cells["Column3"].Style.BackColor = System.Drawing.Color.White;
                        r.Cells["Column4"].Style.BackColor = System.Drawing.Color.White;
                    }

                    dataGridView.Update();

                    // testLoop is still the zero-based pass index here, so the label shows 1 for
                    // the first pass.
                    lblCurrentTest.Text = string.Format("Current Test: {0}", testLoop + 1);
                    lblTestsPassed.Text = string.Format("Tests passed: {0}", passedTests);
                    lblTestsFailed.Text = string.Format("Tests failed: {0}", failedTests);
                }

                // Refreshed on every report, so the duration updates once per step.
                string ts = string.Format("{0:hh\\:mm\\:ss}", testDurationTimer.Elapsed);
                lblTestDuration.Text = string.Format("Run Duration: {0}", ts);

                // Set last, after the grid and labels are updated, which releases the worker's
                // spin loop.
                progressUpdateDone = true;
            };

            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Replaces the script with each file line that has exactly four tab-separated fields and
        /// skips all other lines. A delay or flag that Convert cannot parse throws after
        /// interfaceTests has been cleared but before the grid is rebuilt.
        /// </summary>
        private void LoadTest_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Text File|*.txt|All Files|*.*";
            ofd.Title = "Load Test from File";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                interfaceTests.Clear();

                string[] lines = System.IO.File.ReadAllLines(ofd.FileName);
                foreach (string l in lines)
                {
                    // Example: "STATUS\t! Status ...\t100\tTrue" becomes a step with a 100 ms
                    // delay and abort-on-error set.
                    string[] fields = l.Split('\t');
                    if (fields.Length == 4)
                    {
                        string command = fields[0];
                        string response = fields[1];
                        int delay = Convert.ToInt32(fields[2]);
                        bool abort = Convert.ToBoolean(fields[3]);

                        interfaceTests.Add(new InterfaceTest { Command = command, ExpectedResponse = response, DelayMs = delay, AbortOnError = abort });
                    }
                }

                UpdateTestGrid();
            }
        }

        /// <summary>
        /// Writes the same four-field tab format that LoadTest_Click reads, with the flag as True
        /// or False. Rows with an empty Command, including the grid's blank new-row line, are
        /// skipped.
        /// </summary>
        private void SaveTest_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text File|*.txt|All Files|*.*";
            sfd.Title = "Save Test to File";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter sw = new StreamWriter(sfd.FileName))
                {
                    foreach (DataGridViewRow row in dataGridView.Rows)
                    {
                        string command = Convert.ToString(row.Cells["Column1"].Value);
                        string response = Convert.ToString(row.Cells["Column2"].Value);
                        int delay = Convert.ToInt32(row.Cells["Column5"].Value);
                        bool abort = Convert.ToBoolean(row.Cells["Column6"].Value);

                        if (!string.IsNullOrEmpty(command))
                        {
                            string s = string.Format("{0}\t{1}\t{2}\t{3}", command, response, delay, abort);
                            sw.WriteLine(s);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the failure table first when the last run recorded any, then a table of every
        /// script row with its latest actual response and time.
        /// </summary>
        private void SaveResults_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text File|*.txt|All Files|*.*";
            sfd.Title = "Save Test Results to File";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter sw = new StreamWriter(sfd.FileName))
                {
                    if (testFailures.Count > 0)
                    {
                        sw.WriteLine("Command\tExpected Response\tActual Response\tResponse Time (ms)\tLine Number\tTest Number\tTimestamp\tRun Duration");

                        foreach (TestFailure f in testFailures)
                        {
                            if (!string.IsNullOrEmpty(f.Command))
                            {
                                string s = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}", f.Command, f.ExpectedResponse, f.ActualResponse, f.ResponseMs, f.LineNumber, f.TestNumber, f.Timestamp, f.Duration);
                                sw.WriteLine(s);
                            }
                        }
                    }

                    sw.WriteLine("Command\tExpected Response\tActual Response\tResponse Time (ms)\tDelay (ms)\tAbort On Error");

                    foreach (DataGridViewRow row in dataGridView.Rows)
                    {
                        string command = Convert.ToString(row.Cells["Column1"].Value);
                        string expectedResponse = Convert.ToString(row.Cells["Column2"].Value);
                        string actualResponse = Convert.ToString(row.Cells["Column3"].Value);
                        int responseMs;
                        // TryParse writes 0 for a blank or non-numeric time, for example on rows
                        // the last run did not reach.
                        int.TryParse(Convert.ToString(row.Cells["Column4"].Value), out responseMs);
                        int delay = Convert.ToInt32(row.Cells["Column5"].Value);
                        bool abort = Convert.ToBoolean(row.Cells["Column6"].Value);

                        if (!string.IsNullOrEmpty(command))
                        {
                            string s = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}", command, expectedResponse, actualResponse, responseMs, delay, abort);
                            sw.WriteLine(s);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a clone of the row under the mouse at that row's index, so the new row appears
        /// above it.
        /// </summary>
        private void AddRowAbove_Click(object sender, EventArgs args)
        {
            if (currentRow < 0 || currentRow > dataGridView.Rows.Count)
                return;

            DataGridViewRow row = (DataGridViewRow)dataGridView.Rows[currentRow].Clone();
            dataGridView.Rows.Insert(currentRow, row);
        }

        private void DeleteRow_Click(object sender, EventArgs args)
        {
            if (currentRow < 0 || currentRow >= dataGridView.Rows.Count)
                return;

            // The last row is treated as the grid's extension row and is never removed.
            if (currentRow == dataGridView.Rows.Count - 1)
            {
                MessageBox.Show("Extension Row Can Not Be Deleted");
                return;
            }

            dataGridView.Rows.RemoveAt(currentRow);
        }

        /// <summary>
        /// Puts the special read command into the Command cell of the row under the mouse. The
        /// worker recognises it by its exact text.
        /// </summary>
        private void ReadSerialPort_Click(object sender, EventArgs args)
        {
            if (currentRow < 0 || currentRow > dataGridView.Rows.Count)
                return;

            dataGridView.Rows[currentRow].Cells["Column1"].Value = "<Read Serial Port>";
        }

        /// <summary>
        /// Puts the exact text the worker checks for into the Command cell, which makes the step
        /// clear the port instead of sending a command.
        /// </summary>
        private void ClearSerialPort_Click(object sender, EventArgs args)
        {
            if (currentRow < 0 || currentRow > dataGridView.Rows.Count)
                return;

            dataGridView.Rows[currentRow].Cells["Column1"].Value = "<Clear Serial Port>";
        }

        /// <summary>
        /// The context menus act on the cell last under the mouse, not on the selected cell.
        /// </summary>
        private void DataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            currentRow = e.RowIndex;
            currentCol = e.ColumnIndex;
        }

        /// <summary>
        /// Answering No cancels the close. Answering Yes sets abortTest and lets the form close,
        /// and the worker stops at its next check.
        /// </summary>
        private void InterfaceTestForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (testRunning)
            {
                if (MessageBox.Show("Stop the running test script?", "Interface Test Script Running", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                abortTest = true;
            }
        }
    }
}
