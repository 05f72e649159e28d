using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaNex {

    partial class SelectSerialPortForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.comboBoxSerialPorts = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnTestPort = new System.Windows.Forms.Button();
            this.labelTestResults = new System.Windows.Forms.Label();
            this.chkBoxHandshaking = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // comboBoxSerialPorts
            // 
            this.comboBoxSerialPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialPorts.FormattingEnabled = true;
            this.comboBoxSerialPorts.Location = new System.Drawing.Point(17, 17);
            this.comboBoxSerialPorts.Name = "comboBoxSerialPorts";
            this.comboBoxSerialPorts.Size = new System.Drawing.Size(141, 21);
            this.comboBoxSerialPorts.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(38, 123);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(149, 123);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnTestPort
            // 
            this.btnTestPort.Location = new System.Drawing.Point(174, 16);
            this.btnTestPort.Name = "btnTestPort";
            this.btnTestPort.Size = new System.Drawing.Size(75, 23);
            this.btnTestPort.TabIndex = 3;
            this.btnTestPort.Text = "Test Port";
            this.btnTestPort.UseVisualStyleBackColor = true;
            this.btnTestPort.Click += new System.EventHandler(this.TestPort_Click);
            // 
            // labelTestResults
            // 
            this.labelTestResults.AutoSize = true;
            this.labelTestResults.Location = new System.Drawing.Point(19, 91);
            this.labelTestResults.Name = "labelTestResults";
            this.labelTestResults.Size = new System.Drawing.Size(123, 13);
            this.labelTestResults.TabIndex = 4;
            this.labelTestResults.Text = "(Serial Port Test Results)";
            // 
            // chkBoxHandshaking
            // 
            this.chkBoxHandshaking.AutoSize = true;
            this.chkBoxHandshaking.Checked = true;
            this.chkBoxHandshaking.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxHandshaking.Location = new System.Drawing.Point(20, 55);
            this.chkBoxHandshaking.Name = "chkBoxHandshaking";
            this.chkBoxHandshaking.Size = new System.Drawing.Size(140, 17);
            this.chkBoxHandshaking.TabIndex = 5;
            this.chkBoxHandshaking.Text = "RTS/CTS Handshaking";
            this.chkBoxHandshaking.UseVisualStyleBackColor = true;
            // 
            // SelectSerialPortForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 158);
            this.Controls.Add(this.chkBoxHandshaking);
            this.Controls.Add(this.labelTestResults);
            this.Controls.Add(this.btnTestPort);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.comboBoxSerialPorts);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectSerialPortForm";
            this.Text = "Select Serial Port";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxSerialPorts;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private Button btnTestPort;
        private Label labelTestResults;
        private CheckBox chkBoxHandshaking;
    }
}
