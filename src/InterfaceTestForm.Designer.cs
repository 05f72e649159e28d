namespace TalsaNex
{
    public partial class InterfaceTestForm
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
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.btnRunTest = new System.Windows.Forms.Button();
            this.btnLoadTest = new System.Windows.Forms.Button();
            this.btnSaveTest = new System.Windows.Forms.Button();
            this.btnSaveResults = new System.Windows.Forms.Button();
            this.chkBoxRepeatTest = new System.Windows.Forms.CheckBox();
            this.upDownTestCount = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCurrentTest = new System.Windows.Forms.Label();
            this.lblTestsPassed = new System.Windows.Forms.Label();
            this.lblTestsFailed = new System.Windows.Forms.Label();
            this.lblTestDuration = new System.Windows.Forms.Label();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownTestCount)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dataGridView.Location = new System.Drawing.Point(12, 12);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.Size = new System.Drawing.Size(852, 397);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellMouseEnter);
            // 
            // btnRunTest
            // 
            this.btnRunTest.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRunTest.Location = new System.Drawing.Point(401, 419);
            this.btnRunTest.Name = "btnRunTest";
            this.btnRunTest.Size = new System.Drawing.Size(75, 23);
            this.btnRunTest.TabIndex = 3;
            this.btnRunTest.Text = "Run Test";
            this.btnRunTest.UseVisualStyleBackColor = true;
            this.btnRunTest.Click += new System.EventHandler(this.RunTest_Click);
            // 
            // btnLoadTest
            // 
            this.btnLoadTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoadTest.Location = new System.Drawing.Point(24, 419);
            this.btnLoadTest.Name = "btnLoadTest";
            this.btnLoadTest.Size = new System.Drawing.Size(75, 23);
            this.btnLoadTest.TabIndex = 1;
            this.btnLoadTest.Text = "Load Test";
            this.btnLoadTest.UseVisualStyleBackColor = true;
            this.btnLoadTest.Click += new System.EventHandler(this.LoadTest_Click);
            // 
            // btnSaveTest
            // 
            this.btnSaveTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveTest.Location = new System.Drawing.Point(114, 419);
            this.btnSaveTest.Name = "btnSaveTest";
            this.btnSaveTest.Size = new System.Drawing.Size(75, 23);
            this.btnSaveTest.TabIndex = 2;
            this.btnSaveTest.Text = "Save Test";
            this.btnSaveTest.UseVisualStyleBackColor = true;
            this.btnSaveTest.Click += new System.EventHandler(this.SaveTest_Click);
            // 
            // btnSaveResults
            // 
            this.btnSaveResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveResults.Location = new System.Drawing.Point(772, 419);
            this.btnSaveResults.Name = "btnSaveResults";
            this.btnSaveResults.Size = new System.Drawing.Size(92, 23);
            this.btnSaveResults.TabIndex = 4;
            this.btnSaveResults.Text = "Save Results";
            this.btnSaveResults.UseVisualStyleBackColor = true;
            this.btnSaveResults.Click += new System.EventHandler(this.SaveResults_Click);
            // 
            // chkBoxRepeatTest
            // 
            this.chkBoxRepeatTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.chkBoxRepeatTest.AutoSize = true;
            this.chkBoxRepeatTest.Location = new System.Drawing.Point(487, 422);
            this.chkBoxRepeatTest.Name = "chkBoxRepeatTest";
            this.chkBoxRepeatTest.Size = new System.Drawing.Size(85, 17);
            this.chkBoxRepeatTest.TabIndex = 5;
            this.chkBoxRepeatTest.Text = "Repeat Test";
            this.chkBoxRepeatTest.UseVisualStyleBackColor = true;
            // 
            // upDownTestCount
            // 
            this.upDownTestCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.upDownTestCount.Location = new System.Drawing.Point(571, 420);
            this.upDownTestCount.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.upDownTestCount.Name = "upDownTestCount";
            this.upDownTestCount.Size = new System.Drawing.Size(52, 20);
            this.upDownTestCount.TabIndex = 6;
            this.upDownTestCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(627, 423);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "times";
            // 
            // lblCurrentTest
            // 
            this.lblCurrentTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblCurrentTest.AutoSize = true;
            this.lblCurrentTest.Location = new System.Drawing.Point(302, 426);
            this.lblCurrentTest.Name = "lblCurrentTest";
            this.lblCurrentTest.Size = new System.Drawing.Size(77, 13);
            this.lblCurrentTest.TabIndex = 8;
            this.lblCurrentTest.Text = "Current Test: 1";
            // 
            // lblTestsPassed
            // 
            this.lblTestsPassed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblTestsPassed.AutoSize = true;
            this.lblTestsPassed.Location = new System.Drawing.Point(305, 456);
            this.lblTestsPassed.Name = "lblTestsPassed";
            this.lblTestsPassed.Size = new System.Drawing.Size(83, 13);
            this.lblTestsPassed.TabIndex = 9;
            this.lblTestsPassed.Text = "Tests Passed: 0";
            // 
            // lblTestsFailed
            // 
            this.lblTestsFailed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblTestsFailed.AutoSize = true;
            this.lblTestsFailed.Location = new System.Drawing.Point(414, 456);
            this.lblTestsFailed.Name = "lblTestsFailed";
            this.lblTestsFailed.Size = new System.Drawing.Size(76, 13);
            this.lblTestsFailed.TabIndex = 10;
            this.lblTestsFailed.Text = "Tests Failed: 0";
            // 
            // lblTestDuration
            // 
            this.lblTestDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblTestDuration.AutoSize = true;
            this.lblTestDuration.Location = new System.Drawing.Point(518, 456);
            this.lblTestDuration.Name = "lblTestDuration";
            this.lblTestDuration.Size = new System.Drawing.Size(124, 13);
            this.lblTestDuration.TabIndex = 11;
            this.lblTestDuration.Text = "Run Duration: 000:00:00";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Command";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Expected Response";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Actual Response";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 200;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Response Time (ms)";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Delay Next Command (ms)";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Abort On Error";
            this.Column6.Name = "Column6";
            // 
            // InterfaceTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 486);
            this.Controls.Add(this.lblTestDuration);
            this.Controls.Add(this.lblTestsFailed);
            this.Controls.Add(this.lblTestsPassed);
            this.Controls.Add(this.lblCurrentTest);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.upDownTestCount);
            this.Controls.Add(this.chkBoxRepeatTest);
            this.Controls.Add(this.btnSaveResults);
            this.Controls.Add(this.btnSaveTest);
            this.Controls.Add(this.btnLoadTest);
            this.Controls.Add(this.btnRunTest);
            this.Controls.Add(this.dataGridView);
            this.Name = "InterfaceTestForm";
            this.Text = "Source Interface Test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InterfaceTestForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownTestCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Button btnRunTest;
        private System.Windows.Forms.Button btnLoadTest;
        private System.Windows.Forms.Button btnSaveTest;
        private System.Windows.Forms.Button btnSaveResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column6;
        private System.Windows.Forms.CheckBox chkBoxRepeatTest;
        private System.Windows.Forms.NumericUpDown upDownTestCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCurrentTest;
        private System.Windows.Forms.Label lblTestsPassed;
        private System.Windows.Forms.Label lblTestsFailed;
        private System.Windows.Forms.Label lblTestDuration;
    }
}
