namespace CheckViewer
{
    partial class LicenseEntry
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
            this.licenseLabel = new System.Windows.Forms.Label();
            this.license1TextBox = new System.Windows.Forms.TextBox();
            this.license2TextBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // licenseLabel
            // 
            this.licenseLabel.AutoSize = true;
            this.licenseLabel.Location = new System.Drawing.Point(12, 12);
            this.licenseLabel.Name = "licenseLabel";
            this.licenseLabel.Text = "License Key (two parts):";
            // 
            // license1TextBox
            // 
            this.license1TextBox.Location = new System.Drawing.Point(12, 32);
            this.license1TextBox.Name = "license1TextBox";
            this.license1TextBox.Size = new System.Drawing.Size(330, 20);
            this.license1TextBox.TabIndex = 0;
            // 
            // license2TextBox
            // 
            this.license2TextBox.Location = new System.Drawing.Point(12, 58);
            this.license2TextBox.Name = "license2TextBox";
            this.license2TextBox.Size = new System.Drawing.Size(330, 20);
            this.license2TextBox.TabIndex = 1;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(267, 88);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // LicenseEntry
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 123);
            this.Controls.Add(this.licenseLabel);
            this.Controls.Add(this.license1TextBox);
            this.Controls.Add(this.license2TextBox);
            this.Controls.Add(this.saveButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "License Entry";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label licenseLabel;
        private System.Windows.Forms.TextBox license1TextBox;
        private System.Windows.Forms.TextBox license2TextBox;
        private System.Windows.Forms.Button saveButton;
    }
}
