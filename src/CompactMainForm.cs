/*
 * Shows a small window that mirrors MainForm's readouts and set points and sends commands to the
 * source through it. MainForm supplies every value, limit and status color, and the three Update
 * methods pull them in; the constructor runs all three once. Edits to the kV and μA set points go
 * out as HV and BEAM commands. The ignoreValueChange flag stops values written by code from being
 * sent back. Focus on a set point raises MainForm's lock flag so that a poll leaves it alone. Menu
 * items hand their work to MainForm, and closing this window closes MainForm too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaNex
{
    /// <summary>
    /// Small window with the main window's readouts and controls. Everything goes through
    /// MainForm, which keeps polling the source while this window is shown.
    /// </summary>
    public class CompactMainForm : Form
    {
        /// <summary>
        /// Set once in the constructor, before any Update method or handler uses it; every readout
        /// and command goes through it.
        /// </summary>
        MainForm mainForm = null;

        /// <summary>
        /// Set around every programmatic change of the set points, so that ValueChanged does not
        /// send the value just read back to the source.
        /// </summary>
        bool ignoreValueChange = false;

        public CompactMainForm(MainForm parentForm)
        {
            InitializeComponent();

            mainForm = parentForm;
            Text = mainForm.Text;
            // Limits come before UpdateDisplay because the set points are range-checked against
            // them. With the designer's default range of 0 to 100, a kV set point of 150 would
            // otherwise be skipped on this first display.
            UpdateParameters();
            UpdateProgramRunning();
            UpdateDisplay();

            // set the input focus on the Off button, so that no set point starts out locked
            btnXRaysOff.Select();
        }

        /// <summary>
        /// Takes the kV and uA limits that MainForm read from PARAMETERS.
        /// </summary>
        public void UpdateParameters()
        {
            // Changing Minimum or Maximum can clamp Value and raise ValueChanged, which would
            // otherwise send an HV or BEAM command the user never asked for.
            ignoreValueChange = true;
            // The maximum is applied first, so a minimum above the old maximum is not refused.
            upDownSetKv.Maximum = Convert.ToDecimal(mainForm.SetKvMaxValue);
            upDownSetKv.Minimum = Convert.ToDecimal(mainForm.SetKvMinValue);
            upDownSetUa.Maximum = Convert.ToDecimal(mainForm.SetUaMaxValue);
            upDownSetUa.Minimum = Convert.ToDecimal(mainForm.SetUaMinValue);
            ignoreValueChange = false;
        }

        /// <summary>
        /// Set points are disabled while a source program runs, as in the main window.
        /// </summary>
        public void UpdateProgramRunning()
        {
            // The flag is read only when this is called. Nothing here polls it, so the controls
            // stay as they are until the next call.
            upDownSetKv.Enabled = !mainForm.ProgramRunning;
            upDownSetUa.Enabled = !mainForm.ProgramRunning;
        }

        /// <summary>
        /// Called on every tick of MainForm's timer, after it has read the status.
        /// </summary>
        public void UpdateDisplay()
        {
            // Format "0" rounds to a whole number, so a reading of 49.6 shows as 50.
            labelReadKv.Text = mainForm.Kv.ToString("0");
            labelReadUa.Text = mainForm.Ua.ToString("0");
            labelReadPower.Text = mainForm.Power.ToString("0");

            // A set point that the user is editing, or that lies outside the control's limits, is
            // left alone.
            ignoreValueChange = true;
            // The range check matters because assigning a Value outside Minimum to Maximum throws
            // ArgumentOutOfRangeException. With limits 20 to 90, a set point of 95 is simply not
            // shown.
            decimal value = Convert.ToDecimal(mainForm.SetKv);
            // SetKvLocked is true from SetKv_Enter to SetKv_Leave, so a poll cannot overwrite a
            // number being typed.
            if (!mainForm.SetKvLocked && value >= upDownSetKv.Minimum && value <= upDownSetKv.Maximum)
                upDownSetKv.Value = value;
            value = Convert.ToDecimal(mainForm.SetUa);
            if (!mainForm.SetUaLocked && value >= upDownSetUa.Minimum && value <= upDownSetUa.Maximum)
                upDownSetUa.Value = value;
            ignoreValueChange = false;

            // MainForm chooses the colors, and this only copies them. That includes the On button,
            // whose color XRaysOff_Click resets.
            btnXRaysOn.BackColor = mainForm.XRaysOnColor;
            ledXRayStatus.BackColor = mainForm.XRaysStatusColor;
            ledWarmupStatus.BackColor = mainForm.WarmingUpStatusColor;
            ledInterlockStatus.BackColor = mainForm.InterlockStatusColor;
            ledErrorStatus.BackColor = mainForm.ErrorStatusColor;
        }

        /// <summary>
        /// Each change, including each arrow click, sends one HV command with the control's value,
        /// such as "HV 55". The response is discarded here. Nothing is sent while MainForm reports
        /// the source unavailable or while code is setting the value.
        /// </summary>
        private void SetKv_ValueChanged(object sender, EventArgs e)
        {
            if (ignoreValueChange || !mainForm.IsSourceAvailable())
                return;

            string response;
            mainForm.ExecuteSourceCommand(string.Format("HV {0}", upDownSetKv.Value), out response);
        }

        /// <summary>
        /// Same as the kV handler, but sends BEAM with the μA value, such as "BEAM 120".
        /// </summary>
        private void SetUa_ValueChanged(object sender, EventArgs e)
        {
            if (ignoreValueChange || !mainForm.IsSourceAvailable())
                return;

            string response;
            mainForm.ExecuteSourceCommand(string.Format("BEAM {0}", upDownSetUa.Value), out response);
        }

        /// <summary>
        /// The lock stays on until Leave fires, and the yellow back color shows the user that
        /// polling is held off for this field.
        /// </summary>
        private void SetKv_Enter(object sender, EventArgs e)
        {
            mainForm.SetKvLocked = true;
            upDownSetKv.BackColor = Color.Yellow;
        }

        private void SetKv_Leave(object sender, EventArgs e)
        {
            mainForm.SetKvLocked = false;
            upDownSetKv.BackColor = Color.White;
        }

        private void SetUa_Enter(object sender, EventArgs e)
        {
            mainForm.SetUaLocked = true;
            upDownSetUa.BackColor = Color.Yellow;
        }

        private void SetUa_Leave(object sender, EventArgs e)
        {
            mainForm.SetUaLocked = false;
            upDownSetUa.BackColor = Color.White;
        }

        /// <summary>
        /// The button's color is not changed here. The next UpdateDisplay copies
        /// MainForm.XRaysOnColor onto it.
        /// </summary>
        private void XRaysOn_Click(object sender, EventArgs e)
        {
            if (!mainForm.IsSourceAvailable())
                return;

            string response;
            mainForm.ExecuteSourceCommand("XRAY ON", out response);
        }

        private void XRaysOff_Click(object sender, EventArgs e)
        {
            if (!mainForm.IsSourceAvailable())
                return;

            string response;
            mainForm.ExecuteSourceCommand("XRAY OFF", out response);
            // Clears the On button's highlight at once instead of waiting for the next poll. The
            // following UpdateDisplay sets it again from XRaysOnColor.
            btnXRaysOn.BackColor = SystemColors.Control;
        }

        private void ViewStandard_Click(object sender, EventArgs e)
        {
            // Hides rather than closes, because closing would raise FormClosed, which closes
            // MainForm and so ends the program.
            Hide();
            mainForm.Show();
        }

        private void ViewStayOnTop_Click(object sender, EventArgs e)
        {
            // The item has no CheckOnClick, so the check mark is toggled by hand and copied into
            // TopMost.
            stayOnTopMenuItem.Checked = !stayOnTopMenuItem.Checked;
            TopMost = stayOnTopMenuItem.Checked;
        }

        private void SystemMenu_Click(object sender, EventArgs e)
        {
            // MainForm gets the System menu item itself, so it can rewrite the program entries in
            // place.
            mainForm.UpdateSystemMenu(systemMenuItem);
        }

        private void ProgMenuItem_Click(object sender, EventArgs e)
        {
            // The clicked item's whole text is passed, such as "001 : Prog" if MainForm has not
            // yet rewritten the slots.
            mainForm.ExecuteSourceProgram(((ToolStripItem)sender).Text);
        }

        private void ViewDiagnostics_Click(object sender, EventArgs e)
        {
            mainForm.ShowDiagnostics();
        }

        private void ViewCommandLog_Click(object sender, EventArgs e)
        {
            mainForm.ShowCommandLog();
        }

        private void ViewSerialPorts_Click(object sender, EventArgs e)
        {
            mainForm.ShowSerialPorts();
        }

        /// <summary>
        /// The main window is hidden while this one is shown, so closing this one ends the
        /// program, as File > Exit does.
        /// </summary>
        private void CompactMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainForm.Close();
        }

        #region Windows Form Designer Generated Code

        /// <summary>
        /// Besides layout, this wires the ValueChanged, Enter and Leave handlers. It also adds ten
        /// placeholder items, "001 : Prog" to "010 : Prog", and each of them sends its text to
        /// ProgMenuItem_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stayOnTopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.viewDiagnosticsScreenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCommandLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSerialPortsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelReadKv = new System.Windows.Forms.Label();
            this.labelReadUa = new System.Windows.Forms.Label();
            this.labelReadPower = new System.Windows.Forms.Label();
            this.upDownSetKv = new System.Windows.Forms.NumericUpDown();
            this.upDownSetUa = new System.Windows.Forms.NumericUpDown();
            this.labelKv = new System.Windows.Forms.Label();
            this.labelUa = new System.Windows.Forms.Label();
            this.labelPower = new System.Windows.Forms.Label();
            this.btnXRaysOn = new System.Windows.Forms.Button();
            this.btnXRaysOff = new System.Windows.Forms.Button();
            this.ledXRayStatus = new TalsaNex.RoundButton();
            this.ledWarmupStatus = new TalsaNex.RoundButton();
            this.ledInterlockStatus = new TalsaNex.RoundButton();
            this.ledErrorStatus = new TalsaNex.RoundButton();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownSetKv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownSetUa)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewMenuItem,
            this.systemMenuItem});
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.TabIndex = 0;
            // 
            // viewMenuItem
            // 
            this.viewMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardMenuItem,
            this.stayOnTopMenuItem});
            this.viewMenuItem.Name = "viewMenuItem";
            this.viewMenuItem.Text = "View";
            // 
            // standardMenuItem
            // 
            this.standardMenuItem.Name = "standardMenuItem";
            this.standardMenuItem.Text = "Standard";
            this.standardMenuItem.Click += new System.EventHandler(this.ViewStandard_Click);
            // 
            // stayOnTopMenuItem
            // 
            this.stayOnTopMenuItem.Name = "stayOnTopMenuItem";
            this.stayOnTopMenuItem.Text = "Stay On Top";
            this.stayOnTopMenuItem.Click += new System.EventHandler(this.ViewStayOnTop_Click);
            // 
            // systemMenuItem: ten program slots, filled by MainForm.UpdateSystemMenu, before the
            // separator and the three view items
            // 
            for (int i = 1; i <= 10; ++i)
                this.systemMenuItem.DropDownItems.Add(string.Format("{0:000} : Prog", i), null, new System.EventHandler(this.ProgMenuItem_Click));
            this.systemMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.viewDiagnosticsScreenMenuItem,
            this.viewCommandLogMenuItem,
            this.viewSerialPortsMenuItem});
            this.systemMenuItem.Name = "systemMenuItem";
            this.systemMenuItem.Text = "System";
            this.systemMenuItem.Click += new System.EventHandler(this.SystemMenu_Click);
            // 
            // viewDiagnosticsScreenMenuItem
            // 
            this.viewDiagnosticsScreenMenuItem.Name = "viewDiagnosticsScreenMenuItem";
            this.viewDiagnosticsScreenMenuItem.Text = "View Diagnostics Screen";
            this.viewDiagnosticsScreenMenuItem.Click += new System.EventHandler(this.ViewDiagnostics_Click);
            // 
            // viewCommandLogMenuItem
            // 
            this.viewCommandLogMenuItem.Name = "viewCommandLogMenuItem";
            this.viewCommandLogMenuItem.Text = "View Command Log";
            this.viewCommandLogMenuItem.Click += new System.EventHandler(this.ViewCommandLog_Click);
            // 
            // viewSerialPortsMenuItem
            // 
            this.viewSerialPortsMenuItem.Name = "viewSerialPortsMenuItem";
            this.viewSerialPortsMenuItem.Text = "View Serial Ports";
            this.viewSerialPortsMenuItem.Click += new System.EventHandler(this.ViewSerialPorts_Click);
            // 
            // labelReadKv
            // 
            this.labelReadKv.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelReadKv.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReadKv.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReadKv.Location = new System.Drawing.Point(12, 34);
            this.labelReadKv.Name = "labelReadKv";
            this.labelReadKv.Size = new System.Drawing.Size(60, 28);
            this.labelReadKv.Text = "0";
            this.labelReadKv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelReadUa
            // 
            this.labelReadUa.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelReadUa.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReadUa.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReadUa.Location = new System.Drawing.Point(12, 68);
            this.labelReadUa.Name = "labelReadUa";
            this.labelReadUa.Size = new System.Drawing.Size(60, 28);
            this.labelReadUa.Text = "0";
            this.labelReadUa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelReadPower
            // 
            this.labelReadPower.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelReadPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReadPower.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReadPower.Location = new System.Drawing.Point(12, 102);
            this.labelReadPower.Name = "labelReadPower";
            this.labelReadPower.Size = new System.Drawing.Size(60, 28);
            this.labelReadPower.Text = "0";
            this.labelReadPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // upDownSetKv
            // 
            this.upDownSetKv.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upDownSetKv.Location = new System.Drawing.Point(78, 34);
            this.upDownSetKv.Name = "upDownSetKv";
            this.upDownSetKv.Size = new System.Drawing.Size(66, 28);
            this.upDownSetKv.TabIndex = 1;
            this.upDownSetKv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upDownSetKv.ValueChanged += new System.EventHandler(this.SetKv_ValueChanged);
            this.upDownSetKv.Enter += new System.EventHandler(this.SetKv_Enter);
            this.upDownSetKv.Leave += new System.EventHandler(this.SetKv_Leave);
            // 
            // upDownSetUa
            // 
            this.upDownSetUa.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upDownSetUa.Location = new System.Drawing.Point(78, 68);
            this.upDownSetUa.Name = "upDownSetUa";
            this.upDownSetUa.Size = new System.Drawing.Size(66, 28);
            this.upDownSetUa.TabIndex = 2;
            this.upDownSetUa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upDownSetUa.ValueChanged += new System.EventHandler(this.SetUa_ValueChanged);
            this.upDownSetUa.Enter += new System.EventHandler(this.SetUa_Enter);
            this.upDownSetUa.Leave += new System.EventHandler(this.SetUa_Leave);
            // 
            // labelKv
            // 
            this.labelKv.AutoSize = true;
            this.labelKv.Location = new System.Drawing.Point(150, 42);
            this.labelKv.Name = "labelKv";
            this.labelKv.Text = "kV";
            // 
            // labelUa
            // 
            this.labelUa.AutoSize = true;
            this.labelUa.Location = new System.Drawing.Point(150, 76);
            this.labelUa.Name = "labelUa";
            this.labelUa.Text = "μA";
            // 
            // labelPower
            // 
            this.labelPower.AutoSize = true;
            this.labelPower.Location = new System.Drawing.Point(78, 110);
            this.labelPower.Name = "labelPower";
            this.labelPower.Text = "Watts";
            // 
            // btnXRaysOn
            // 
            this.btnXRaysOn.BackColor = System.Drawing.SystemColors.Control;
            this.btnXRaysOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXRaysOn.Location = new System.Drawing.Point(180, 34);
            this.btnXRaysOn.Name = "btnXRaysOn";
            this.btnXRaysOn.Size = new System.Drawing.Size(56, 30);
            this.btnXRaysOn.TabIndex = 3;
            this.btnXRaysOn.Text = "On";
            this.btnXRaysOn.UseVisualStyleBackColor = false;
            this.btnXRaysOn.Click += new System.EventHandler(this.XRaysOn_Click);
            // 
            // btnXRaysOff
            // 
            this.btnXRaysOff.BackColor = System.Drawing.Color.Red;
            this.btnXRaysOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXRaysOff.Location = new System.Drawing.Point(180, 68);
            this.btnXRaysOff.Name = "btnXRaysOff";
            this.btnXRaysOff.Size = new System.Drawing.Size(56, 30);
            this.btnXRaysOff.TabIndex = 4;
            this.btnXRaysOff.Text = "Off";
            this.btnXRaysOff.UseVisualStyleBackColor = false;
            this.btnXRaysOff.Click += new System.EventHandler(this.XRaysOff_Click);
            // 
            // ledXRayStatus, ledWarmupStatus, ledInterlockStatus, ledErrorStatus, named by their
            // tool tips
            // 
            this.ledXRayStatus.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ledXRayStatus.Enabled = false;
            this.ledXRayStatus.Location = new System.Drawing.Point(246, 28);
            this.ledXRayStatus.Name = "ledXRayStatus";
            this.ledXRayStatus.Size = new System.Drawing.Size(30, 30);
            this.ledXRayStatus.UseVisualStyleBackColor = false;
            this.ledWarmupStatus.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ledWarmupStatus.Enabled = false;
            this.ledWarmupStatus.Location = new System.Drawing.Point(246, 57);
            this.ledWarmupStatus.Name = "ledWarmupStatus";
            this.ledWarmupStatus.Size = new System.Drawing.Size(30, 30);
            this.ledWarmupStatus.UseVisualStyleBackColor = false;
            this.ledInterlockStatus.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ledInterlockStatus.Enabled = false;
            this.ledInterlockStatus.Location = new System.Drawing.Point(246, 86);
            this.ledInterlockStatus.Name = "ledInterlockStatus";
            this.ledInterlockStatus.Size = new System.Drawing.Size(30, 30);
            this.ledInterlockStatus.UseVisualStyleBackColor = false;
            this.ledErrorStatus.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ledErrorStatus.Enabled = false;
            this.ledErrorStatus.Location = new System.Drawing.Point(246, 115);
            this.ledErrorStatus.Name = "ledErrorStatus";
            this.ledErrorStatus.Size = new System.Drawing.Size(30, 30);
            this.ledErrorStatus.UseVisualStyleBackColor = false;
            this.toolTip.SetToolTip(this.ledXRayStatus, "X-Rays On");
            this.toolTip.SetToolTip(this.ledWarmupStatus, "Warm Up");
            this.toolTip.SetToolTip(this.ledInterlockStatus, "Interlocks");
            this.toolTip.SetToolTip(this.ledErrorStatus, "Error");
            // 
            // CompactMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 150);
            this.Controls.Add(this.ledErrorStatus);
            this.Controls.Add(this.ledInterlockStatus);
            this.Controls.Add(this.ledWarmupStatus);
            this.Controls.Add(this.ledXRayStatus);
            this.Controls.Add(this.btnXRaysOff);
            this.Controls.Add(this.btnXRaysOn);
            this.Controls.Add(this.labelPower);
            this.Controls.Add(this.labelUa);
            this.Controls.Add(this.labelKv);
            this.Controls.Add(this.upDownSetUa);
            this.Controls.Add(this.upDownSetKv);
            this.Controls.Add(this.labelReadPower);
            this.Controls.Add(this.labelReadUa);
            this.Controls.Add(this.labelReadKv);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "CompactMainForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CompactMainForm_FormClosed);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownSetKv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownSetUa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MenuStrip menuStrip;
        private ToolStripMenuItem viewMenuItem;
        private ToolStripMenuItem standardMenuItem;
        private ToolStripMenuItem stayOnTopMenuItem;
        private ToolStripMenuItem systemMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem viewDiagnosticsScreenMenuItem;
        private ToolStripMenuItem viewCommandLogMenuItem;
        private ToolStripMenuItem viewSerialPortsMenuItem;
        private Label labelReadKv;
        private Label labelReadUa;
        private Label labelReadPower;
        /// <summary>
        /// The designer leaves the default range of 0 to 100 with no decimal places.
        /// UpdateParameters replaces the range with MainForm's limits.
        /// </summary>
        private NumericUpDown upDownSetKv;
        private NumericUpDown upDownSetUa;
        private Label labelKv;
        private Label labelUa;
        private Label labelPower;
        private Button btnXRaysOn;
        private Button btnXRaysOff;
        private RoundButton ledXRayStatus;
        private RoundButton ledWarmupStatus;
        private RoundButton ledInterlockStatus;
        private RoundButton ledErrorStatus;
        private ToolTip toolTip;
    }
}
