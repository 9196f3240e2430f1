namespace CheckViewer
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
            this.searchButton = new System.Windows.Forms.Button();
            this.checkNumberTextBox = new System.Windows.Forms.TextBox();
            this.checkNumberLabel = new System.Windows.Forms.Label();
            this.checkDetailView = new System.Windows.Forms.DataGridView();
            this.checkNumbersView = new System.Windows.Forms.DataGridView();
            this.checkLabel = new System.Windows.Forms.Label();
            this.searchGroupBox = new System.Windows.Forms.GroupBox();
            this.tableNumberCheckBox = new System.Windows.Forms.CheckBox();
            this.tableNumberTextBox = new System.Windows.Forms.TextBox();
            this.tableNumberLabel = new System.Windows.Forms.Label();
            this.employeeFirstNameCheckBox = new System.Windows.Forms.CheckBox();
            this.employeeFirstNameTextBox = new System.Windows.Forms.TextBox();
            this.employeeFirstNameLabel = new System.Windows.Forms.Label();
            this.employeeLastnameCheckBox = new System.Windows.Forms.CheckBox();
            this.employeeLastNameTextBox = new System.Windows.Forms.TextBox();
            this.employeeLastNameLabel = new System.Windows.Forms.Label();
            this.businessDatePicker = new System.Windows.Forms.DateTimePicker();
            this.businessDateCheckBox = new System.Windows.Forms.CheckBox();
            this.businessDateLabel = new System.Windows.Forms.Label();
            this.employeeNumCheckBox = new System.Windows.Forms.CheckBox();
            this.employeeNumTextBox = new System.Windows.Forms.TextBox();
            this.employeeNumLabel = new System.Windows.Forms.Label();
            this.checkNumCheckBox = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkDetailLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.checkDetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNumbersView)).BeginInit();
            this.searchGroupBox.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(175, 85);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(100, 23);
            this.searchButton.TabIndex = 4;
            this.searchButton.Text = "Search";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // checkNumberTextBox
            // 
            this.checkNumberTextBox.Location = new System.Drawing.Point(106, 17);
            this.checkNumberTextBox.MaxLength = 4;
            this.checkNumberTextBox.Name = "checkNumberTextBox";
            this.checkNumberTextBox.Size = new System.Drawing.Size(61, 20);
            this.checkNumberTextBox.TabIndex = 5;
            this.checkNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.checkNumberTextBox_KeyPress);
            // 
            // checkNumberLabel
            // 
            this.checkNumberLabel.AutoSize = true;
            this.checkNumberLabel.Location = new System.Drawing.Point(26, 20);
            this.checkNumberLabel.Name = "checkNumberLabel";
            this.checkNumberLabel.Size = new System.Drawing.Size(81, 13);
            this.checkNumberLabel.TabIndex = 6;
            this.checkNumberLabel.Text = "Check Number:";
            // 
            // checkDetailView
            // 
            this.checkDetailView.AllowUserToAddRows = false;
            this.checkDetailView.AllowUserToDeleteRows = false;
            this.checkDetailView.AllowUserToResizeColumns = false;
            this.checkDetailView.AllowUserToResizeRows = false;
            this.checkDetailView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.checkDetailView.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.checkDetailView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.checkDetailView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.checkDetailView.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.checkDetailView.Location = new System.Drawing.Point(377, 167);
            this.checkDetailView.Name = "checkDetailView";
            this.checkDetailView.ReadOnly = true;
            this.checkDetailView.RowHeadersVisible = false;
            this.checkDetailView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.checkDetailView.Size = new System.Drawing.Size(360, 361);
            this.checkDetailView.TabIndex = 0;
            this.checkDetailView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.checkDetailView_CellClick);
            // 
            // checkNumbersView
            // 
            this.checkNumbersView.AllowUserToAddRows = false;
            this.checkNumbersView.AllowUserToDeleteRows = false;
            this.checkNumbersView.AllowUserToResizeColumns = false;
            this.checkNumbersView.AllowUserToResizeRows = false;
            this.checkNumbersView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.checkNumbersView.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.checkNumbersView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.checkNumbersView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.checkNumbersView.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.checkNumbersView.Location = new System.Drawing.Point(11, 167);
            this.checkNumbersView.Name = "checkNumbersView";
            this.checkNumbersView.ReadOnly = true;
            this.checkNumbersView.RowHeadersVisible = false;
            this.checkNumbersView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.checkNumbersView.Size = new System.Drawing.Size(360, 361);
            this.checkNumbersView.TabIndex = 7;
            this.checkNumbersView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.checkNumbersView_CellClick);
            // 
            // checkLabel
            // 
            this.checkLabel.AutoSize = true;
            this.checkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkLabel.Location = new System.Drawing.Point(152, 148);
            this.checkLabel.Name = "checkLabel";
            this.checkLabel.Size = new System.Drawing.Size(59, 16);
            this.checkLabel.TabIndex = 8;
            this.checkLabel.Text = "Checks";
            // 
            // searchGroupBox
            // 
            this.searchGroupBox.Controls.Add(this.tableNumberCheckBox);
            this.searchGroupBox.Controls.Add(this.tableNumberTextBox);
            this.searchGroupBox.Controls.Add(this.tableNumberLabel);
            this.searchGroupBox.Controls.Add(this.employeeFirstNameCheckBox);
            this.searchGroupBox.Controls.Add(this.employeeFirstNameTextBox);
            this.searchGroupBox.Controls.Add(this.employeeFirstNameLabel);
            this.searchGroupBox.Controls.Add(this.employeeLastnameCheckBox);
            this.searchGroupBox.Controls.Add(this.employeeLastNameTextBox);
            this.searchGroupBox.Controls.Add(this.employeeLastNameLabel);
            this.searchGroupBox.Controls.Add(this.businessDatePicker);
            this.searchGroupBox.Controls.Add(this.businessDateCheckBox);
            this.searchGroupBox.Controls.Add(this.businessDateLabel);
            this.searchGroupBox.Controls.Add(this.employeeNumCheckBox);
            this.searchGroupBox.Controls.Add(this.employeeNumTextBox);
            this.searchGroupBox.Controls.Add(this.employeeNumLabel);
            this.searchGroupBox.Controls.Add(this.checkNumCheckBox);
            this.searchGroupBox.Controls.Add(this.checkNumberTextBox);
            this.searchGroupBox.Controls.Add(this.checkNumberLabel);
            this.searchGroupBox.Controls.Add(this.searchButton);
            this.searchGroupBox.Location = new System.Drawing.Point(132, 27);
            this.searchGroupBox.Name = "searchGroupBox";
            this.searchGroupBox.Size = new System.Drawing.Size(479, 114);
            this.searchGroupBox.TabIndex = 11;
            this.searchGroupBox.TabStop = false;
            this.searchGroupBox.Text = "Search By:";
            // 
            // tableNumberCheckBox
            // 
            this.tableNumberCheckBox.AutoSize = true;
            this.tableNumberCheckBox.Location = new System.Drawing.Point(11, 41);
            this.tableNumberCheckBox.Name = "tableNumberCheckBox";
            this.tableNumberCheckBox.Size = new System.Drawing.Size(15, 14);
            this.tableNumberCheckBox.TabIndex = 23;
            this.tableNumberCheckBox.UseVisualStyleBackColor = true;
            // 
            // tableNumberTextBox
            // 
            this.tableNumberTextBox.Location = new System.Drawing.Point(106, 38);
            this.tableNumberTextBox.MaxLength = 4;
            this.tableNumberTextBox.Name = "tableNumberTextBox";
            this.tableNumberTextBox.Size = new System.Drawing.Size(61, 20);
            this.tableNumberTextBox.TabIndex = 21;
            // 
            // tableNumberLabel
            // 
            this.tableNumberLabel.AutoSize = true;
            this.tableNumberLabel.Location = new System.Drawing.Point(26, 41);
            this.tableNumberLabel.Name = "tableNumberLabel";
            this.tableNumberLabel.Size = new System.Drawing.Size(77, 13);
            this.tableNumberLabel.TabIndex = 22;
            this.tableNumberLabel.Text = "Table Number:";
            // 
            // employeeFirstNameCheckBox
            // 
            this.employeeFirstNameCheckBox.AutoSize = true;
            this.employeeFirstNameCheckBox.Location = new System.Drawing.Point(260, 41);
            this.employeeFirstNameCheckBox.Name = "employeeFirstNameCheckBox";
            this.employeeFirstNameCheckBox.Size = new System.Drawing.Size(15, 14);
            this.employeeFirstNameCheckBox.TabIndex = 20;
            this.employeeFirstNameCheckBox.UseVisualStyleBackColor = true;
            this.employeeFirstNameCheckBox.CheckedChanged += new System.EventHandler(this.employeeFirstNameCheckBox_CheckedChanged);
            // 
            // employeeFirstNameTextBox
            // 
            this.employeeFirstNameTextBox.Location = new System.Drawing.Point(363, 38);
            this.employeeFirstNameTextBox.MaxLength = 30;
            this.employeeFirstNameTextBox.Name = "employeeFirstNameTextBox";
            this.employeeFirstNameTextBox.Size = new System.Drawing.Size(85, 20);
            this.employeeFirstNameTextBox.TabIndex = 18;
            // 
            // employeeFirstNameLabel
            // 
            this.employeeFirstNameLabel.AutoSize = true;
            this.employeeFirstNameLabel.Location = new System.Drawing.Point(275, 41);
            this.employeeFirstNameLabel.Name = "employeeFirstNameLabel";
            this.employeeFirstNameLabel.Size = new System.Drawing.Size(60, 13);
            this.employeeFirstNameLabel.TabIndex = 19;
            this.employeeFirstNameLabel.Text = "First Name:";
            // 
            // employeeLastnameCheckBox
            // 
            this.employeeLastnameCheckBox.AutoSize = true;
            this.employeeLastnameCheckBox.Location = new System.Drawing.Point(260, 62);
            this.employeeLastnameCheckBox.Name = "employeeLastnameCheckBox";
            this.employeeLastnameCheckBox.Size = new System.Drawing.Size(15, 14);
            this.employeeLastnameCheckBox.TabIndex = 17;
            this.employeeLastnameCheckBox.UseVisualStyleBackColor = true;
            this.employeeLastnameCheckBox.CheckedChanged += new System.EventHandler(this.employeeLastnameCheckBox_CheckedChanged);
            // 
            // employeeLastNameTextBox
            // 
            this.employeeLastNameTextBox.Location = new System.Drawing.Point(363, 59);
            this.employeeLastNameTextBox.MaxLength = 30;
            this.employeeLastNameTextBox.Name = "employeeLastNameTextBox";
            this.employeeLastNameTextBox.Size = new System.Drawing.Size(110, 20);
            this.employeeLastNameTextBox.TabIndex = 15;
            // 
            // employeeLastNameLabel
            // 
            this.employeeLastNameLabel.AutoSize = true;
            this.employeeLastNameLabel.Location = new System.Drawing.Point(275, 62);
            this.employeeLastNameLabel.Name = "employeeLastNameLabel";
            this.employeeLastNameLabel.Size = new System.Drawing.Size(61, 13);
            this.employeeLastNameLabel.TabIndex = 16;
            this.employeeLastNameLabel.Text = "Last Name:";
            // 
            // businessDatePicker
            // 
            this.businessDatePicker.CustomFormat = "yyyy\'/\'MM\'/\'dd";
            this.businessDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.businessDatePicker.Location = new System.Drawing.Point(106, 59);
            this.businessDatePicker.MinDate = new System.DateTime(2010, 1, 1, 0, 0, 0, 0);
            this.businessDatePicker.Name = "businessDatePicker";
            this.businessDatePicker.Size = new System.Drawing.Size(89, 20);
            this.businessDatePicker.TabIndex = 14;
            this.businessDatePicker.Value = new System.DateTime(2012, 6, 16, 19, 28, 0, 0);
            // 
            // businessDateCheckBox
            // 
            this.businessDateCheckBox.AutoSize = true;
            this.businessDateCheckBox.Location = new System.Drawing.Point(11, 62);
            this.businessDateCheckBox.Name = "businessDateCheckBox";
            this.businessDateCheckBox.Size = new System.Drawing.Size(15, 14);
            this.businessDateCheckBox.TabIndex = 13;
            this.businessDateCheckBox.UseVisualStyleBackColor = true;
            this.businessDateCheckBox.CheckedChanged += new System.EventHandler(this.businessDateCheckBox_CheckedChanged);
            // 
            // businessDateLabel
            // 
            this.businessDateLabel.AutoSize = true;
            this.businessDateLabel.Location = new System.Drawing.Point(26, 62);
            this.businessDateLabel.Name = "businessDateLabel";
            this.businessDateLabel.Size = new System.Drawing.Size(78, 13);
            this.businessDateLabel.TabIndex = 12;
            this.businessDateLabel.Text = "Business Date:";
            // 
            // employeeNumCheckBox
            // 
            this.employeeNumCheckBox.AutoSize = true;
            this.employeeNumCheckBox.Location = new System.Drawing.Point(260, 20);
            this.employeeNumCheckBox.Name = "employeeNumCheckBox";
            this.employeeNumCheckBox.Size = new System.Drawing.Size(15, 14);
            this.employeeNumCheckBox.TabIndex = 10;
            this.employeeNumCheckBox.UseVisualStyleBackColor = true;
            this.employeeNumCheckBox.CheckedChanged += new System.EventHandler(this.employeeNumCheckBox_CheckedChanged);
            // 
            // employeeNumTextBox
            // 
            this.employeeNumTextBox.Location = new System.Drawing.Point(363, 17);
            this.employeeNumTextBox.MaxLength = 20;
            this.employeeNumTextBox.Name = "employeeNumTextBox";
            this.employeeNumTextBox.Size = new System.Drawing.Size(61, 20);
            this.employeeNumTextBox.TabIndex = 8;
            this.employeeNumTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.employeeNumTextBox_KeyPress);
            // 
            // employeeNumLabel
            // 
            this.employeeNumLabel.AutoSize = true;
            this.employeeNumLabel.Location = new System.Drawing.Point(275, 20);
            this.employeeNumLabel.Name = "employeeNumLabel";
            this.employeeNumLabel.Size = new System.Drawing.Size(81, 13);
            this.employeeNumLabel.TabIndex = 9;
            this.employeeNumLabel.Text = "Employee Num:";
            // 
            // checkNumCheckBox
            // 
            this.checkNumCheckBox.AutoSize = true;
            this.checkNumCheckBox.Location = new System.Drawing.Point(11, 20);
            this.checkNumCheckBox.Name = "checkNumCheckBox";
            this.checkNumCheckBox.Size = new System.Drawing.Size(15, 14);
            this.checkNumCheckBox.TabIndex = 7;
            this.checkNumCheckBox.UseVisualStyleBackColor = true;
            this.checkNumCheckBox.CheckedChanged += new System.EventHandler(this.checkNumCheckBox_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(748, 24);
            this.menuStrip1.TabIndex = 12;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.updateLicenseToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // updateLicenseToolStripMenuItem
            // 
            this.updateLicenseToolStripMenuItem.Enabled = false;
            this.updateLicenseToolStripMenuItem.Name = "updateLicenseToolStripMenuItem";
            this.updateLicenseToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.updateLicenseToolStripMenuItem.Text = "Update License";
            this.updateLicenseToolStripMenuItem.Click += new System.EventHandler(this.updateLicenseToolStripMenuItem_Click);
            // 
            // checkDetailLabel
            // 
            this.checkDetailLabel.AutoSize = true;
            this.checkDetailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDetailLabel.Location = new System.Drawing.Point(515, 148);
            this.checkDetailLabel.Name = "checkDetailLabel";
            this.checkDetailLabel.Size = new System.Drawing.Size(96, 16);
            this.checkDetailLabel.TabIndex = 13;
            this.checkDetailLabel.Text = "Check Detail";
            // 
            // MainForm
            // 
            this.AcceptButton = this.searchButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 535);
            this.Controls.Add(this.checkDetailLabel);
            this.Controls.Add(this.checkLabel);
            this.Controls.Add(this.checkNumbersView);
            this.Controls.Add(this.checkDetailView);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.searchGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POS Check Viewer";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNumbersView)).EndInit();
            this.searchGroupBox.ResumeLayout(false);
            this.searchGroupBox.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.TextBox checkNumberTextBox;
        private System.Windows.Forms.Label checkNumberLabel;
        private System.Windows.Forms.DataGridView checkDetailView;
        private System.Windows.Forms.DataGridView checkNumbersView;
        private System.Windows.Forms.Label checkLabel;
        private System.Windows.Forms.GroupBox searchGroupBox;
        private System.Windows.Forms.CheckBox checkNumCheckBox;
        private System.Windows.Forms.CheckBox businessDateCheckBox;
        private System.Windows.Forms.Label businessDateLabel;
        private System.Windows.Forms.CheckBox employeeNumCheckBox;
        private System.Windows.Forms.TextBox employeeNumTextBox;
        private System.Windows.Forms.Label employeeNumLabel;
        private System.Windows.Forms.DateTimePicker businessDatePicker;
        private System.Windows.Forms.CheckBox employeeFirstNameCheckBox;
        private System.Windows.Forms.TextBox employeeFirstNameTextBox;
        private System.Windows.Forms.Label employeeFirstNameLabel;
        private System.Windows.Forms.CheckBox employeeLastnameCheckBox;
        private System.Windows.Forms.TextBox employeeLastNameTextBox;
        private System.Windows.Forms.Label employeeLastNameLabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Label checkDetailLabel;
        private System.Windows.Forms.ToolStripMenuItem updateLicenseToolStripMenuItem;
        private System.Windows.Forms.CheckBox tableNumberCheckBox;
        private System.Windows.Forms.TextBox tableNumberTextBox;
        private System.Windows.Forms.Label tableNumberLabel;
    }
}
