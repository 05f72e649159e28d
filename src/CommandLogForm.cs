using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalsaNex
{
    /// <summary>
    /// Shows the commands sent to the source with their responses, as MainForm logs them.
    /// </summary>
    public class CommandLogForm : Form
    {
        MainForm mainForm = null;

        /// <summary>
        /// Lines logged since the last UpdateDisplay. AddLogMessage is also called from the
        /// interface test script's worker thread, so the lines are only kept here and the text box
        /// is written on the UI thread.
        /// </summary>
        List<string> newMessages = new List<string>();

        public CommandLogForm(MainForm parentForm)
        {
            InitializeComponent();

            mainForm = parentForm;
            newMessages.AddRange(mainForm.GetCommandLog());
            UpdateDisplay();
        }

        public void AddLogMessage(string message)
        {
            lock (newMessages)
                newMessages.Add(message);
        }

        public void UpdateDisplay()
        {
            lock (newMessages)
            {
                foreach (string message in newMessages)
                {
                    textBoxLog.AppendText(message);
                    textBoxLog.AppendText(Environment.NewLine);
                }
                newMessages.Clear();
            }
        }

        private void CommandLogForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainForm.CommandLogFormClosed();
        }

        #region Windows Form Designer Generated Code

        private void InitializeComponent()
        {
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxLog
            // 
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.TabIndex = 0;
            this.textBoxLog.WordWrap = false;
            // 
            // CommandLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.textBoxLog);
            this.Name = "CommandLogForm";
            this.Text = "Command Log";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CommandLogForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TextBox textBoxLog;
    }
}
