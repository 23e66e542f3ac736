namespace RegEx_Validator
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegEx_Validator.frmMain));
            this.tbMain = new System.Windows.Forms.TabControl();
            this.tbTests = new System.Windows.Forms.TabPage();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.chkMultiline = new System.Windows.Forms.CheckBox();
            this.chkComments = new System.Windows.Forms.CheckBox();
            this.chkCase = new System.Windows.Forms.CheckBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.lblRegEx = new System.Windows.Forms.Label();
            this.grpMultiple = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lnkClearMultiple = new System.Windows.Forms.LinkLabel();
            this.btnLoadFile = new System.Windows.Forms.Button();
            this.btnShowEntry = new System.Windows.Forms.Button();
            this.txtRegEx = new System.Windows.Forms.TextBox();
            this.grpSingle = new System.Windows.Forms.GroupBox();
            this.lnkClearSingle = new System.Windows.Forms.LinkLabel();
            this.lblTest = new System.Windows.Forms.Label();
            this.txtTest = new System.Windows.Forms.TextBox();
            this.tbResults = new System.Windows.Forms.TabPage();
            this.btnViewNonMatches = new System.Windows.Forms.Button();
            this.btnViewMatches = new System.Windows.Forms.Button();
            this.btnStopTesting = new System.Windows.Forms.Button();
            this.txtResults = new System.Windows.Forms.RichTextBox();
            this.btnSaveResults = new System.Windows.Forms.Button();
            this.dlgOpenTextFile = new System.Windows.Forms.OpenFileDialog();
            this.statusbarMain = new System.Windows.Forms.StatusStrip();
            this.tsStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.dlgSaveResults = new System.Windows.Forms.SaveFileDialog();
            this.tbMain.SuspendLayout();
            this.tbTests.SuspendLayout();
            this.grpOptions.SuspendLayout();
            this.grpMultiple.SuspendLayout();
            this.grpSingle.SuspendLayout();
            this.tbResults.SuspendLayout();
            this.statusbarMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbMain
            // 
            this.tbMain.Controls.Add(this.tbTests);
            this.tbMain.Controls.Add(this.tbResults);
            this.tbMain.Location = new System.Drawing.Point(12, 12);
            this.tbMain.Name = "tbMain";
            this.tbMain.SelectedIndex = 0;
            this.tbMain.Size = new System.Drawing.Size(516, 354);
            this.tbMain.TabIndex = 5;
            // 
            // tbTests
            // 
            this.tbTests.Controls.Add(this.grpOptions);
            this.tbTests.Controls.Add(this.btnTest);
            this.tbTests.Controls.Add(this.lblRegEx);
            this.tbTests.Controls.Add(this.grpMultiple);
            this.tbTests.Controls.Add(this.txtRegEx);
            this.tbTests.Controls.Add(this.grpSingle);
            this.tbTests.Location = new System.Drawing.Point(4, 22);
            this.tbTests.Name = "tbTests";
            this.tbTests.Padding = new System.Windows.Forms.Padding(3);
            this.tbTests.Size = new System.Drawing.Size(508, 328);
            this.tbTests.TabIndex = 0;
            this.tbTests.Text = "Tests";
            this.tbTests.UseVisualStyleBackColor = true;
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.chkMultiline);
            this.grpOptions.Controls.Add(this.chkComments);
            this.grpOptions.Controls.Add(this.chkCase);
            this.grpOptions.Location = new System.Drawing.Point(6, 237);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(496, 48);
            this.grpOptions.TabIndex = 15;
            this.grpOptions.TabStop = false;
            this.grpOptions.Text = "Options";
            // 
            // chkMultiline
            // 
            this.chkMultiline.AutoSize = true;
            this.chkMultiline.Location = new System.Drawing.Point(234, 19);
            this.chkMultiline.Name = "chkMultiline";
            this.chkMultiline.Size = new System.Drawing.Size(64, 17);
            this.chkMultiline.TabIndex = 2;
            this.chkMultiline.Text = "Multiline";
            this.chkMultiline.UseVisualStyleBackColor = true;
            // 
            // chkComments
            // 
            this.chkComments.AutoSize = true;
            this.chkComments.Location = new System.Drawing.Point(125, 19);
            this.chkComments.Name = "chkComments";
            this.chkComments.Size = new System.Drawing.Size(103, 17);
            this.chkComments.TabIndex = 1;
            this.chkComments.Text = "Allow Comments";
            this.chkComments.UseVisualStyleBackColor = true;
            // 
            // chkCase
            // 
            this.chkCase.AutoSize = true;
            this.chkCase.Location = new System.Drawing.Point(16, 19);
            this.chkCase.Name = "chkCase";
            this.chkCase.Size = new System.Drawing.Size(103, 17);
            this.chkCase.TabIndex = 0;
            this.chkCase.Text = "Case Insensitive";
            this.chkCase.UseVisualStyleBackColor = true;
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(427, 298);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.TabIndex = 13;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // lblRegEx
            // 
            this.lblRegEx.AutoSize = true;
            this.lblRegEx.Location = new System.Drawing.Point(190, 16);
            this.lblRegEx.Name = "lblRegEx";
            this.lblRegEx.Size = new System.Drawing.Size(98, 13);
            this.lblRegEx.TabIndex = 14;
            this.lblRegEx.Text = "Regular Expression";
            // 
            // grpMultiple
            // 
            this.grpMultiple.Controls.Add(this.label2);
            this.grpMultiple.Controls.Add(this.label1);
            this.grpMultiple.Controls.Add(this.lnkClearMultiple);
            this.grpMultiple.Controls.Add(this.btnLoadFile);
            this.grpMultiple.Controls.Add(this.btnShowEntry);
            this.grpMultiple.Location = new System.Drawing.Point(6, 156);
            this.grpMultiple.Name = "grpMultiple";
            this.grpMultiple.Size = new System.Drawing.Size(496, 67);
            this.grpMultiple.TabIndex = 12;
            this.grpMultiple.TabStop = false;
            this.grpMultiple.Text = "Multiple Tests                       ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Load Expressions From File";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Manually Enter Expressions";
            // 
            // lnkClearMultiple
            // 
            this.lnkClearMultiple.AutoSize = true;
            this.lnkClearMultiple.Location = new System.Drawing.Point(80, 0);
            this.lnkClearMultiple.Name = "lnkClearMultiple";
            this.lnkClearMultiple.Size = new System.Drawing.Size(63, 13);
            this.lnkClearMultiple.TabIndex = 8;
            this.lnkClearMultiple.TabStop = true;
            this.lnkClearMultiple.Text = "(Clear Data)";
            this.lnkClearMultiple.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearMultiple_LinkClicked);
            // 
            // btnLoadFile
            // 
            this.btnLoadFile.Location = new System.Drawing.Point(391, 28);
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.Size = new System.Drawing.Size(37, 23);
            this.btnLoadFile.TabIndex = 7;
            this.btnLoadFile.Text = "...";
            this.btnLoadFile.UseVisualStyleBackColor = true;
            this.btnLoadFile.Click += new System.EventHandler(this.btnLoadFile_Click);
            // 
            // btnShowEntry
            // 
            this.btnShowEntry.Location = new System.Drawing.Point(176, 28);
            this.btnShowEntry.Name = "btnShowEntry";
            this.btnShowEntry.Size = new System.Drawing.Size(37, 23);
            this.btnShowEntry.TabIndex = 6;
            this.btnShowEntry.Text = "...";
            this.btnShowEntry.UseVisualStyleBackColor = true;
            this.btnShowEntry.Click += new System.EventHandler(this.btnShowEntry_Click);
            // 
            // txtRegEx
            // 
            this.txtRegEx.Location = new System.Drawing.Point(42, 32);
            this.txtRegEx.Name = "txtRegEx";
            this.txtRegEx.Size = new System.Drawing.Size(430, 20);
            this.txtRegEx.TabIndex = 11;
            this.txtRegEx.TextChanged += new System.EventHandler(this.txtRegEx_TextChanged);
            // 
            // grpSingle
            // 
            this.grpSingle.Controls.Add(this.lnkClearSingle);
            this.grpSingle.Controls.Add(this.lblTest);
            this.grpSingle.Controls.Add(this.txtTest);
            this.grpSingle.Location = new System.Drawing.Point(6, 73);
            this.grpSingle.Name = "grpSingle";
            this.grpSingle.Size = new System.Drawing.Size(496, 69);
            this.grpSingle.TabIndex = 11;
            this.grpSingle.TabStop = false;
            this.grpSingle.Text = "Single Test                        ";
            // 
            // lnkClearSingle
            // 
            this.lnkClearSingle.AutoSize = true;
            this.lnkClearSingle.Location = new System.Drawing.Point(70, 0);
            this.lnkClearSingle.Name = "lnkClearSingle";
            this.lnkClearSingle.Size = new System.Drawing.Size(63, 13);
            this.lnkClearSingle.TabIndex = 16;
            this.lnkClearSingle.TabStop = true;
            this.lnkClearSingle.Text = "(Clear Data)";
            this.lnkClearSingle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearSingle_LinkClicked);
            // 
            // lblTest
            // 
            this.lblTest.AutoSize = true;
            this.lblTest.Location = new System.Drawing.Point(13, 32);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(77, 13);
            this.lblTest.TabIndex = 15;
            this.lblTest.Text = "String To Test:";
            // 
            // txtTest
            // 
            this.txtTest.Location = new System.Drawing.Point(120, 29);
            this.txtTest.Name = "txtTest";
            this.txtTest.Size = new System.Drawing.Size(265, 20);
            this.txtTest.TabIndex = 12;
            // 
            // tbResults
            // 
            this.tbResults.Controls.Add(this.btnViewNonMatches);
            this.tbResults.Controls.Add(this.btnViewMatches);
            this.tbResults.Controls.Add(this.btnStopTesting);
            this.tbResults.Controls.Add(this.txtResults);
            this.tbResults.Controls.Add(this.btnSaveResults);
            this.tbResults.Location = new System.Drawing.Point(4, 22);
            this.tbResults.Name = "tbResults";
            this.tbResults.Padding = new System.Windows.Forms.Padding(3);
            this.tbResults.Size = new System.Drawing.Size(508, 328);
            this.tbResults.TabIndex = 1;
            this.tbResults.Text = "Results";
            this.tbResults.UseVisualStyleBackColor = true;
            // 
            // btnViewNonMatches
            // 
            this.btnViewNonMatches.Enabled = false;
            this.btnViewNonMatches.Location = new System.Drawing.Point(273, 298);
            this.btnViewNonMatches.Name = "btnViewNonMatches";
            this.btnViewNonMatches.Size = new System.Drawing.Size(108, 23);
            this.btnViewNonMatches.TabIndex = 5;
            this.btnViewNonMatches.Text = "View Non-Matches";
            this.btnViewNonMatches.UseVisualStyleBackColor = true;
            this.btnViewNonMatches.Visible = false;
            this.btnViewNonMatches.Click += new System.EventHandler(this.btnViewNonMatches_Click);
            // 
            // btnViewMatches
            // 
            this.btnViewMatches.Enabled = false;
            this.btnViewMatches.Location = new System.Drawing.Point(159, 298);
            this.btnViewMatches.Name = "btnViewMatches";
            this.btnViewMatches.Size = new System.Drawing.Size(108, 23);
            this.btnViewMatches.TabIndex = 4;
            this.btnViewMatches.Text = "View Matches";
            this.btnViewMatches.UseVisualStyleBackColor = true;
            this.btnViewMatches.Visible = false;
            this.btnViewMatches.Click += new System.EventHandler(this.btnViewMatches_Click);
            // 
            // btnStopTesting
            // 
            this.btnStopTesting.Enabled = false;
            this.btnStopTesting.Location = new System.Drawing.Point(19, 298);
            this.btnStopTesting.Name = "btnStopTesting";
            this.btnStopTesting.Size = new System.Drawing.Size(89, 23);
            this.btnStopTesting.TabIndex = 3;
            this.btnStopTesting.Text = "Stop Testing";
            this.btnStopTesting.UseVisualStyleBackColor = true;
            this.btnStopTesting.Visible = false;
            this.btnStopTesting.Click += new System.EventHandler(this.btnStopTesting_Click);
            // 
            // txtResults
            // 
            this.txtResults.BackColor = System.Drawing.SystemColors.Window;
            this.txtResults.DetectUrls = false;
            this.txtResults.Location = new System.Drawing.Point(6, 6);
            this.txtResults.Name = "txtResults";
            this.txtResults.ReadOnly = true;
            this.txtResults.Size = new System.Drawing.Size(496, 284);
            this.txtResults.TabIndex = 2;
            this.txtResults.Text = "";
            this.txtResults.WordWrap = false;
            // 
            // btnSaveResults
            // 
            this.btnSaveResults.Enabled = false;
            this.btnSaveResults.Location = new System.Drawing.Point(413, 298);
            this.btnSaveResults.Name = "btnSaveResults";
            this.btnSaveResults.Size = new System.Drawing.Size(89, 23);
            this.btnSaveResults.TabIndex = 1;
            this.btnSaveResults.Text = "Save To File...";
            this.btnSaveResults.UseVisualStyleBackColor = true;
            this.btnSaveResults.EnabledChanged += new System.EventHandler(this.btnSaveResults_EnabledChanged);
            this.btnSaveResults.Click += new System.EventHandler(this.btnSaveResults_Click);
            // 
            // dlgOpenTextFile
            // 
            this.dlgOpenTextFile.FileName = "*.txt";
            this.dlgOpenTextFile.Filter = "Text Files|*.txt";
            // 
            // statusbarMain
            // 
            this.statusbarMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatus});
            this.statusbarMain.Location = new System.Drawing.Point(0, 377);
            this.statusbarMain.Name = "statusbarMain";
            this.statusbarMain.Size = new System.Drawing.Size(538, 22);
            this.statusbarMain.SizingGrip = false;
            this.statusbarMain.TabIndex = 6;
            // 
            // tsStatus
            // 
            this.tsStatus.Name = "tsStatus";
            this.tsStatus.Size = new System.Drawing.Size(98, 17);
            this.tsStatus.Text = "Waiting For Tests";
            // 
            // dlgSaveResults
            // 
            this.dlgSaveResults.Filter = "Text Files|*.txt";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 399);
            this.Controls.Add(this.statusbarMain);
            this.Controls.Add(this.tbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Regular Expression Tester";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tbMain.ResumeLayout(false);
            this.tbTests.ResumeLayout(false);
            this.tbTests.PerformLayout();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.grpMultiple.ResumeLayout(false);
            this.grpMultiple.PerformLayout();
            this.grpSingle.ResumeLayout(false);
            this.grpSingle.PerformLayout();
            this.tbResults.ResumeLayout(false);
            this.statusbarMain.ResumeLayout(false);
            this.statusbarMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tbMain;
        private System.Windows.Forms.TabPage tbTests;
        private System.Windows.Forms.TabPage tbResults;
        private System.Windows.Forms.GroupBox grpMultiple;
        private System.Windows.Forms.Button btnLoadFile;
        private System.Windows.Forms.Button btnShowEntry;
        private System.Windows.Forms.GroupBox grpSingle;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Label lblTest;
        private System.Windows.Forms.Label lblRegEx;
        private System.Windows.Forms.TextBox txtTest;
        private System.Windows.Forms.TextBox txtRegEx;
        private System.Windows.Forms.OpenFileDialog dlgOpenTextFile;
        private System.Windows.Forms.Button btnSaveResults;
        private System.Windows.Forms.StatusStrip statusbarMain;
        private System.Windows.Forms.ToolStripStatusLabel tsStatus;
        private System.Windows.Forms.SaveFileDialog dlgSaveResults;
        private System.Windows.Forms.RichTextBox txtResults;
        private System.Windows.Forms.LinkLabel lnkClearMultiple;
        private System.Windows.Forms.LinkLabel lnkClearSingle;
        private System.Windows.Forms.Button btnStopTesting;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.CheckBox chkCase;
        private System.Windows.Forms.CheckBox chkMultiline;
        private System.Windows.Forms.CheckBox chkComments;
        private System.Windows.Forms.Button btnViewNonMatches;
        private System.Windows.Forms.Button btnViewMatches;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
