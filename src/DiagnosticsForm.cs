/*
 * Shows a device's identity, event log and diagnostics in a window, and offers a terminal for
 * typed commands, with all device access going through calls on the owning main form. Each action
 * that talks to the device first checks that the source is available, then pauses the main form's
 * automatic polling, does its own reads, and restarts polling. Raw event log lines are turned into
 * readable text by DecodeEvent before they reach the event box. Event and diagnostics text can be
 * saved to a file or printed, using one shared print dialog that is pointed at whichever print
 * document was requested.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace TalsaNex
{
    /// <summary>
    /// Keeps no device data of its own; every value it shows is read through mainForm, and closing
    /// the window is reported back to it.
    /// </summary>
    public class DiagnosticsForm : Form
    {
        #region Private Members

        /// <summary>
        /// Epoch that DecodeEvent adds a device timestamp to; both candidate time scales are
        /// measured from it.
        /// </summary>
        DateTime baseDeviceDate = new DateTime(2000, 1, 1);
        /// <summary>
        /// Set once in the constructor; the availability check, every device read and the pausing
        /// and resuming of polling all go through it.
        /// </summary>
        MainForm mainForm = null;

        /// <summary>
        /// Each print document is bound in the constructor to its own PrintPage handler, and that
        /// handler decides which text box is drawn.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printEvents = new System.Drawing.Printing.PrintDocument();
        private System.Drawing.Printing.PrintDocument printDiagnostics = new System.Drawing.Printing.PrintDocument();
        /// <summary>
        /// Shared by both print buttons, whose handlers reassign its Document before showing it.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog = new PrintDialog();

        #endregion

        /// <summary>
        /// DiagnosticsForm Constructor
        /// </summary>
        /// <param name="parentForm">Handle to MainForm. This will be used to communicate 
        /// with the source.</param>
        public DiagnosticsForm(MainForm parentForm)
        {
            // Must run first, because the controls assigned below are created there and are still
            // null before it.
            InitializeComponent();
            
            mainForm = parentForm;
            textBoxTubeModel.Text = mainForm.TubeModel;
            textBoxTubeSerial.Text = mainForm.TubeSerialNo;
            textBoxModel.Text = mainForm.PSModel;
            textBoxSerial.Text = mainForm.PSSerialNo;
            labelSoftwareVersion.Text = string.Format("Software Version :\n {0}", mainForm.SoftwareVersion);
            // Hooked here rather than in InitializeComponent; Print() on either document raises
            // only its own handler.
            printEvents.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Events_PrintPage);
            printDiagnostics.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Diagnostics_PrintPage);
        }

        /// <summary>
        /// Decode the event string. 
        /// $ ! 000 137492 B
        /// $ - event string header.
        /// ! 000 - Event id.
        /// 137492 - Event Timestamp.
        /// B - Event definition - Power On.
        /// </summary>
        /// <param name="rawEvent">Raw event string obtained from Table File.</param>
        /// <param name="decodedEvent">Decoded event stream.</param>
        /// <returns>True if event was successfully decoded, false otherwise.</returns>
        public bool DecodeEvent(string rawEvent, out string decodedEvent)
        {
            // Preset so that on every false return the caller still gets the raw line unchanged.
            decodedEvent = rawEvent;
            // The code requires four tokens: "!", a numeric id, a single letter, then a numeric
            // timestamp, e.g. "! 000 B 137492". Runs of spaces act as one separator because empty
            // entries are dropped.
            string[] stringTokens = rawEvent.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (stringTokens.Length != 4 || stringTokens[0] != "!")
            {
                return false;
            }

            // Indexing before the length check cannot fail, because dropping empty entries leaves
            // every token with at least one character.
            char eventDef = stringTokens[2][0];
            // This default is kept for letters P to Z, which pass validation below but have no
            // case in the switch.
            String eventString = String.Format("Unknown event {0}", eventDef);
            ushort eventId = 0;
            if (!UInt16.TryParse(stringTokens[1], out eventId))
                return false;
            // Only one uppercase letter A to Z is accepted; lowercase or multi-character codes
            // make the line undecodable.
            if (stringTokens[2].Length != 1 || eventDef < 'A' || eventDef > 'Z')
                return false;

            uint timeStamp = 0;
            if (!UInt32.TryParse(stringTokens[3], out timeStamp))
                return false;

            switch (eventDef)
            {
                case 'A':
                    eventString = "Test";
                    break;
                case 'B':
                    eventString = "Power On";
                    break;
                case 'C':
                    eventString = "Tube Conditioning Completed Successfully";
                    break;
                case 'D':
                    eventString = "X-Ray Forced Off (Primary power interlock SAFE1 broken)";
                    break;
                case 'E':
                    eventString = "Arc Detected";
                    break;
                case 'F':
                    eventString = "Serial Disconnect (Shutdown due to RTS loss)";
                    break;
                case 'G':
                    eventString = "X-Ray Forced Off (Emergency switch/SAFE2 hit)";
                    break;
                case 'H':
                    eventString = "Hardware Fault Detected";
                    break;
                case 'I':
                    eventString = "Temperature Exceeded SHUTDOWN";
                    break;
                case 'J':
                    eventString = "HV Regulation Error Detected";
                    break;
                case 'K':
                    eventString = "Tube Conditioning Overriden By User";
                    break;
                case 'L':
                    eventString = "General Fault";
                    break;
                case 'M':
                    eventString = "Archive Initialization";
                    break;
                case 'N':
                    eventString = "X-Ray Fault Detected";
                    break;
                case 'O':
                    eventString = "Flash Mirror Initialization";
                    break;
            }

            // Both a four-second-tick reading and a quarter-second-tick reading are built, and the
            // one nearer the current clock is kept. For example, 137492 gives 549968 s (about 6.4
            // days) or 34373 s (about 9.5 hours) after the epoch; when now is later than both, the
            // four-second reading is nearer and wins.
            double fourSecondTicksAdd = timeStamp * 4.0;
            DateTime timeStampInFourSeconds = baseDeviceDate.AddSeconds(fourSecondTicksAdd);
            double quarterSecondTicksAdd = timeStamp / 4.0;
            DateTime timeStampInQuarterSeconds = baseDeviceDate.AddSeconds(quarterSecondTicksAdd);
            TimeSpan interval = DateTime.Now - timeStampInFourSeconds;
            TimeSpan interval2 = DateTime.Now - timeStampInQuarterSeconds;

            // Absolute values let a reading that falls in the future compete by distance as well.
            DateTime eventTime = Math.Abs(interval.TotalDays) < Math.Abs(interval2.TotalDays) ?
                timeStampInFourSeconds : timeStampInQuarterSeconds;
            // hh with tt gives a 12-hour time followed by an AM/PM marker.
            string timeStampString = eventTime.ToString("yyyy-MM-dd hh:mm:ss tt");
            // Keeps the id as it appeared in the line, leading zeros included, e.g. "000 <time>
            // Power On".
            decodedEvent = String.Format("{0} {1} {2}", stringTokens[1], timeStampString, eventString);
            return true;
        }

        #region UI Event Handling Code

        /// <summary>
        /// Handle the Click event of Acquire Event Log Button.
        /// 
        /// Stop the automated communication of TalsaNex with the source and receive response 
        /// for string command from the user. This code decodes the string received from the 
        /// source for display.
        /// </summary>
        private void AcquireEventLog_Click(object sender, EventArgs e)
        {
            string eventString = null;
            bool success = true;

            // Returns before polling is stopped, so nothing needs restarting.
            if (!mainForm.IsSourceAvailable()) return;

            // Paired with StartSourceCommunication at the end; any exit added between the two must
            // also restart polling.
            mainForm.StopSourceCommunication();
            textBoxEventLog.Clear();
            Cursor.Current = Cursors.WaitCursor;
            // Clear the old commands.
            while (success)
            {
                // Lines are discarded here until one whose id is 000 arrives or a read fails; that
                // id-000 line is kept in eventString.
                success = mainForm.ReadStringFromSource("RDLOG", out eventString);
                if (eventString.StartsWith("! 000 "))
                    break;
            }
            // Entered only when the draining loop ended on a failed read; a single retry follows
            // the pause.
            if (!success)
            {
                // We didn't see the end event. 
                // before blindly clearing the buffer wait for a short while to activelog task to send 
                // and flush simulus buffer.
                Thread.Sleep(50);
                success = mainForm.ReadStringFromSource("RDLOG", out eventString);
            }
            // Shows the line already in hand first (the id-000 line or the retried line), then
            // reads on until a read fails or the next id-000 line arrives, which is not shown.
            // DecodeEvent's result is ignored, so lines that fail decoding appear raw.
            while (success)
            {
                string decodedEvent;
                DecodeEvent(eventString, out decodedEvent);
                textBoxEventLog.AppendText(decodedEvent);
                textBoxEventLog.AppendText(Environment.NewLine);
                // Moving the caret to the end before scrolling keeps the newest line in view as
                // lines arrive.
                textBoxEventLog.SelectionStart = textBoxEventLog.Text.Length;
                textBoxEventLog.ScrollToCaret();
                success = mainForm.ReadStringFromSource("RDLOG", out eventString);
                if (eventString.StartsWith("! 000 ")) break;
            }

            Cursor.Current = Cursors.Default;
            mainForm.StartSourceCommunication();
        }

        /// <summary>
        /// Handle the Click event of Acquire Diagnostics Button.
        /// 
        /// Stop the automated communication of TalsaNex with the source and receive 
        /// diagnostics information.
        /// </summary>
        private void AcquireDiagnostics_Click(object sender, EventArgs e)
        {
            // Returns before polling is stopped, matching the event-log handler.
            if (!mainForm.IsSourceAvailable()) return;

            mainForm.StopSourceCommunication();
            textBoxDiagnostics.Clear();
            Cursor.Current = Cursors.WaitCursor;

            string diagnosticsData;
            // The whole block arrives in one call and replaces the box's text rather than adding
            // to it; the call's return value is not checked.
            mainForm.ReadDiagnosticsFromSource(out diagnosticsData);
            textBoxDiagnostics.Text = diagnosticsData;
            textBoxDiagnostics.SelectionStart = textBoxDiagnostics.Text.Length;
            textBoxDiagnostics.ScrollToCaret();

            Cursor.Current = Cursors.Default;
            mainForm.StartSourceCommunication();
        }

        /// <summary>
        /// Handle the Click event of Save Events Button.
        /// 
        /// Saves the contents of textBoxEventLog to a user acceptable output file.
        /// </summary>
        private void SaveEvents_Click(object sender, EventArgs e)
        {
            // The box text is written as it is; cancelling writes nothing, and choosing an
            // existing file replaces its contents.
            SaveFileDialog saveDiag = new SaveFileDialog();
            saveDiag.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            if (saveDiag.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveDiag.FileName;
                File.WriteAllText(fileName, textBoxEventLog.Text);
            }
        }

        /// <summary>
        /// Handle the Click event of Save Diagnositcs Button.
        /// 
        /// Saves the contents of textBoxDiagnostics to a user acceptable output file.
        /// </summary>
        private void SaveDiagnostics_Click(object sender, EventArgs e)
        {
            // Same pattern as SaveEvents_Click, but for the diagnostics box.
            SaveFileDialog saveDiag = new SaveFileDialog();
            saveDiag.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            if (saveDiag.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveDiag.FileName;
                File.WriteAllText(fileName, textBoxDiagnostics.Text);
            }
        }

        /// <summary>
        /// Event Handler for radio buttons that switches TalsaNex between diagnostics and 
        /// terminal mode.
        /// </summary>
        private void TerminalMode_CheckedChanged(object sender, EventArgs e)
        {
            // Wired only to btnTerminalMode; the two radio buttons share the form as container, so
            // checking either one unchecks the other and fires this. Event log controls stay
            // visible in both modes.
            buttonSaveDiagnostics.Visible = btnDiagnosticsMode.Checked;
            buttonAcquireDiagnostics.Visible = btnDiagnosticsMode.Checked;
            buttonPrintDiagnostics.Visible = btnDiagnosticsMode.Checked;
            textBoxDiagnostics.Visible = btnDiagnosticsMode.Checked;
            textBoxTerminal.Visible = btnTerminalMode.Checked;
            textBoxCommandLine.Visible = btnTerminalMode.Checked;
        }

        /// <summary>
        /// Prints Event Log 
        /// </summary>
        private void PrintEvents_Click(object sender, EventArgs e)
        {
            // Document is reassigned because the dialog is shared; Print only runs after OK and
            // raises Events_PrintPage.
            printDialog.Document = printEvents;
            DialogResult result = printDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                printEvents.Print();
            }
        }
        /// <summary>
        /// Prints Diagnostics 
        /// </summary>
        private void PrintDiagnostics_Click(object sender, EventArgs e)
        {
            // Same pattern for the diagnostics document.
            printDialog.Document = printDiagnostics;
            DialogResult result = printDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                printDiagnostics.Print();
            }
        }

        /// <summary>
        /// Draws the whole log text from (20,20) in one call and leaves HasMorePages false, so the
        /// job ends after this page.
        /// </summary>
        private void Events_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Print event log
            using (Font font = new Font("Courier New", 12, FontStyle.Regular))
                e.Graphics.DrawString(this.textBoxEventLog.Text, font, Brushes.Black, 20, 20);
        }

        /// <summary>
        /// Mirrors Events_PrintPage, using the diagnostics box text.
        /// </summary>
        private void Diagnostics_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Print diagnostics
            using (Font font = new Font("Courier New", 12, FontStyle.Regular))
                e.Graphics.DrawString(this.textBoxDiagnostics.Text, font, Brushes.Black, 20, 20);
        }
        #endregion

        #region Terminal Mode UI Event Handling Code

        /// <summary>
        /// Event Handler for Command Line widget.
        /// 
        /// Takes input from the user in the Terminal Mode text box. Once the user hits 
        /// return, TalsaNex communicates the command to source. It sends the response to 
        /// user via textBoxTerminal.
        /// </summary>
        private void CommandLine_KeyUp(object sender, KeyEventArgs e)
        {
            // This is checked on every key release, before the key itself is tested.
            if (!mainForm.IsSourceAvailable()) return;
            // KeyData includes modifiers, so only a plain Return sends; Shift+Return does not
            // match.
            if (e.KeyData == Keys.Return)
            {
                Cursor.Current = Cursors.WaitCursor;
                bool success;
                // The command is echoed into the terminal before any reply is shown.
                String userCommand = textBoxCommandLine.Text;
                textBoxTerminal.AppendText(userCommand);
                textBoxTerminal.AppendText(Environment.NewLine);
                mainForm.StopSourceCommunication();
                // Upper-casing first means "st", "St" or "STATUS" all take the status path; any
                // other text goes to ExecuteSourceCommand.
                if (userCommand.ToUpper().StartsWith("ST"))
                {
                    string statusResponse;
                    success = mainForm.ReadStatusFromSource(true, true, out statusResponse);
                    if (success)
                    {
                        textBoxTerminal.AppendText(statusResponse);
                        textBoxTerminal.AppendText(Environment.NewLine);
                    }
                }
                else
                {
                    string response;
                    success = mainForm.ExecuteSourceCommand(userCommand, out response);
                    // The first reply comes from ExecuteSourceCommand; more lines are read until a
                    // read fails, so a reply of several lines is shown in full.
                    while (success)
                    {
                        textBoxTerminal.AppendText(response);
                        textBoxTerminal.AppendText(Environment.NewLine);
                        success = mainForm.ReadStringFromSource(true, false, out response);
                    }
                }
                textBoxTerminal.SelectionStart = textBoxTerminal.Text.Length;
                textBoxTerminal.ScrollToCaret();
                // Cleared only after the reply is shown; the command stays visible in the terminal
                // echo.
                textBoxCommandLine.Clear();
                Cursor.Current = Cursors.Default;
                mainForm.StartSourceCommunication();
            }
        }

        #endregion
     
		/// <summary>
        /// Handle the Form Closed event. Allows the TalsaNex main window to enable the 
        /// diagnostics tab.
        /// </summary>
        private void DiagnosticsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised after the window has closed; this is the only point where the form reports
            // its closing to the main form.
            mainForm.DiagnosticFormClosed();
        }
        #region IDisposable

        /// <summary>
        /// IDisposable
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so normally only the base call
            // runs, and it disposes the controls added to Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer Generated Code

        /// <summary>
        /// The IDE created code
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosticsForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxSerial = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxModel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTubeSerial = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxTubeModel = new System.Windows.Forms.TextBox();
            this.textBoxEventLog = new System.Windows.Forms.TextBox();
            this.buttonAcquireEventLog = new System.Windows.Forms.Button();
            this.buttonAcquireDiagnostics = new System.Windows.Forms.Button();
            this.textBoxDiagnostics = new System.Windows.Forms.TextBox();
            this.buttonSaveEvents = new System.Windows.Forms.Button();
            this.buttonSaveDiagnostics = new System.Windows.Forms.Button();
            this.btnTerminalMode = new System.Windows.Forms.RadioButton();
            this.btnDiagnosticsMode = new System.Windows.Forms.RadioButton();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.textBoxCommandLine = new System.Windows.Forms.TextBox();
            this.textBoxTerminal = new System.Windows.Forms.TextBox();
            this.buttonPrintEvents = new System.Windows.Forms.Button();
            this.buttonPrintDiagnostics = new System.Windows.Forms.Button();
            this.labelSoftwareVersion = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxSerial);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxModel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxTubeSerial);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textBoxTubeModel);
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(212, 165);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "System Information";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "PS S/N";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxSerial
            // 
            this.textBoxSerial.Location = new System.Drawing.Point(102, 126);
            this.textBoxSerial.Name = "textBoxSerial";
            this.textBoxSerial.ReadOnly = true;
            this.textBoxSerial.Size = new System.Drawing.Size(100, 20);
            this.textBoxSerial.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "PS Model";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxModel
            // 
            this.textBoxModel.Location = new System.Drawing.Point(100, 93);
            this.textBoxModel.Name = "textBoxModel";
            this.textBoxModel.ReadOnly = true;
            this.textBoxModel.Size = new System.Drawing.Size(100, 20);
            this.textBoxModel.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Tube S/N";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxTubeSerial
            // 
            this.textBoxTubeSerial.Location = new System.Drawing.Point(100, 61);
            this.textBoxTubeSerial.Name = "textBoxTubeSerial";
            this.textBoxTubeSerial.ReadOnly = true;
            this.textBoxTubeSerial.Size = new System.Drawing.Size(100, 20);
            this.textBoxTubeSerial.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(25, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 71;
            this.label11.Text = "Tube Model";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxTubeModel
            // 
            this.textBoxTubeModel.Location = new System.Drawing.Point(98, 28);
            this.textBoxTubeModel.Name = "textBoxTubeModel";
            this.textBoxTubeModel.ReadOnly = true;
            this.textBoxTubeModel.Size = new System.Drawing.Size(100, 20);
            this.textBoxTubeModel.TabIndex = 0;
            // 
            // textBoxEventLog
            // 
            this.textBoxEventLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxEventLog.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxEventLog.Location = new System.Drawing.Point(256, 61);
            this.textBoxEventLog.Multiline = true;
            this.textBoxEventLog.Name = "textBoxEventLog";
            this.textBoxEventLog.ReadOnly = true;
            this.textBoxEventLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxEventLog.Size = new System.Drawing.Size(486, 117);
            this.textBoxEventLog.TabIndex = 1;
            // 
            // buttonAcquireEventLog
            // 
            this.buttonAcquireEventLog.Location = new System.Drawing.Point(360, 31);
            this.buttonAcquireEventLog.Name = "buttonAcquireEventLog";
            this.buttonAcquireEventLog.Size = new System.Drawing.Size(140, 23);
            this.buttonAcquireEventLog.TabIndex = 1;
            this.buttonAcquireEventLog.Text = "Acquire Event Log";
            this.buttonAcquireEventLog.UseVisualStyleBackColor = true;
            this.buttonAcquireEventLog.Click += new System.EventHandler(this.AcquireEventLog_Click);
            // 
            // buttonAcquireDiagnostics
            // 
            this.buttonAcquireDiagnostics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAcquireDiagnostics.Location = new System.Drawing.Point(360, 229);
            this.buttonAcquireDiagnostics.Name = "buttonAcquireDiagnostics";
            this.buttonAcquireDiagnostics.Size = new System.Drawing.Size(140, 23);
            this.buttonAcquireDiagnostics.TabIndex = 4;
            this.buttonAcquireDiagnostics.Text = "Acquire Diagnostics";
            this.buttonAcquireDiagnostics.UseVisualStyleBackColor = true;
            this.buttonAcquireDiagnostics.Click += new System.EventHandler(this.AcquireDiagnostics_Click);
            // 
            // textBoxDiagnostics
            // 
            this.textBoxDiagnostics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDiagnostics.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDiagnostics.Location = new System.Drawing.Point(256, 258);
            this.textBoxDiagnostics.Multiline = true;
            this.textBoxDiagnostics.Name = "textBoxDiagnostics";
            this.textBoxDiagnostics.ReadOnly = true;
            this.textBoxDiagnostics.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDiagnostics.Size = new System.Drawing.Size(481, 134);
            this.textBoxDiagnostics.TabIndex = 3;
            // 
            // buttonSaveEvents
            // 
            this.buttonSaveEvents.Location = new System.Drawing.Point(268, 31);
            this.buttonSaveEvents.Name = "buttonSaveEvents";
            this.buttonSaveEvents.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveEvents.TabIndex = 0;
            this.buttonSaveEvents.Text = "Save";
            this.buttonSaveEvents.UseVisualStyleBackColor = true;
            this.buttonSaveEvents.Click += new System.EventHandler(this.SaveEvents_Click);
            // 
            // buttonSaveDiagnostics
            // 
            this.buttonSaveDiagnostics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSaveDiagnostics.Location = new System.Drawing.Point(268, 229);
            this.buttonSaveDiagnostics.Name = "buttonSaveDiagnostics";
            this.buttonSaveDiagnostics.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveDiagnostics.TabIndex = 3;
            this.buttonSaveDiagnostics.Text = "Save";
            this.buttonSaveDiagnostics.UseVisualStyleBackColor = true;
            this.buttonSaveDiagnostics.Click += new System.EventHandler(this.SaveDiagnostics_Click);
            // 
            // btnTerminalMode
            // 
            this.btnTerminalMode.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnTerminalMode.AutoSize = true;
            this.btnTerminalMode.Location = new System.Drawing.Point(349, 411);
            this.btnTerminalMode.Name = "btnTerminalMode";
            this.btnTerminalMode.Size = new System.Drawing.Size(95, 17);
            this.btnTerminalMode.TabIndex = 7;
            this.btnTerminalMode.Text = "Terminal Mode";
            this.btnTerminalMode.UseVisualStyleBackColor = true;
            this.btnTerminalMode.CheckedChanged += new System.EventHandler(this.TerminalMode_CheckedChanged);
            // 
            // btnDiagnosticsMode
            // 
            this.btnDiagnosticsMode.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDiagnosticsMode.AutoSize = true;
            this.btnDiagnosticsMode.Checked = true;
            this.btnDiagnosticsMode.Location = new System.Drawing.Point(504, 411);
            this.btnDiagnosticsMode.Name = "btnDiagnosticsMode";
            this.btnDiagnosticsMode.Size = new System.Drawing.Size(110, 17);
            this.btnDiagnosticsMode.TabIndex = 8;
            this.btnDiagnosticsMode.TabStop = true;
            this.btnDiagnosticsMode.Text = "Diagnostics Mode";
            this.btnDiagnosticsMode.UseVisualStyleBackColor = true;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxLogo.Image = global::TalsaNex.Properties.Resources.LorvaraLogo;
            this.pictureBoxLogo.InitialImage = null;
            this.pictureBoxLogo.Location = new System.Drawing.Point(12, 258);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(231, 134);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 90;
            this.pictureBoxLogo.TabStop = false;
            // 
            // textBoxCommandLine
            // 
            this.textBoxCommandLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCommandLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCommandLine.Location = new System.Drawing.Point(256, 372);
            this.textBoxCommandLine.Name = "textBoxCommandLine";
            this.textBoxCommandLine.Size = new System.Drawing.Size(480, 26);
            this.textBoxCommandLine.TabIndex = 6;
            this.textBoxCommandLine.Visible = false;
            this.textBoxCommandLine.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CommandLine_KeyUp);
            // 
            // textBoxTerminal
            // 
            this.textBoxTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTerminal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTerminal.Location = new System.Drawing.Point(256, 225);
            this.textBoxTerminal.Multiline = true;
            this.textBoxTerminal.Name = "textBoxTerminal";
            this.textBoxTerminal.ReadOnly = true;
            this.textBoxTerminal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTerminal.Size = new System.Drawing.Size(481, 134);
            this.textBoxTerminal.TabIndex = 94;
            this.textBoxTerminal.Visible = false;
            // 
            // buttonPrintEvents
            // 
            this.buttonPrintEvents.Location = new System.Drawing.Point(517, 31);
            this.buttonPrintEvents.Name = "buttonPrintEvents";
            this.buttonPrintEvents.Size = new System.Drawing.Size(75, 23);
            this.buttonPrintEvents.TabIndex = 2;
            this.buttonPrintEvents.Text = "Print";
            this.buttonPrintEvents.UseVisualStyleBackColor = true;
            this.buttonPrintEvents.Click += new System.EventHandler(this.PrintEvents_Click);
            // 
            // buttonPrintDiagnostics
            // 
            this.buttonPrintDiagnostics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPrintDiagnostics.Location = new System.Drawing.Point(517, 229);
            this.buttonPrintDiagnostics.Name = "buttonPrintDiagnostics";
            this.buttonPrintDiagnostics.Size = new System.Drawing.Size(75, 23);
            this.buttonPrintDiagnostics.TabIndex = 5;
            this.buttonPrintDiagnostics.Text = "Print";
            this.buttonPrintDiagnostics.UseVisualStyleBackColor = true;
            this.buttonPrintDiagnostics.Click += new System.EventHandler(this.PrintDiagnostics_Click);
            // 
            // labelSoftwareVersion
            // 
            this.labelSoftwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSoftwareVersion.ForeColor = System.Drawing.Color.MediumBlue;
            this.labelSoftwareVersion.Location = new System.Drawing.Point(14, 186);
            this.labelSoftwareVersion.Name = "labelSoftwareVersion";
            this.labelSoftwareVersion.Size = new System.Drawing.Size(211, 60);
            this.labelSoftwareVersion.TabIndex = 97;
            this.labelSoftwareVersion.Text = "Software Version";
            this.labelSoftwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiagnosticsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 446);
            this.Controls.Add(this.labelSoftwareVersion);
            this.Controls.Add(this.buttonPrintDiagnostics);
            this.Controls.Add(this.buttonPrintEvents);
            this.Controls.Add(this.textBoxCommandLine);
            this.Controls.Add(this.btnDiagnosticsMode);
            this.Controls.Add(this.btnTerminalMode);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.buttonSaveDiagnostics);
            this.Controls.Add(this.buttonSaveEvents);
            this.Controls.Add(this.buttonAcquireDiagnostics);
            this.Controls.Add(this.textBoxDiagnostics);
            this.Controls.Add(this.buttonAcquireEventLog);
            this.Controls.Add(this.textBoxEventLog);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBoxTerminal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 440);
            this.Name = "DiagnosticsForm";
            this.Text = "Diagnostics Screen";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DiagnosticsForm_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion

        /// <summary>
        /// Created, placed and event-wired in InitializeComponent; the four read-only
        /// system-information boxes are filled once, in the constructor.
        /// </summary>
        private GroupBox groupBox1;
        private Label label2;
        private TextBox textBoxSerial;
        private Label label3;
        private TextBox textBoxModel;
        private Label label1;
        private TextBox textBoxTubeSerial;
        private Label label11;
        private TextBox textBoxTubeModel;
        private TextBox textBoxEventLog;
        private Button buttonAcquireEventLog;
        private Button buttonAcquireDiagnostics;
        private TextBox textBoxDiagnostics;
        private Button buttonSaveEvents;
        private Button buttonSaveDiagnostics;
        private PictureBox pictureBoxLogo;
        /// <summary>
        /// Both radio buttons sit directly on the form and so form one exclusive group; diagnostics
        /// mode starts checked and the terminal controls start hidden.
        /// </summary>
        private RadioButton btnTerminalMode;
        private RadioButton btnDiagnosticsMode;
        private TextBox textBoxCommandLine;
        private TextBox textBoxTerminal;
        private Button buttonPrintEvents;
        private Button buttonPrintDiagnostics;
        private Label labelSoftwareVersion;
    }
}
