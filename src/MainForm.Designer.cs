using System;
using System.Collections.Generic;
using System.Drawing;

namespace TalsaNex
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripConnectionStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripCommPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSystemStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runInterfaceTestScriptMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compactMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.stayOnTopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prog1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prog2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prog3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prog4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prog5MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prog6MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prog7MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prog8MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prog9MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prog10MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.viewDiagnosticsScreenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCommandLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSerialPortsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelReadKv = new System.Windows.Forms.Label();
            this.upDownSetKv = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.upDownSetUa = new System.Windows.Forms.NumericUpDown();
            this.labelReadUa = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelReadPower = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textPsModel = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnXRaysOn = new System.Windows.Forms.Button();
            this.btnXRaysOff = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.ledErrorStatus = new TalsaNex.RoundButton();
            this.ledInterlockStatus = new TalsaNex.RoundButton();
            this.ledWarmupStatus = new TalsaNex.RoundButton();
            this.ledXRayStatus = new TalsaNex.RoundButton();
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownSetKv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownSetUa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripConnectionStatus,
            this.toolStripCommPort,
            this.toolStripSystemStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 434);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new System.Drawing.Size(467, 24);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip";
            // 
            // toolStripConnectionStatus
            // 
            this.toolStripConnectionStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripConnectionStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripConnectionStatus.Name = "toolStripConnectionStatus";
            this.toolStripConnectionStatus.Size = new System.Drawing.Size(83, 19);
            this.toolStripConnectionStatus.Text = "Disconnected";
            // 
            // toolStripCommPort
            // 
            this.toolStripCommPort.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripCommPort.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripCommPort.Name = "toolStripCommPort";
            this.toolStripCommPort.Size = new System.Drawing.Size(137, 19);
            this.toolStripCommPort.Text = "No X-Ray Source Found";
            // 
            // toolStripSystemStatus
            // 
            this.toolStripSystemStatus.Name = "toolStripSystemStatus";
            this.toolStripSystemStatus.Size = new System.Drawing.Size(201, 19);
            this.toolStripSystemStatus.Spring = true;
            this.toolStripSystemStatus.Text = "No Program Running";
            this.toolStripSystemStatus.ToolTipText = "This is a test...";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.viewToolStripMenuItem,
            this.systemMenuItem,
            this.helpMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(467, 24);
            this.menuStrip.TabIndex = 4;
            this.menuStrip.Text = "menuStrip";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runInterfaceTestScriptMenuItem,
            this.toolStripSeparator3,
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileMenuItem.Text = "File";
            // 
            // runInterfaceTestScriptMenuItem
            // 
            this.runInterfaceTestScriptMenuItem.Name = "runInterfaceTestScriptMenuItem";
            this.runInterfaceTestScriptMenuItem.Size = new System.Drawing.Size(202, 22);
            this.runInterfaceTestScriptMenuItem.Text = "Run Interface Test Script";
            this.runInterfaceTestScriptMenuItem.Click += new System.EventHandler(this.RunInterfaceTestScript_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(199, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(202, 22);
            this.exitMenuItem.Text = "Exit";
            this.exitMenuItem.Click += new System.EventHandler(this.FileExit_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardMenuItem,
            this.compactMenuItem,
            this.toolStripSeparator2,
            this.stayOnTopMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // standardMenuItem
            // 
            this.standardMenuItem.Name = "standardMenuItem";
            this.standardMenuItem.Size = new System.Drawing.Size(139, 22);
            this.standardMenuItem.Text = "Standard";
            // 
            // compactMenuItem
            // 
            this.compactMenuItem.Name = "compactMenuItem";
            this.compactMenuItem.Size = new System.Drawing.Size(139, 22);
            this.compactMenuItem.Text = "Compact";
            this.compactMenuItem.Click += new System.EventHandler(this.ViewCompact_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(136, 6);
            // 
            // stayOnTopMenuItem
            // 
            this.stayOnTopMenuItem.Name = "stayOnTopMenuItem";
            this.stayOnTopMenuItem.Size = new System.Drawing.Size(139, 22);
            this.stayOnTopMenuItem.Text = "Stay On Top";
            this.stayOnTopMenuItem.Click += new System.EventHandler(this.ViewStayOnTop_Click);
            // 
            // systemMenuItem
            // 
            this.systemMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prog1MenuItem,
            this.prog2MenuItem,
            this.prog3MenuItem,
            this.prog4MenuItem,
            this.prog5MenuItem,
            this.prog6MenuItem,
            this.prog7MenuItem,
            this.prog8MenuItem,
            this.prog9MenuItem,
            this.prog10MenuItem,
            this.toolStripSeparator1,
            this.viewDiagnosticsScreenMenuItem,
            this.viewCommandLogMenuItem,
            this.viewSerialPortsToolStripMenuItem});
            this.systemMenuItem.Name = "systemMenuItem";
            this.systemMenuItem.Size = new System.Drawing.Size(57, 20);
            this.systemMenuItem.Text = "System";
            this.systemMenuItem.Click += new System.EventHandler(this.SystemMenu_Click);
            // 
            // prog1MenuItem
            // 
            this.prog1MenuItem.Name = "prog1MenuItem";
            this.prog1MenuItem.Size = new System.Drawing.Size(201, 22);
            this.prog1MenuItem.Text = "001 : Prog";
            this.prog1MenuItem.Visible = false;
            this.prog1MenuItem.Click += new System.EventHandler(this.Prog1MenuItem_Click);
            // 
            // prog2MenuItem
            // 
            this.prog2MenuItem.Name = "prog2MenuItem";
            this.prog2MenuItem.Size = new System.Drawing.Size(201, 22);
            this.prog2MenuItem.Text = "002 : Prog";
            this.prog2MenuItem.Visible = false;
            this.prog2MenuItem.Click += new System.EventHandler(this.Prog2MenuItem_Click);
            // 
            // prog3MenuItem
            // 
            this.prog3MenuItem.Name = "prog3MenuItem";
            this.prog3MenuItem.Size = new System.Drawing.Size(201, 22);
            this.prog3MenuItem.Text = "003 : Prog";
            this.prog3MenuItem.Visible = false;
            this.prog3MenuItem.Click += new System.EventHandler(this.Prog3MenuItem_Click);
            // 
            // prog4MenuItem
            // 
            this.prog4MenuItem.Name = "prog4MenuItem";
            this.prog4MenuItem.Size = new System.Drawing.Size(201, 22);
            this.prog4MenuItem.Text = "004: Prog";
            this.prog4MenuItem.Visible = false;
            this.prog4MenuItem.Click += new System.EventHandler(this.Prog4MenuItem_Click);
            // 
            // prog5MenuItem
            // 
            this.prog5MenuItem.Name = "prog5MenuItem";
            this.prog5MenuItem.Size = new System.Drawing.Size(201, 22);
            this.prog5MenuItem.Text = "005 : Prog";
            this.prog5MenuItem.Visible = false;
            this.prog5MenuItem.Click += new System.EventHandler(this.Prog5MenuItem_Click);
            // 
            // prog6MenuItem
            // 
            this.prog6MenuItem.Name = "prog6MenuItem";
            this.prog6MenuItem.Size = new System.Drawing.Size(201, 22);
            this.prog6MenuItem.Text = "006 : Prog";
            this.prog6MenuItem.Visible = false;
            this.prog6MenuItem.Click += new System.EventHandler(this.Prog6MenuItem_Click);
            // 
            // prog7MenuItem
            // 
            this.prog7MenuItem.Name = "prog7MenuItem";
            this.prog7MenuItem.Size = new System.Drawing.Size(201, 22);
            this.prog7MenuItem.Text = "007 : Prog";
            this.prog7MenuItem.Visible = false;
            this.prog7MenuItem.Click += new System.EventHandler(this.Prog7MenuItem_Click);
            // 
            // prog8MenuItem
            // 
            this.prog8MenuItem.Name = "prog8MenuItem";
            this.prog8MenuItem.Size = new System.Drawing.Size(201, 22);
            this.prog8MenuItem.Text = "008 : Prog";
            this.prog8MenuItem.Visible = false;
            this.prog8MenuItem.Click += new System.EventHandler(this.Prog8MenuItem_Click);
            // 
            // prog9MenuItem
            // 
            this.prog9MenuItem.Name = "prog9MenuItem";
            this.prog9MenuItem.Size = new System.Drawing.Size(201, 22);
            this.prog9MenuItem.Text = "009 : Prog ";
            this.prog9MenuItem.Visible = false;
            this.prog9MenuItem.Click += new System.EventHandler(this.Prog9MenuItem_Click);
            // 
            // prog10MenuItem
            // 
            this.prog10MenuItem.Name = "prog10MenuItem";
            this.prog10MenuItem.Size = new System.Drawing.Size(201, 22);
            this.prog10MenuItem.Text = "010 : Prog";
            this.prog10MenuItem.Visible = false;
            this.prog10MenuItem.Click += new System.EventHandler(this.Prog10MenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // viewDiagnosticsScreenMenuItem
            // 
            this.viewDiagnosticsScreenMenuItem.Name = "viewDiagnosticsScreenMenuItem";
            this.viewDiagnosticsScreenMenuItem.Size = new System.Drawing.Size(201, 22);
            this.viewDiagnosticsScreenMenuItem.Text = "View Diagnostics Screen";
            this.viewDiagnosticsScreenMenuItem.Click += new System.EventHandler(this.ViewDiagnostics_Click);
            // 
            // viewCommandLogMenuItem
            // 
            this.viewCommandLogMenuItem.Name = "viewCommandLogMenuItem";
            this.viewCommandLogMenuItem.Size = new System.Drawing.Size(201, 22);
            this.viewCommandLogMenuItem.Text = "View Command Log";
            this.viewCommandLogMenuItem.Click += new System.EventHandler(this.ViewCommandLog_Click);
            // 
            // viewSerialPortsToolStripMenuItem
            // 
            this.viewSerialPortsToolStripMenuItem.Name = "viewSerialPortsToolStripMenuItem";
            this.viewSerialPortsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.viewSerialPortsToolStripMenuItem.Text = "View Serial Ports";
            this.viewSerialPortsToolStripMenuItem.Click += new System.EventHandler(this.ViewSerialPorts_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpMenuItem.Text = "Help";
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutMenuItem.Text = "About";
            this.aboutMenuItem.Click += new System.EventHandler(this.About_Click);
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelManufacturer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelManufacturer.Location = new System.Drawing.Point(12, 29);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Padding = new System.Windows.Forms.Padding(5);
            this.labelManufacturer.Size = new System.Drawing.Size(443, 26);
            this.labelManufacturer.TabIndex = 5;
            this.labelManufacturer.Text = "Manufacturer";
            this.labelManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDescription
            // 
            this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.ForeColor = System.Drawing.Color.MediumBlue;
            this.labelDescription.Location = new System.Drawing.Point(12, 60);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(443, 28);
            this.labelDescription.TabIndex = 6;
            this.labelDescription.Text = "Product Description";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(39, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 25);
            this.label2.TabIndex = 73;
            this.label2.Text = "kV";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelReadKv
            // 
            this.labelReadKv.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelReadKv.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReadKv.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReadKv.Location = new System.Drawing.Point(85, 123);
            this.labelReadKv.Name = "labelReadKv";
            this.labelReadKv.Size = new System.Drawing.Size(70, 35);
            this.labelReadKv.TabIndex = 74;
            this.labelReadKv.Text = "0";
            this.labelReadKv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // upDownSetKv
            // 
            this.upDownSetKv.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upDownSetKv.Location = new System.Drawing.Point(166, 123);
            this.upDownSetKv.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.upDownSetKv.Name = "upDownSetKv";
            this.upDownSetKv.Size = new System.Drawing.Size(70, 35);
            this.upDownSetKv.TabIndex = 0;
            this.upDownSetKv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upDownSetKv.ValueChanged += new System.EventHandler(this.SetKv_ValueChanged);
            this.upDownSetKv.Enter += new System.EventHandler(this.SetKv_Enter);
            this.upDownSetKv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetKv_KeyUp);
            this.upDownSetKv.Leave += new System.EventHandler(this.SetKv_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(88, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 20);
            this.label4.TabIndex = 76;
            this.label4.Text = "Monitor";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(161, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 20);
            this.label5.TabIndex = 77;
            this.label5.Text = "Command";
            // 
            // upDownSetUa
            // 
            this.upDownSetUa.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upDownSetUa.Location = new System.Drawing.Point(166, 165);
            this.upDownSetUa.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.upDownSetUa.Name = "upDownSetUa";
            this.upDownSetUa.Size = new System.Drawing.Size(70, 35);
            this.upDownSetUa.TabIndex = 1;
            this.upDownSetUa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.upDownSetUa.ValueChanged += new System.EventHandler(this.SetUa_ValueChanged);
            this.upDownSetUa.Enter += new System.EventHandler(this.SetUa_Enter);
            this.upDownSetUa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SetUa_KeyUp);
            this.upDownSetUa.Leave += new System.EventHandler(this.SetUa_Leave);
            // 
            // labelReadUa
            // 
            this.labelReadUa.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelReadUa.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReadUa.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReadUa.Location = new System.Drawing.Point(85, 165);
            this.labelReadUa.Name = "labelReadUa";
            this.labelReadUa.Size = new System.Drawing.Size(70, 35);
            this.labelReadUa.TabIndex = 79;
            this.labelReadUa.Text = "0";
            this.labelReadUa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(39, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 25);
            this.label7.TabIndex = 78;
            this.label7.Text = "μA";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelReadPower
            // 
            this.labelReadPower.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelReadPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReadPower.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelReadPower.Location = new System.Drawing.Point(85, 209);
            this.labelReadPower.Name = "labelReadPower";
            this.labelReadPower.Size = new System.Drawing.Size(70, 32);
            this.labelReadPower.TabIndex = 82;
            this.labelReadPower.Text = "0";
            this.labelReadPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(27, 214);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 20);
            this.label6.TabIndex = 81;
            this.label6.Text = "Power";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(164, 214);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 20);
            this.label3.TabIndex = 83;
            this.label3.Text = "Watts";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(2, 258);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 20);
            this.label8.TabIndex = 84;
            this.label8.Text = "PS Model";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textPsModel
            // 
            this.textPsModel.Enabled = false;
            this.textPsModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPsModel.Location = new System.Drawing.Point(85, 254);
            this.textPsModel.Name = "textPsModel";
            this.textPsModel.Size = new System.Drawing.Size(198, 31);
            this.textPsModel.TabIndex = 85;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(322, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 25);
            this.label9.TabIndex = 86;
            this.label9.Text = "X-Rays";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnXRaysOn
            // 
            this.btnXRaysOn.BackColor = System.Drawing.SystemColors.Control;
            this.btnXRaysOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXRaysOn.Location = new System.Drawing.Point(294, 135);
            this.btnXRaysOn.Name = "btnXRaysOn";
            this.btnXRaysOn.Size = new System.Drawing.Size(70, 40);
            this.btnXRaysOn.TabIndex = 2;
            this.btnXRaysOn.Text = "On";
            this.btnXRaysOn.UseVisualStyleBackColor = false;
            this.btnXRaysOn.Click += new System.EventHandler(this.XRaysOn_Click);
            // 
            // btnXRaysOff
            // 
            this.btnXRaysOff.BackColor = System.Drawing.Color.Red;
            this.btnXRaysOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXRaysOff.Location = new System.Drawing.Point(369, 135);
            this.btnXRaysOff.Name = "btnXRaysOff";
            this.btnXRaysOff.Size = new System.Drawing.Size(70, 40);
            this.btnXRaysOff.TabIndex = 3;
            this.btnXRaysOff.Text = "Off";
            this.btnXRaysOff.UseVisualStyleBackColor = false;
            this.btnXRaysOff.Click += new System.EventHandler(this.XRaysOff_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(294, 226);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(86, 20);
            this.label10.TabIndex = 91;
            this.label10.Text = "X-Rays On";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(315, 272);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 16);
            this.label11.TabIndex = 93;
            this.label11.Text = "Warm Up";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(315, 309);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 16);
            this.label12.TabIndex = 95;
            this.label12.Text = "Interlocks";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(343, 346);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 16);
            this.label13.TabIndex = 97;
            this.label13.Text = "Error";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = TalsaNex.Properties.Resources.LorvaraLogo;
            this.pictureBoxLogo.InitialImage = null;
            this.pictureBoxLogo.Location = new System.Drawing.Point(29, 300);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(253, 120);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 89;
            this.pictureBoxLogo.TabStop = false;
            // 
            // ledErrorStatus
            // 
            this.ledErrorStatus.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ledErrorStatus.Enabled = false;
            this.ledErrorStatus.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.ledErrorStatus.Location = new System.Drawing.Point(387, 338);
            this.ledErrorStatus.Name = "ledErrorStatus";
            this.ledErrorStatus.Size = new System.Drawing.Size(40, 32);
            this.ledErrorStatus.TabIndex = 96;
            this.ledErrorStatus.UseVisualStyleBackColor = false;
            // 
            // ledInterlockStatus
            // 
            this.ledInterlockStatus.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ledInterlockStatus.Enabled = false;
            this.ledInterlockStatus.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.ledInterlockStatus.Location = new System.Drawing.Point(387, 301);
            this.ledInterlockStatus.Name = "ledInterlockStatus";
            this.ledInterlockStatus.Size = new System.Drawing.Size(40, 32);
            this.ledInterlockStatus.TabIndex = 94;
            this.ledInterlockStatus.UseVisualStyleBackColor = false;
            // 
            // ledWarmupStatus
            // 
            this.ledWarmupStatus.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ledWarmupStatus.Enabled = false;
            this.ledWarmupStatus.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.ledWarmupStatus.Location = new System.Drawing.Point(387, 264);
            this.ledWarmupStatus.Name = "ledWarmupStatus";
            this.ledWarmupStatus.Size = new System.Drawing.Size(40, 32);
            this.ledWarmupStatus.TabIndex = 92;
            this.ledWarmupStatus.UseVisualStyleBackColor = false;
            // 
            // ledXRayStatus
            // 
            this.ledXRayStatus.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ledXRayStatus.Enabled = false;
            this.ledXRayStatus.Location = new System.Drawing.Point(383, 210);
            this.ledXRayStatus.Name = "ledXRayStatus";
            this.ledXRayStatus.Size = new System.Drawing.Size(48, 48);
            this.ledXRayStatus.TabIndex = 90;
            this.ledXRayStatus.UseVisualStyleBackColor = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 458);
            this.Controls.Add(this.btnXRaysOn);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.ledErrorStatus);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.ledInterlockStatus);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.ledWarmupStatus);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ledXRayStatus);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.btnXRaysOff);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textPsModel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelReadPower);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.upDownSetUa);
            this.Controls.Add(this.labelReadUa);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.upDownSetKv);
            this.Controls.Add(this.labelReadKv);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelManufacturer);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Brimerel Talronix X-Ray Source Controller";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upDownSetKv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownSetUa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public string Product { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Company { get; set; }
        public string Copyright { get; set; }
        public string Version { get; set; }
        public string SoftwareVersion { get; set; }
        public string TubeModel { get; set; }
        public string TubeSerialNo { get; set; }
        public string PSModel { get; set; }
        public string PSSerialNo { get; set; }
        public string SourceStatusFull { get; set; }
        public string SourceStatus { get; set; }
        public string XRayStatus { get; set; }
        public string InterlockStatus { get; set; }
        public DateTime StatusUpdate { get; set; }
        public double Kv { get; set; }
        public double Power { get; set; }
        public double Ua { get; set; }
        public double SetKv { get; set; }
        public double SetUa { get; set; }
        public Color XRaysOnColor { get; set; }
        public Color XRaysStatusColor { get; set; }
        public Color WarmingUpStatusColor { get; set; }
        public Color InterlockStatusColor { get; set; }
        public Color ErrorStatusColor { get; set; }

        public bool UpdateInProgress { get; set; }
        public bool ProgramRunning { get; set; }
        public bool SetKvLocked { get; set; }
        public bool SetUaLocked { get; set; }
        public double SetKvMinValue { get; set; }
        public double SetKvMaxValue { get; set; }
        public double SetUaMinValue { get; set; }
        public double SetUaMaxValue { get; set; }

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripConnectionStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripCommPort;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewDiagnosticsScreenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        private System.Windows.Forms.Label labelManufacturer;
        private System.Windows.Forms.Label labelDescription;
        private string strAppLogFileName = string.Empty;
        private System.IO.Ports.SerialPort serialPort = new System.IO.Ports.SerialPort();
        private List<string> commandLog = new List<string>();
        private List<string> programs = new List<string>();
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private DateTime statusSet = DateTime.Now;
        private string lastStatusUpdate = string.Empty;
        private CompactMainForm compactMainForm = null;
        private DiagnosticsForm diagnosticsForm = null;
        private CommandLogForm commandLogForm = null;
        private long interrupt = 0;
        private bool gotPrograms = false;
        private bool ignoreValueChange = false;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelReadKv;
        private System.Windows.Forms.NumericUpDown upDownSetKv;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown upDownSetUa;
        private System.Windows.Forms.Label labelReadUa;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelReadPower;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textPsModel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnXRaysOn;
        private System.Windows.Forms.Button btnXRaysOff;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private RoundButton ledXRayStatus;
        private System.Windows.Forms.Label label10;
        private RoundButton ledWarmupStatus;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private RoundButton ledInterlockStatus;
        private System.Windows.Forms.Label label13;
        private RoundButton ledErrorStatus;
        private System.Windows.Forms.ToolStripMenuItem viewCommandLogMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prog1MenuItem;
        private System.Windows.Forms.ToolStripMenuItem prog2MenuItem;
        private System.Windows.Forms.ToolStripMenuItem prog3MenuItem;
        private System.Windows.Forms.ToolStripMenuItem prog4MenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compactMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem stayOnTopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prog5MenuItem;
        private System.Windows.Forms.ToolStripMenuItem prog6MenuItem;
        private System.Windows.Forms.ToolStripMenuItem prog7MenuItem;
        private System.Windows.Forms.ToolStripMenuItem prog8MenuItem;
        private System.Windows.Forms.ToolStripMenuItem prog9MenuItem;
        private System.Windows.Forms.ToolStripMenuItem prog10MenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripSystemStatus;
        private System.Windows.Forms.ToolStripMenuItem viewSerialPortsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem runInterfaceTestScriptMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
