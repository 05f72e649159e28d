using System;
using System.Windows.Forms;

namespace TalsaNex
{
    /// <summary>
    /// Help > About: the program's name, version, company and copyright, as MainForm read them
    /// from the assembly.
    /// </summary>
    public class AboutForm : Form
    {
        public AboutForm(MainForm mainForm)
        {
            // Must run first, because the labels stay null until this creates them.
            InitializeComponent();

            Text = string.Format("About {0}", mainForm.Title);
            labelTitle.Text = string.Format("{0} {1}", mainForm.Title, mainForm.Description);
            labelVersion.Text = string.Format("Version {0}", mainForm.Version);
            labelCompany.Text = mainForm.Company;
            labelCopyright.Text = mainForm.Copyright;
        }

        #region Windows Form Designer Generated Code

        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelCompany = new System.Windows.Forms.Label();
            this.labelCopyright = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(12, 15);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(296, 20);
            this.labelTitle.TabIndex = 0;
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(12, 42);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(296, 18);
            this.labelVersion.TabIndex = 1;
            // 
            // labelCompany
            // 
            this.labelCompany.Location = new System.Drawing.Point(12, 64);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new System.Drawing.Size(296, 18);
            this.labelCompany.TabIndex = 2;
            // 
            // labelCopyright
            // 
            this.labelCopyright.Location = new System.Drawing.Point(12, 86);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(296, 18);
            this.labelCopyright.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(233, 115);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // AboutForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 150);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelCompany);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion

        private Label labelTitle;
        private Label labelVersion;
        private Label labelCompany;
        private Label labelCopyright;
        private Button btnOK;
    }
}
