/*
 * Drives a serial-connected X-ray source from the main window, with a one-second Windows Forms
 * timer polling the source and turning its replies into public properties, readouts and blinking
 * indicator buttons. Serial traffic goes through the ReadStringFromSource overloads, which write
 * one command line, drop an echoed copy and return the next line, or false with an empty string.
 * At startup, and on any tick with no open port, SelectSourceSerialPort probes ports with HELLO
 * and PARAMETERS and takes the first that answers. Set-point edits are sent as HV or BEAM
 * commands. The ignoreValueChange flag keeps code-driven control updates from being sent back, and
 * the lock flags keep polling from overwriting a value being typed. Compact, diagnostics and
 * command log forms read the shared properties and are refreshed from the timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace TalsaNex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Order matters here: controls must exist before their text is set, and the log path must
        /// be set before the first LogMessage call. The port scan runs after the Tick handler is
        /// attached but before the timer starts, so the first tick already sees the connection
        /// result.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            var version = Assembly.GetExecutingAssembly().GetName().Version;
            // Each of these assembly attributes must be present, because its value is read
            // straight off the returned attribute.
            Product = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyProductAttribute>().Product;
            Title = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyTitleAttribute>().Title;
            Description = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
            Company = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyCompanyAttribute>().Company;
            Copyright = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            // Minor is padded to two digits, so an assembly version 3.5 becomes "3.05".
            Version = string.Format("{0}.{1:00}", version.Major, version.Minor);

            Text = string.Format("{0} {1} Version {2}", Title, Description, Version);

            labelManufacturer.Text = Company;
            labelDescription.Text = Description;

            string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string strAppDataFolder = appDataPath + "\\Talronix";
            // The folder is created on first run so that File.AppendAllText in LogMessage has a
            // directory to write into.
            if (!Directory.Exists(strAppDataFolder))
                Directory.CreateDirectory(strAppDataFolder);

            strAppLogFileName = strAppDataFolder + "\\TalsaNex.log";

            // The log is deleted on every start, so each file covers only the current run.
            if (File.Exists(strAppLogFileName))
                File.Delete(strAppLogFileName);

            string strLog = "TALSANEX log file created " + DateTime.Now.ToString();
            LogMessage(strLog);

            // The test-script menu entry and its separator stay visible only when the assembly
            // product name contains the shown token.
            if (!Product.Contains("PXS"))
            {
                runInterfaceTestScriptMenuItem.Visible = false;
                toolStripSeparator3.Visible = false;
            }

            // set the input focus on the Off button
            btnXRaysOff.Select();

            // Start timer for communications with the source
            timer.Interval = 1000;
            // Because this is a Windows Forms timer, HandleTimer runs on the UI thread and can
            // touch controls directly, but each tick's serial exchange also blocks the UI while it
            // runs.
            timer.Tick += new EventHandler(HandleTimer);

            // Passing true logs every port opened, answered and closed during this first scan; the
            // rescans started from HandleTimer pass false.
            SelectSourceSerialPort( true );

            timer.Start();
        }

        /// <summary>
        /// Appends one line with a 12-hour timestamp (for example "03/07/2024 02:15:09 PM : text")
        /// to the per-run log file, opening and closing the file on every call.
        /// </summary>
        public void LogMessage( string strMessage )
        {
            // Write file
            string strDate = string.Format("{0:MM/dd/yyyy hh:mm:ss tt}", System.DateTime.Now);
            string strLog = string.Format("{0} : {1}", strDate, strMessage);
            strLog += Environment.NewLine;
            File.AppendAllText(strAppLogFileName, strLog);
        }

        public bool IsSourceAvailable()
        {
            // The null check is needed because ReadSourceData sets serialPort to null after a
            // failed status read.
            if (serialPort == null)
                return false;

            return serialPort.IsOpen;
        }

        /// <summary>
        /// Stops polling, then blocks in 50 ms steps until UpdateInProgress clears, so a caller can
        /// use the port without a tick's exchange in progress; StartSourceCommunication resumes
        /// polling.
        /// </summary>
        public void StopSourceCommunication()
        {
            timer.Stop();
            while (UpdateInProgress)
            {
                System.Threading.Thread.Sleep(50);
            }
        }

        public void StartSourceCommunication()
        {
            timer.Start();
        }

        public void ClearSerialPort()
        {
            // Drops any unread input so the next read starts with a fresh reply.
            serialPort.DiscardInBuffer();
        }

        /// <summary>
        /// Request and reply for one command: the line is terminated with serialPort.NewLine, which
        /// TestSourceSerialPort sets to "\r". After a 20 ms pause one line is read, and if it
        /// equals the command the source echoed it, so a second line is read. With the 100 ms read
        /// timeout, a silent source gives a logged timeout. Any other exception gives false without
        /// logging. On failure the response is always the empty string.
        /// </summary>
        public bool ReadStringFromSource(string command, out string response)
        {
            try
            {
                // send the command to the serial port
                serialPort.WriteLine(command);

                System.Threading.Thread.Sleep(20);

                // read the response from the serial port
                response = serialPort.ReadLine().Trim();

                // throw away echoed commands
                if (response == command)
                    response = serialPort.ReadLine().Trim();

                return true;
            }
            catch (System.TimeoutException)
            {
                LogMessage(string.Format("Timeout in ReadStringFromSource({0})", command));
            }
            catch (Exception)
            {
            }

            response = string.Empty;
            return false;
        }

        /// <summary>
        /// The stopwatch starts after the write, so the reported time covers the 20 ms pause plus
        /// reading, but not sending. On any failure responseTimeMs is -1.
        /// </summary>
        public bool ReadStringFromSource(string command, out string response, out int responseTimeMs)
        {
            try
            {
                var sw = new Stopwatch();
                // send the command to the serial port
                serialPort.WriteLine(command);
                sw.Start();

                System.Threading.Thread.Sleep(20);

                // read the response from the serial port
                response = serialPort.ReadLine().Trim();

                // throw away echoed commands
                if (response == command)
                    response = serialPort.ReadLine().Trim();

                sw.Stop();
                responseTimeMs = Convert.ToInt32(sw.ElapsedMilliseconds);

                return true;
            }
            catch (System.TimeoutException)
            {
                LogMessage(string.Format("Timeout in ReadStringFromSource({0})", command));
            }
            catch (Exception)
            {
            }

            response = string.Empty;
            responseTimeMs = -1;
            return false;
        }

        /// <summary>
        /// Sends nothing and reads only the next line, for collecting further lines of a multi-line
        /// reply; timeouts are not logged here.
        /// </summary>
        public bool ReadStringFromSource(out string response, out int responseTimeMs)
        {
            try
            {
                var sw = new Stopwatch();
                sw.Start();
                // read the response from the serial port
                response = serialPort.ReadLine().Trim();

                sw.Stop();
                responseTimeMs = Convert.ToInt32(sw.ElapsedMilliseconds);

                return true;
            }
            catch (Exception)
            {
            }

            response = string.Empty;
            responseTimeMs = -1;
            return false;
        }

        /// <summary>
        /// Reads the next line without sending, as ReadSourceData does for each PROGRAM LIST entry
        /// after the first, and optionally adds it to the command log.
        /// </summary>
        public bool ReadStringFromSource(bool addToCommandLog, bool logDateTime, out string response)
        {
            try
            {
                // read the response from the serial port
                response = serialPort.ReadLine().Trim();
                if (addToCommandLog)
                    LogSourceMessage(logDateTime, response);

                return true;
            }
            catch (Exception)
            {
            }

            response = string.Empty;
            return false;
        }

        /// <summary>
        /// Sends STATUS and maps the space-separated reply by position. For example, "! STATUS On
        /// HV 50 60 BEAM 100 200 Safe Warmup" splits into tokens 0..10. The reply gives status
        /// "On", actual kV 50, set kV 60, actual µA 100, set µA 200, interlock "Safe" and source
        /// status "Warmup". Each field is taken only when its marker word sits at the expected
        /// index and enough tokens exist. Token 10 is read only when there are more than 10 tokens,
        /// so every optional field is guarded.
        /// </summary>
        public bool ReadStatusFromSource(bool addToCommandLog, bool logDateTime, out string response)
        {
            int reads = 0;
            string command = "STATUS";
            string[] parsedResponse = { };
            bool successfulResponse = true;
            bool success = ReadStringFromSource(command, out response);
            // When the line read gave nothing, up to three more attempts 50 ms apart take whatever
            // raw bytes are buffered, even without a line terminator; reads++ < 3 limits the loop
            // to three passes.
            while (response == string.Empty && reads++ < 3)
            {
                System.Threading.Thread.Sleep(50);

                try
                {
                    if (serialPort.BytesToRead > 0)
                    {
                        char[] buffer = new char[serialPort.BytesToRead];
                        serialPort.Read(buffer, 0, buffer.Length);
                        response = new string(buffer);
                        success = true;
                    }
                }
                catch (Exception)
                {
                    break;
                }
            }

            // With no text, parsedResponse stays empty, so all three field checks below fail and
            // successfulResponse ends false.
            if (success && response != string.Empty)
            {
                // split the command into multiple strings delimited by a space
                parsedResponse = response.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            }

            // UPDATE INFORMATION FIELDS

            // try to update status field
            // status is "! STATUS <OFF | ON>"
            if (parsedResponse.Length > 2 && parsedResponse[1].ToLower() == "status")
            {
                // Stored as sent; HandleTimer treats only the exact text "Off" as x-rays off.
                XRayStatus = parsedResponse[2];
            }
            else
            {
                successfulResponse = false;
            }

            // try to update kv fields
            // kv is "! HV <actual> <setting>
            if (parsedResponse.Length > 5 && parsedResponse[3].ToLower() == "hv")
            {
                double value;
                if (double.TryParse(parsedResponse[4], out value))
                {
                    Kv = value;
                    // Shown rounded to a whole number, so 49.6 displays as "50".
                    labelReadKv.Text = value.ToString("0");
                }
                // only update the set point if the user isn't trying to change it
                if (!SetKvLocked)
                {
                    // SetKvLocked is set by SetKv_Enter while the control has focus, so a value
                    // being typed is not replaced by the source's set point.
                    if (double.TryParse(parsedResponse[5], out value))
                    {
                        decimal dValue = Convert.ToDecimal(value);
                        // Out-of-range set points are skipped rather than clamped, because
                        // assigning NumericUpDown.Value outside Minimum..Maximum throws
                        // ArgumentOutOfRangeException.
                        if (dValue >= this.upDownSetKv.Minimum && dValue <= this.upDownSetKv.Maximum)
                        {
                            SetKv = value;
                            // The flag stops SetKv_ValueChanged from sending the value the source
                            // just reported back to it as a new HV command.
                            ignoreValueChange = true;
                            this.upDownSetKv.Value = dValue;
                            ignoreValueChange = false;
                        }
                    }
                }
            }
            else
            {
                successfulResponse = false;
            }

            // try to update beam fields
            // ua is "! BEAM <actual> <setting>"
            if (parsedResponse.Length > 8 && parsedResponse[6].ToLower() == "beam")
            {
                double value;
                if (double.TryParse(parsedResponse[7], out value))
                {
                    Ua = value;
                    labelReadUa.Text = value.ToString("0");
                }
                // only update the set point if the user isn't trying to change it
                if (!SetUaLocked)
                {
                    if (double.TryParse(parsedResponse[8], out value))
                    {
                        decimal dValue = Convert.ToDecimal(value);
                        // Same range rule as for kV; the µA limits come from the PARAMETERS reply
                        // in TestSourceSerialPort.
                        if (dValue >= this.upDownSetUa.Minimum && dValue <= this.upDownSetUa.Maximum)
                        {
                            SetUa = value;
                            ignoreValueChange = true;
                            this.upDownSetUa.Value = dValue;
                            ignoreValueChange = false;
                        }
                    }
                }
            }
            else
            {
                successfulResponse = false;
            }

            if (successfulResponse)
            {
                // Watts from kV times µA divided by 1000, so 50 kV and 100 µA give 5000 / 1000 = 5
                // W. If a reading failed to parse, the previous Kv or Ua value is used.
                Power = Kv * Ua / 1000;
                labelReadPower.Text = Power.ToString("0");

                // Interlock and source status are optional trailing tokens; when absent, the
                // previous values stay.
                if (parsedResponse.Length > 9)
                    InterlockStatus = parsedResponse[9];

                if (parsedResponse.Length > 10)
                    SourceStatus = parsedResponse[10];
            }
            else if (response.StartsWith("! "))
            {
                // A reply that did not parse but starts with "! " is treated as a message from the
                // source: it is shown without its two-character prefix and always logged with a
                // timestamp.
                SetSystemStatus(response.Substring(2));
                LogSourceMessage(true, response);
            }

            // log the response
            if (addToCommandLog)
                LogSourceMessage(logDateTime, string.Format("{0} : {1}", command, response));

            // Reports only whether some text arrived, not whether it parsed; ReadSourceData treats
            // false as a lost connection.
            return success;
        }

        /// <summary>
        /// Reads diagnostic pages by sending DIAG1, DIAG2, and so on until a reply does not start
        /// with "! Diag". Each page is cut to its text. For example, "! Diag3 Tube temp 40" loses
        /// its first six characters to give "3 Tube temp 40", then the characters up to the first
        /// space, then leading spaces, leaving "Tube temp 40". Each non-empty page is followed by a
        /// newline. Any exception ends the loop but keeps the pages already gathered.
        /// </summary>
        public bool ReadDiagnosticsFromSource(out string response)
        {
            string command = "DIAG";
            bool done = false;
            int page = 1;
            response = string.Empty;

            try
            {
                while (!done)
                {
                    string buffer = string.Format("{0}{1}", command, page++);

                    // send the command to the serial port
                    serialPort.WriteLine(buffer);

                    System.Threading.Thread.Sleep(20);

                    // read the response from the serial port
                    string str = serialPort.ReadLine().Trim();

                    // throw away echoed commands
                    if (str == buffer)
                        str = serialPort.ReadLine().Trim();

                    // check for DIAG response
                    if (str.StartsWith("! Diag"))
                    {
                        str = str.Substring(6);

                        // remove unnecessary characters
                        while (str.Length > 0 && str[0] != ' ')
                            str = str.Substring(1);

                        while (str.Length > 0 && str[0] == ' ')
                            str = str.Substring(1);

                        response += str;

                        if (str.Length > 0)
                            response += System.Environment.NewLine;
                    }
                    else
                    {
                        // The extra ReadLine drains one more line after the last page; if nothing
                        // is there, its timeout is caught and the collected text is still
                        // returned.
                        done = true;
                        // consume any remaining data in the serial port buffer
                        serialPort.ReadLine();
                    }
                }
            }
            catch (Exception)
            {
            }

            // True when at least one page produced text.
            return (response != string.Empty);
        }

        public bool ExecuteSourceCommand(string command, out string response)
        {
            // Only successful exchanges reach the command log, as "command : response" with a
            // timestamp.
            bool success = ReadStringFromSource(command, out response);
            if (success)
            {
                // log the command and response
                LogSourceMessage(true, string.Format("{0} : {1}", command, response));
            }
            return success;
        }
      
        /// <summary>
        /// Starts a stored program from a menu entry's text, whose first three characters are the
        /// program number. For example, "003: Name" parses to 3 and sends "PROGRAM 3". The text
        /// must be at least three characters long. False is returned only when a program is already
        /// running or the prefix is not a number. A reply the source rejects still returns true,
        /// with the reply shown on the status bar.
        /// </summary>
        public bool ExecuteSourceProgram(string program)
        {
            string strProgram = program.Substring(0, 3);
            if (ProgramRunning)
            {
                System.Windows.Forms.MessageBox.Show("Program Currently Running", "ERROR");
                return false;
            }

            int iProg;
            if (!int.TryParse(strProgram, out iProg))
                return false;

            // Move focus from any selected dialog
            btnXRaysOff.Select();

            string command = string.Format("PROGRAM {0}", iProg);
            string response;
            ExecuteSourceCommand(command, out response);

            string upperResponse = response.ToUpper();
            if (upperResponse.Contains("PROGRAM EXECUTION BEGINNING") || upperResponse.StartsWith("! OK"))
            {
                // While a program runs, both set-point controls are disabled and the locks
                // cleared; ReadSourceData re-enables the controls once PROGRAM no longer reports
                // "Running". An "! OK" reply shows the command as running; the other accepted
                // reply is shown without its "! " prefix.
                ProgramRunning = true;
                if (upperResponse.StartsWith("! OK"))
                    SetSystemStatus(string.Format("{0} Running", command));
                else
                    SetSystemStatus(response.Substring(2));
                upDownSetKv.Enabled = false;
                upDownSetUa.Enabled = false;
                btnXRaysOff.Focus();
                SetKvLocked = false;
                SetUaLocked = false;
                if (compactMainForm != null)
                    compactMainForm.UpdateProgramRunning();
            }
            else
            {
                SetSystemStatus(response);
            }
            return true;
        }

        /// <summary>
        /// The in-memory list and an open CommandLogForm get the line with an optional timestamp.
        /// The file log always receives the bare data, because LogMessage adds its own timestamp,
        /// so file lines never carry two.
        /// </summary>
        public void LogSourceMessage(bool addDateTime, string data)
        {
            string str;
            if (addDateTime)
            {
                // Create log message
                string strDate = string.Format("{0:MM/dd/yyyy hh:mm:ss tt}", System.DateTime.Now);
                str = string.Format("{0} : {1}", strDate, data);
            }
            else
            {
                str = data;
            }

            commandLog.Add(str);
            if (commandLogForm != null)
                commandLogForm.AddLogMessage(str);

            LogMessage(data);
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers see later additions.
        /// </summary>
        public List<string> GetCommandLog()
        {
            return commandLog;
        }

        /// <summary>
        /// Fills program entries from the programs list. It walks the drop-down items, leaving out
        /// the last three, and collects items until the first separator. The separator is shown
        /// only when programs exist. The first N entries get program texts and the rest are hidden.
        /// The list must not hold more programs than there are entries before the separator, ten in
        /// this form, or programItems[i] is out of range.
        /// </summary>
        public void UpdateSystemMenu(ToolStripMenuItem systemMenu)
        {
            int i;
            ToolStripItemCollection items = systemMenu.DropDownItems;
            List<ToolStripItem> programItems = new List<ToolStripItem>();
            for (i = 0; i < items.Count - 3; ++i)
            {
                ToolStripItem item = items[i];
                if (item is ToolStripSeparator)
                {
                    item.Visible = programs.Count > 0;
                    break;
                }
                programItems.Add(item);
            }

            for (i = 0; i < programs.Count; ++i)
            {
                programItems[i].Text = programs[i];
                programItems[i].Visible = true;
            }

            for (; i < programItems.Count; ++i)
            {
                programItems[i].Visible = false;
            }
        }

        public void DiagnosticFormClosed()
        {
            // Called by the diagnostics form when it closes, so the next ShowDiagnostics builds a
            // new one.
            diagnosticsForm = null;
        }

        public void CommandLogFormClosed()
        {
            // Called by the command log form when it closes, so LogSourceMessage and HandleTimer
            // stop calling into it.
            commandLogForm = null;
        }

        public void ShowDiagnostics()
        {
            // Keeps a single diagnostics window: the first call creates it, later calls only raise
            // it.
            if (diagnosticsForm == null)
            {
                diagnosticsForm = new DiagnosticsForm(this);
                diagnosticsForm.Show();
            }
            else
            {
                diagnosticsForm.BringToFront();
            }
        }

        public void ShowCommandLog()
        {
            // Keeps a single command log window in the same way.
            if (commandLogForm == null)
            {
                commandLogForm = new CommandLogForm(this);
                commandLogForm.Show();
            }
            else
            {
                commandLogForm.BringToFront();
            }
        }

        public void ShowSerialPorts()
        {
            DoShowSerialPorts();
        }

        public void SetSerialPortNewLine(string newline)
        {
            // Lets other forms change the line terminator; the next TestSourceSerialPort call
            // resets it to "\r".
            serialPort.NewLine = newline;
        }

        /// <summary>
        /// Each tick increments interrupt, which drives blinking and the periodic work in
        /// ReadSourceData. Even and odd ticks alternate colors, so blinking LEDs change every
        /// second. With a port open, data is read and the LEDs follow XRayStatus, SourceStatus and
        /// InterlockStatus. Without one, all LEDs go grey, the error LED turns red, and a quiet
        /// port rescan runs.
        /// </summary>
        private void HandleTimer(object sender, EventArgs e)
        {
            interrupt++;

            if (IsSourceAvailable())
            {
                ledErrorStatus.BackColor = System.Drawing.SystemColors.ControlDark;
                ReadSourceData();
                // Any value other than exactly "Off", including null before the first status read,
                // counts as x-rays on.
                if (XRayStatus == "Off")
                {
                    btnXRaysOn.BackColor = System.Drawing.SystemColors.Control;
                    ledXRayStatus.BackColor = System.Drawing.SystemColors.ControlDark;
                }
                else
                {
                    btnXRaysOn.BackColor = System.Drawing.Color.Lime;
                    if (interrupt % 2 == 0)
                        ledXRayStatus.BackColor = System.Drawing.Color.Red;
                    else
                        ledXRayStatus.BackColor = System.Drawing.SystemColors.ControlDark;
                }
                // Warm-up blinks between two colors only while the source status token is exactly
                // "Warmup".
                if (SourceStatus == "Warmup")
                {
                    if (interrupt % 2 == 0)
                        ledWarmupStatus.BackColor = System.Drawing.Color.SaddleBrown;
                    else
                        ledWarmupStatus.BackColor = System.Drawing.Color.DarkOrange;
                }
                else
                {
                    ledWarmupStatus.BackColor = System.Drawing.SystemColors.ControlDark;
                }
                if (InterlockStatus == "Safe")
                {
                    ledInterlockStatus.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    ledInterlockStatus.BackColor = System.Drawing.SystemColors.ControlDark;
                }
            }
            else
            {
                ledXRayStatus.BackColor = System.Drawing.SystemColors.ControlDark;
                ledWarmupStatus.BackColor = System.Drawing.SystemColors.ControlDark;
                ledInterlockStatus.BackColor = System.Drawing.SystemColors.ControlDark;
                ledErrorStatus.BackColor = System.Drawing.Color.Red;
                // The rescan repeats on every tick until some port answers.
                SelectSourceSerialPort( false );
            }

            // update the main gui parameters
            XRaysOnColor = btnXRaysOn.BackColor;
            // The chosen LED colors are copied into public properties so the compact form can
            // mirror them when UpdateDisplay is called below.
            XRaysStatusColor = ledXRayStatus.BackColor;
            WarmingUpStatusColor = ledWarmupStatus.BackColor;
            InterlockStatusColor = ledInterlockStatus.BackColor;
            ErrorStatusColor = ledErrorStatus.BackColor;

            // update displays if open
            if (compactMainForm != null)
                compactMainForm.UpdateDisplay();
            if (commandLogForm != null)
                commandLogForm.UpdateDisplay();
        }

        /// <summary>
        /// Tries ports in GetPortNames order with RTS handshaking and keeps the first that passes
        /// TestSourceSerialPort. When none passes, the status label stays "Disconnected".
        /// </summary>
        private void SelectSourceSerialPort( bool debugPrint )
        {
            toolStripConnectionStatus.Text = "Disconnected";
            string[] ports = SerialPort.GetPortNames();
            foreach (string s in ports)
            {
                if (TestSourceSerialPort(s, true, debugPrint))
                {
                    LogSourceMessage(true, "***** CONNECTED *****");
                    toolStripConnectionStatus.Text = "Connected";
                    toolStripCommPort.Text = serialPort.PortName;
                    if (compactMainForm != null)
                        compactMainForm.UpdateParameters();
                    break;
                }
            }
        }

        /// <summary>
        /// Applies fixed settings (38400 baud, 8 data bits, no parity, one stop bit, ASCII, "\r"
        /// line end, 100 ms timeouts), opens the port and discards stale input. A port is kept open
        /// and true returned only if HELLO gets a reply starting "! Hello" and PARAMETERS one
        /// starting "! Parameters". Otherwise the port is closed and false returned. Exceptions,
        /// such as a port already in use, also give false.
        /// </summary>
        private bool TestSourceSerialPort(string serialPortName, bool handshaking, bool debugPrint)
        {
            // Rebuilds the port object after ReadSourceData has dropped it on a failed status
            // read.
            if (serialPort == null)
                serialPort = new SerialPort();
            serialPort.NewLine = "\r";
            serialPort.Encoding = System.Text.Encoding.ASCII;
            serialPort.ReadTimeout = 100;
            serialPort.WriteTimeout = 100;
            // The automatic scan always passes true; the serial ports dialog lets the user choose.
            serialPort.Handshake = handshaking ? System.IO.Ports.Handshake.RequestToSend : Handshake.None;
            serialPort.BaudRate = 38400;
            serialPort.DataBits = 8;
            serialPort.Parity = System.IO.Ports.Parity.None;
            serialPort.StopBits = System.IO.Ports.StopBits.One;
            // SerialPort throws if PortName is changed while the port is open; the catch below
            // turns that into false.
            serialPort.PortName = serialPortName;

            try
            {
                serialPort.Open();
                if (debugPrint)
                    LogMessage(string.Format("Serial port {0} opened", serialPortName));

                // clear the serial port buffers
                serialPort.DiscardInBuffer();
                string response;
                ReadStringFromSource("HELLO", out response);

                if (debugPrint)
                    LogMessage(string.Format("Serial port {0} responded {1}", serialPortName, response));
                if (response.StartsWith("! Hello"))
                {
                    // set response strings for use by other dialogs
                    // ! Hello ROM 1.2.10 RAM 1.2.8 PS PPC-80P Tube Rapid-fire SL96 4043 11291
                    string[] split = response.Split();
                    // Split() with no arguments splits on whitespace. Each block below needs both
                    // its marker word and enough tokens; otherwise the earlier values of those
                    // properties stay.
                    if (split.Length > 5 && split[2] == "ROM" && split[4] == "RAM")
                        SoftwareVersion = string.Format("{0} {1} {2} {3}", split[2], split[3], split[4], split[5]);

                    // Model is token 7 and serial number token 9; token 8 is skipped. The tube
                    // block below follows the same pattern with tokens 11 and 13.
                    if (split.Length > 9 && split[6] == "PS")
                    {
                        PSModel = split[7];
                        PSSerialNo = split[9];
                        textPsModel.Text = PSModel;
                    }

                    if (split.Length > 13 && split[10] == "Tube")
                    {
                        TubeModel = split[11];
                        TubeSerialNo = split[13];
                    }

                    System.Threading.Thread.Sleep(50);

                    ReadStringFromSource("PARAMETERS", out response);
                    if (debugPrint)
                        LogMessage(string.Format("Serial port {0} responded {1}", serialPortName, response));
                    if (response.StartsWith("! Parameters"))
                    {
                        // update parameters
                        split = response.Split();
                        // PARAMETERS is read as tokens [2] "HV", [3] minimum, [5] maximum, then
                        // [6] "Beam", [7] minimum, [9] maximum. The kV minimum is stored only in
                        // SetKvMinValue and SetKv, and the kV control keeps its zero Minimum, so
                        // SetKv_KeyUp enforces the lower bound instead.
                        if (split.Length > 5 && split[2] == "HV")
                        {
                            double value;
                            if (double.TryParse(split[3], out value))
                            {
                                SetKvMinValue = value;
                                SetKv = value;
                                if (debugPrint)
                                    LogMessage(string.Format("Setting KV minimum value to {0}", value));
                            }
                            if (double.TryParse(split[5], out value))
                            {
                                SetKvMaxValue = value;
                                // Lowering Maximum below the current Value makes NumericUpDown
                                // adjust Value and raise ValueChanged; the flag stops that from
                                // being sent as an HV command.
                                ignoreValueChange = true;
                                this.upDownSetKv.Maximum = Convert.ToDecimal(value);
                                ignoreValueChange = false;
                                if (debugPrint)
                                    LogMessage(string.Format("Setting KV maximum value to {0}", value));
                            }
                        }

                        if (split.Length > 9 && split[6] == "Beam")
                        {
                            double value;
                            if (double.TryParse(split[7], out value))
                            {
                                SetUaMinValue = value;
                                SetUa = value;
                                ignoreValueChange = true;
                                this.upDownSetUa.Minimum = Convert.ToDecimal(value);
                                ignoreValueChange = false;
                                if (debugPrint)
                                    LogMessage(string.Format("Setting UA minimum value to {0}", value));
                            }
                            if (double.TryParse(split[9], out value))
                            {
                                SetUaMaxValue = value;
                                ignoreValueChange = true;
                                this.upDownSetUa.Maximum = Convert.ToDecimal(value);
                                ignoreValueChange = false;
                                if (debugPrint)
                                    LogMessage(string.Format("Setting UA maximum value to {0}", value));
                            }
                        }

                        if (compactMainForm != null)
                            compactMainForm.UpdateParameters();

                        // The port stays open and becomes the live connection used by the timer.
                        return true;
                    }
                }
                serialPort.Close();
                if (debugPrint)
                    LogMessage(string.Format("Serial port {0} closed", serialPortName));
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// One poll of the source. While a program runs, buffered text is drained first so that a
        /// message from the source is not taken as the STATUS reply. Then STATUS is read, and a
        /// failure drops the connection. On every tenth tick the PROGRAM state is checked while
        /// running. Otherwise the program list is refreshed on the first successful pass and every
        /// twentieth tick.
        /// </summary>
        private void ReadSourceData()
        {
            if (!serialPort.IsOpen)
            {
                LogMessage("ReadSourceData() called when serial port is closed!");
                return;
            }

            if (ProgramRunning && serialPort.BytesToRead > 0)
            {
                char[] buffer = new char[serialPort.BytesToRead];
                serialPort.Read(buffer, 0, buffer.Length);
                string msg = new string(buffer);
                // Drained text not starting with "! " is discarded.
                if (msg.StartsWith("! "))
                {
                    SetSystemStatus(msg);
                    LogSourceMessage(true, msg);
                }
            }

            // Marks a serial exchange in progress for StopSourceCommunication; it is cleared on
            // both return paths below.
            UpdateInProgress = true;

            string response;
            bool success = ReadStatusFromSource(false, false, out response);
            if (success)
            {
                SourceStatusFull = response;
                StatusUpdate = DateTime.Now;
            }
            else
            {
                // A failed status read closes and drops the port object itself. IsSourceAvailable
                // then returns false, and the next tick rescans all ports through
                // SelectSourceSerialPort, where TestSourceSerialPort builds a new SerialPort.
                serialPort.Close();
                serialPort = null;
                LogSourceMessage(true, "***** DISCONNECTED *****");
                toolStripConnectionStatus.Text = "Disconnected";
                UpdateInProgress = false;
                return;
            }

            // With a 1000 ms interval this checks about every 10 s. Ticks divisible by 20 are also
            // divisible by 10, so while a program runs this branch wins and the list refresh is
            // skipped.
            if (ProgramRunning && interrupt % 10 == 0)
            {
                // update whether a program is running
                ReadStringFromSource("PROGRAM", out response);
                LogMessage(string.Format("PROGRAM status = {0}", response));
                ProgramRunning = response.Contains("Running");
                if (!ProgramRunning)
                {
                    upDownSetKv.Enabled = true;
                    upDownSetUa.Enabled = true;
                    if (compactMainForm != null)
                        compactMainForm.UpdateProgramRunning();
                }
            }
            else if (!gotPrograms || (interrupt % 20 == 0))
            {
                // The timer is paused during the multi-line list read; gotPrograms is set first,
                // so a list that fails to read is not retried until the next twentieth tick.
                timer.Enabled = false;
                // update the Programs menu
                gotPrograms = true;
                programs.Clear();

                System.Threading.Thread.Sleep(50);
                success = ReadStringFromSource("PROGRAM LIST", out response);
                while (success)
                {
                    // The list ends on an empty line, which is what a read timeout or error gives,
                    // or on the end marker.
                    if (response == string.Empty || response.Contains("End of list"))
                        break;

                    // Removes the ten-character "! Program " prefix. An entry such as "003 Name"
                    // then becomes "003: Name" through the Insert below. Only entries starting
                    // with "0" are kept, which is the three-digit form ExecuteSourceProgram
                    // parses.
                    if (response.StartsWith("! Program "))
                        response = response.Substring(10);

                    if (response.StartsWith("0"))
                    {
                        response = response.Insert(3, ":");
                        programs.Add(response);
                    }
                    else
                    {
                        LogMessage(string.Format("Ignoring PROGRAM LIST response = {0}", response));
                    }
                    success = ReadStringFromSource(false, false, out response);
                }
                timer.Enabled = true;
            }

            UpdateInProgress = false;

            // Clears the status bar once the last SetSystemStatus call is more than 60 s old; this
            // check runs only on successful polls.
            TimeSpan elapsed = DateTime.Now - statusSet;
            if (elapsed.TotalSeconds > 60)
                toolStripSystemStatus.Text = string.Empty;
        }

        /// <summary>
        /// The status bar shows at most 48 characters, cut at the first newline within them. "..."
        /// is added only when the text was longer and had no newline in those 48, so a 60-character
        /// single line shows its first 48 characters and "...". The tooltip keeps the full text
        /// with a timestamp. The 60-second clearing clock is restarted.
        /// </summary>
        private void SetSystemStatus(string status)
        {
            string sdate = string.Format("{0:MM/dd/yyyy hh:mm:ss tt}: ", System.DateTime.Now);
            string s = status.Length > 48 ? status.Substring(0, 48) : status;
            int i = s.IndexOf('\n');
            if (i != -1)
                s = s.Substring(0, i);
            else if (status.Length > 48)
                s += "...";

            toolStripSystemStatus.Text = s;
            toolStripSystemStatus.ToolTipText = sdate + status;
            statusSet = DateTime.Now;
        }

        private void DoShowSerialPorts()
        {
            // Polling stops and the port is closed so the dialog's chosen port can be opened
            // without a tick using the old one.
            timer.Stop();
            if (serialPort != null && serialPort.IsOpen)
                serialPort.Close();

            SelectSerialPortForm serialPortForm = new SelectSerialPortForm();
            DialogResult result = serialPortForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                string portName = serialPortForm.GetSelectedSerialPort();
                bool handshaking = serialPortForm.GetHandshaking();
                // The user's handshaking choice is used instead of the scan's fixed RTS setting.
                if (TestSourceSerialPort(portName, handshaking, true))
                {
                    LogSourceMessage(true, "***** CONNECTED *****");
                    toolStripConnectionStatus.Text = "Connected";
                    toolStripCommPort.Text = serialPort.PortName;
                    if (compactMainForm != null)
                        compactMainForm.UpdateParameters();
                }
            }
            // The timer restarts whatever the result; if the test failed, the next tick finds no
            // open port and rescans all ports.
            timer.Start();
        }

        private void RunInterfaceTestScript_Click(object sender, EventArgs e)
        {
            // run the script
            InterfaceTestForm itf = new InterfaceTestForm( this );
            // Modal, and given this form so the test form can use its serial methods.
            itf.ShowDialog();
        }

        private void FileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ViewCompact_Click(object sender, EventArgs e)
        {
            // Hide this window while the other window is visible
            this.Hide();

            if (compactMainForm == null)
            {
                compactMainForm = new CompactMainForm(this);
            }
            compactMainForm.Show();
        }

        private void ViewStayOnTop_Click(object sender, EventArgs e)
        {
            // Menu check state and TopMost are toggled together so they never disagree.
            this.stayOnTopMenuItem.Checked = !this.stayOnTopMenuItem.Checked;
            this.TopMost = this.stayOnTopMenuItem.Checked;
        }

        private void ViewDiagnostics_Click(object sender, EventArgs e)
        {
            ShowDiagnostics();
        }

        private void ViewCommandLog_Click(object sender, EventArgs e)
        {
            ShowCommandLog();
        }

        private void ViewSerialPorts_Click(object sender, EventArgs e)
        {
            DoShowSerialPorts();
        }

        private void SystemMenu_Click(object sender, EventArgs e)
        {
            // Rebuilt on each click so the menu shows the latest program list gathered by
            // ReadSourceData.
            UpdateSystemMenu(systemMenuItem);
        }

        private void About_Click(object sender, EventArgs e)
        {
            AboutForm aboutForm = new AboutForm( this );
            aboutForm.ShowDialog();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the port on exit; serialPort may be null after a lost connection.
            if (this.serialPort != null && this.serialPort.IsOpen)
                this.serialPort.Close();
        }

        private void Prog1MenuItem_Click(object sender, EventArgs e)
        {
            // The menu text, set by UpdateSystemMenu, carries the program number that
            // ExecuteSourceProgram parses.
            ExecuteSourceProgram(prog1MenuItem.Text);
        }

        private void Prog2MenuItem_Click(object sender, EventArgs e)
        {
            ExecuteSourceProgram(prog2MenuItem.Text);
        }

        private void Prog3MenuItem_Click(object sender, EventArgs e)
        {
            ExecuteSourceProgram(prog3MenuItem.Text);
        }

        private void Prog4MenuItem_Click(object sender, EventArgs e)
        {
            ExecuteSourceProgram(prog4MenuItem.Text);
        }

        private void Prog5MenuItem_Click(object sender, EventArgs e)
        {
            ExecuteSourceProgram(prog5MenuItem.Text);
        }

        private void Prog6MenuItem_Click(object sender, EventArgs e)
        {
            ExecuteSourceProgram(prog6MenuItem.Text);
        }

        private void Prog7MenuItem_Click(object sender, EventArgs e)
        {
            ExecuteSourceProgram(prog7MenuItem.Text);
        }

        private void Prog8MenuItem_Click(object sender, EventArgs e)
        {
            ExecuteSourceProgram(prog8MenuItem.Text);
        }

        private void Prog9MenuItem_Click(object sender, EventArgs e)
        {
            ExecuteSourceProgram(prog9MenuItem.Text);
        }

        private void Prog10MenuItem_Click(object sender, EventArgs e)
        {
            ExecuteSourceProgram(prog10MenuItem.Text);
        }

        private void SetKv_KeyUp(object sender, KeyEventArgs e)
        {
            if (!IsSourceAvailable())
                return;

            // On Enter a value below SetKvMinValue is raised to it before sending, because the
            // control's own Minimum stays 0. For example, with a minimum of 20, an entered 10
            // shows 20 without a ValueChanged send, and "HV 20" is sent.
            if (e.KeyData == Keys.Enter)
            {
                double dValue = Convert.ToDouble(this.upDownSetKv.Value);
                if (dValue < SetKvMinValue)
                {
                    dValue = SetKvMinValue;
                    ignoreValueChange = true;
                    this.upDownSetKv.Value = Convert.ToDecimal(dValue);
                    ignoreValueChange = false;
                }
                string command = string.Format("HV {0}", dValue);
                string response;
                ExecuteSourceCommand(command, out response);
            }
        }

        private void SetUa_KeyUp(object sender, KeyEventArgs e)
        {
            if (!IsSourceAvailable())
                return;

            if (e.KeyData == Keys.Enter)
            {
                // No clamping is needed here because the µA control's Minimum was set from the
                // PARAMETERS reply.
                string command = string.Format("BEAM {0}", this.upDownSetUa.Value);
                string response;
                ExecuteSourceCommand(command, out response);
            }
        }

        private void XRaysOn_Click(object sender, EventArgs e)
        {
            if (!IsSourceAvailable())
                return;

            string response;
            // The reply is shown only when the command succeeded and returned something other than
            // "! OK" or "STATUS".
            if (ExecuteSourceCommand("XRAY ON", out response) && response != "! OK" && response != "STATUS")
            {
                SetSystemStatus(response);
            }
        }

        private void XRaysOff_Click(object sender, EventArgs e)
        {
            if (!IsSourceAvailable())
                return;

            string response;
            ExecuteSourceCommand("XRAY OFF", out response);
            // The On button is reset at once instead of waiting for the next tick's status.
            btnXRaysOn.BackColor = System.Drawing.SystemColors.Control;
        }

        private void SetKv_ValueChanged(object sender, EventArgs e)
        {
            // Skipped when code changed the value, so only user edits such as arrow clicks or
            // committed typing send HV.
            if (ignoreValueChange)
                return;

            if (!IsSourceAvailable())
                    return;

            string command = string.Format("HV {0}", this.upDownSetKv.Value);
            string response;
            ExecuteSourceCommand(command, out response);
        }

        private void SetKv_Enter(object sender, EventArgs e)
        {
            // The lock stops ReadStatusFromSource from overwriting the kV set point while the
            // control has focus; SetKv_Leave clears it.
            this.SetKvLocked = true;
            upDownSetKv.BackColor = System.Drawing.Color.Yellow;
        }

        private void SetKv_Leave(object sender, EventArgs e)
        {
            this.SetKvLocked = false;
            upDownSetKv.BackColor = System.Drawing.Color.White;
        }

        private void SetUa_ValueChanged(object sender, EventArgs e)
        {
            if (ignoreValueChange)
                return;

            if (!IsSourceAvailable())
                return;

            string command = string.Format("BEAM {0}", this.upDownSetUa.Value);
            string response;
            ExecuteSourceCommand(command, out response);
        }

        private void SetUa_Enter(object sender, EventArgs e)
        {
            // Same lock for the µA set point; SetUa_Leave clears it and restores the white
            // background.
            this.SetUaLocked = true;
            upDownSetUa.BackColor = System.Drawing.Color.Yellow;
        }

        private void SetUa_Leave(object sender, EventArgs e)
        {
            this.SetUaLocked = false;
            upDownSetUa.BackColor = System.Drawing.Color.White;
        }
    }
}
