/*
 * Runs a typed regular expression against one string typed into the form and against the shared
 * line lists in Public, then shows each outcome on the Results tab. btnTest_Click validates the
 * pattern and calls RunTests, which builds the Regex and runs the single test on the UI thread. It
 * then starts RunMultipleTest on a worker thread, which sends its output back to the UI thread
 * through the delegates bound in frmMain_Load. Finished restores the controls, and the last
 * pattern is saved in the settings on close and reloaded on load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace RegEx_Validator
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Rebuilt by RunTests on each run and then read by RunMultipleTest on the worker thread,
        /// so it must be assigned before that thread starts.
        /// </summary>
        System.Text.RegularExpressions.Regex regExpression;
        /// <summary>
        /// These delegate fields stay null until frmMain_Load binds them, so RunMultipleTest relies
        /// on the form having loaded before a test starts.
        /// </summary>
        private delegate int GetTextLengthHandler();
        GetTextLengthHandler GetTextLength;
        private delegate void UpdateTextHandler(string text);
        UpdateTextHandler UpdateResults;
        UpdateTextHandler UpdateStatus;
        private delegate void FinishedHandler();
        FinishedHandler FinishThread;

        /// <summary>
        /// Holds only the most recent worker thread; each run with list items replaces it.
        /// </summary>
        Thread multipleTests;

        public frmMain()
        {
            InitializeComponent();
        }

        private void btnShowEntry_Click(object sender, EventArgs e)
        {
            frmManualEntry ME = new frmManualEntry();
            ME.ShowDialog();
        }

        /// <summary>
        /// Replaces the file list with every line of the chosen file, blank lines included, while
        /// Public.ManualExpressions is left as it was.
        /// </summary>
        private void btnLoadFile_Click(object sender, EventArgs e)
        {
            if (dlgOpenTextFile.ShowDialog() == DialogResult.OK)
            {
                // Cleared only after OK, so cancelling the dialog keeps the earlier file's items.
                Public.Expressions.Clear();
                StreamReader sr = new StreamReader(dlgOpenTextFile.FileName);

                while (!sr.EndOfStream)
                {
                    Public.Expressions.Add(sr.ReadLine());
                }
                sr.Close();
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            this.GetTextLength = new GetTextLengthHandler(this.GetResultsLength);
            this.UpdateResults = new UpdateTextHandler(this.UpdateResultsText);
            this.UpdateStatus = new UpdateTextHandler(this.UpdateStatusText);
            this.FinishThread = new FinishedHandler(this.Finished);

            // Restores the pattern that frmMain_FormClosing saved last time.
            txtRegEx.Text = RegEx_Validator.Properties.Settings.Default.Regex;
        }

        private void btnSaveResults_Click(object sender, EventArgs e)
        {
            // Any dialog result other than Cancel writes the file, one line per line of
            // txtResults.
            if (dlgSaveResults.ShowDialog() != DialogResult.Cancel)
            {
                StreamWriter sw = new StreamWriter(dlgSaveResults.FileName);
                foreach (string s in txtResults.Lines)
                {
                    sw.WriteLine(s);
                }
                sw.Close();
            }
        }

        /// <summary>
        /// A pattern that fails RegexHelper.ValidateExpression only turns the box red and keeps the
        /// Tests tab; txtRegEx_TextChanged clears that colour on the next edit.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            if (!RegexHelper.ValidateExpression(txtRegEx.Text))
            {
                txtRegEx.BackColor = Color.Red;
                return;
            }
            else
            {
                txtRegEx.BackColor = Color.LightGreen;
                tbMain.SelectedTab = tbResults;
                RunTests();
            }
        }

        private void RunTests()
        {
            bool checkSingle = false, checkMultiple = false;
            txtResults.Text = string.Empty;
            // The match lists from the previous run are emptied so a new run starts clean.
            Public.Matches = Public.NonMatches = string.Empty;

            txtResults.Text += "Testing against regular expression: " + txtRegEx.Text + Environment.NewLine + Environment.NewLine;

            // Multiline is added when chkMultiline is checked, otherwise Singleline; each of the
            // four branches then adds IgnoreCase and IgnorePatternWhitespace from chkCase and
            // chkComments. For example, with Multiline unchecked, Comments checked and Case
            // unchecked, the options are Singleline | IgnorePatternWhitespace.
            if (chkMultiline.Checked)
            {
                if (chkComments.Checked && !chkCase.Checked)
                {
                    this.regExpression = new Regex(txtRegEx.Text, RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                }
                else if (!chkComments.Checked && chkCase.Checked)
                {
                    this.regExpression = new Regex(txtRegEx.Text, RegexOptions.IgnoreCase | RegexOptions.Multiline);
                }
                else if (chkComments.Checked && chkCase.Checked)
                {
                    this.regExpression = new Regex(txtRegEx.Text, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                }
                else
                {
                    this.regExpression = new Regex(txtRegEx.Text, RegexOptions.Multiline);
                }
            }
            else
            {
                if (chkComments.Checked && !chkCase.Checked)
                {
                    this.regExpression = new Regex(txtRegEx.Text, RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
                }
                else if (!chkComments.Checked && chkCase.Checked)
                {
                    this.regExpression = new Regex(txtRegEx.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else if (chkComments.Checked && chkCase.Checked)
                {
                    this.regExpression = new Regex(txtRegEx.Text, RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
                }
                else
                {
                    this.regExpression = new Regex(txtRegEx.Text, RegexOptions.Singleline);
                }
            }
            // Inputs are disabled before any test runs; either Finished or one of the branches
            // below enables them again.
            ChangeView(false);
            // An empty test string is skipped rather than tested.
            if (txtTest.Text != "")
            {
                RunSingleTest();
                checkSingle = true;
            }
            // The worker thread reads both Public lists and regExpression while this method
            // returns, so the controls stay disabled until Finished runs.
            if ((Public.Expressions.Count > 0) || (Public.ManualExpressions.Count > 0))
            {   //Run Thread To Test Multiple Items

                multipleTests = new Thread(RunMultipleTest);
                multipleTests.Start();

                checkMultiple = true;
            }
            // With nothing to test, ChangeView(true) still enables btnSaveResults, and through its
            // EnabledChanged handler the view buttons as well.
            if (!checkSingle && !checkMultiple)
            {
                txtResults.SelectionStart = 0;
                txtResults.SelectionLength = 0;
                ChangeView(true);
                tsStatus.Text = "No Test(s) To Complete";
                return;
            }
            else if (!checkMultiple)
            {
                txtResults.SelectionStart = 0;
                txtResults.SelectionLength = 0;
                ChangeView(true);
                btnSaveResults.Enabled = true;
            }
        }

        /// <summary>
        /// Runs synchronously on the UI thread, so its result is the first entry below the header,
        /// before any output from the worker.
        /// </summary>
        private void RunSingleTest()
        {
            tsStatus.Text = "Testing Single Expression";
            if (regExpression.IsMatch(txtTest.Text))
            {
                txtResults.Text += "Testing: " + txtTest.Text + Environment.NewLine;
                txtResults.Text += "+ Test is a match" + Environment.NewLine;

                Public.Matches += txtTest.Text + Environment.NewLine;
            }
            else
            {
                txtResults.Text += "Testing: " + txtTest.Text + Environment.NewLine;
                txtResults.Text += "- Test is not a match" + Environment.NewLine;
                Public.NonMatches += txtTest.Text + Environment.NewLine;
            }
            txtResults.Text += Environment.NewLine;
        }

        /// <summary>
        /// Runs on the worker thread; each UI update goes through Invoke so the controls are only
        /// changed on the thread that owns them.
        /// </summary>
        private void RunMultipleTest()
        {
            this.Invoke(UpdateStatus, new object[] { "Testing Multiple Expressions" });
            for (int i = 0; i < (Public.Expressions.Count); i++)
            {
                // The counter is zero based across both lists. With 3 file items and 2 manual
                // items, the file items show 0/4 to 2/4 and the manual items show 3/4 and 4/4.
                this.Invoke(UpdateStatus, new object[] { "Testing Item (" + i + "/" + ((Public.Expressions.Count + Public.ManualExpressions.Count) - 1) + ")" });
                if (regExpression.IsMatch(Public.Expressions[i]))
                {
                    // A match is recorded in Public.Matches only inside this InvokeRequired
                    // branch, which is true when the code runs on the worker thread.
                    if (txtResults.InvokeRequired)
                    {
                        txtResults.Invoke(UpdateResults, new object[] { "Testing: " + Public.Expressions[i] + Environment.NewLine + "+ Test is a match" + Environment.NewLine + Environment.NewLine });
                        Public.Matches += Public.Expressions[i] + Environment.NewLine;
                    }
                }
                else
                {
                    if (txtResults.InvokeRequired)
                    {
                        txtResults.Invoke(UpdateResults, new object[] { "Testing: " + Public.Expressions[i] + Environment.NewLine + "- Test is not a match" + Environment.NewLine + Environment.NewLine });
                        Public.NonMatches += Public.Expressions[i] + Environment.NewLine;
                    }
                }
            }
            for (int i = 0; i < Public.ManualExpressions.Count; i++)
            {
                this.Invoke(UpdateStatus, new object[] { "Testing Item (" + (i + Public.Expressions.Count) + "/" + ((Public.Expressions.Count + Public.ManualExpressions.Count) - 1) + ")" });
                if (regExpression.IsMatch(Public.ManualExpressions[i]))
                {
                    if (txtResults.InvokeRequired)
                    {
                        txtResults.Invoke(UpdateResults, new object[] { "Testing: " + Public.ManualExpressions[i] + Environment.NewLine + "+ Test is a match" + Environment.NewLine + Environment.NewLine });
                        Public.Matches += Public.ManualExpressions[i] + Environment.NewLine;
                    }
                }
                else
                {
                    if (txtResults.InvokeRequired)
                    {
                        txtResults.Invoke(UpdateResults, new object[] { "Testing: " + Public.ManualExpressions[i] + Environment.NewLine + "- Test is not a match" + Environment.NewLine + Environment.NewLine });
                        Public.NonMatches += Public.ManualExpressions[i] + Environment.NewLine;
                    }
                }
            }
            // Marshals Finished onto the UI thread, where the controls are enabled again once the
            // lists are done.
            if (this.InvokeRequired)
            {
                this.Invoke(FinishThread);
            }
        }

        /// <summary>
        /// Moves the caret back to the top of the results and enables the inputs again. Enabling
        /// btnSaveResults also shows the view buttons.
        /// </summary>
        private void Finished()
        {
            txtResults.SelectionStart = 0;
            txtResults.SelectionLength = 0;
            ChangeView(true);
            tsStatus.Text = "Completed Test(s)";
        }

        int GetResultsLength()
        {
            return txtResults.Text.Length;
        }

        void UpdateResultsText(string text)
        {
            txtResults.Text = txtResults.Text.Insert(txtResults.GetFirstCharIndexFromLine(2), text);
        }

        void UpdateStatusText(string text)
        {
            tsStatus.Text = text;
        }

        /// <summary>
        /// One switch for every input control, which keeps the pattern and the lists from changing
        /// while a worker thread reads them.
        /// </summary>
        void ChangeView(bool enabled)
        {
            txtRegEx.Enabled = btnLoadFile.Enabled = btnShowEntry.Enabled = txtTest.Enabled = chkCase.Enabled = chkComments.Enabled = chkMultiline.Enabled = btnTest.Enabled = btnSaveResults.Enabled  = lnkClearMultiple.Enabled = lnkClearSingle.Enabled = enabled;
        }

        private void lnkClearSingle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The status only changes when there was text to clear.
            if (txtTest.Text != "")
            {
                txtTest.Text = string.Empty;
                tsStatus.Text = "Cleared Single Test Data";
            }
        }

        private void lnkClearMultiple_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each list is replaced by a new instance rather than cleared, and the status is set
            // when either list had items.
            if (Public.Expressions.Count > 0)
            {
                Public.Expressions = new List<string>();
                tsStatus.Text = "Cleared Multiple Test Data";
            }
            if (Public.ManualExpressions.Count > 0)
            {
                Public.ManualExpressions = new List<string>();
                tsStatus.Text = "Cleared Multiple Test Data";
            }
        }

        private void btnStopTesting_Click(object sender, EventArgs e)
        {
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A run still in progress would go on reaching the closed form, so it stops here.
            if (multipleTests != null)
            {
                multipleTests.Abort();
            }
            // Saves the current pattern, even an invalid one, so frmMain_Load can restore it next
            // time.
            RegEx_Validator.Properties.Settings.Default.Regex = txtRegEx.Text;
            //Save Properties...
            RegEx_Validator.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The view buttons follow btnSaveResults: they become visible and enabled when it is
        /// enabled, and are hidden when it is disabled.
        /// </summary>
        private void btnSaveResults_EnabledChanged(object sender, EventArgs e)
        {
            if (btnSaveResults.Enabled)
            {
                btnViewMatches.Visible = btnViewNonMatches.Visible = true;
                btnViewNonMatches.Enabled = btnViewMatches.Enabled = true;
            }
            else
            {
                btnViewMatches.Visible = btnViewNonMatches.Visible = false;
            }
        }

        private void btnViewNonMatches_Click(object sender, EventArgs e)
        {
            frmViewMatches vm = new frmViewMatches("View Non-Matches");
            vm.ShowDialog();
        }

        private void btnViewMatches_Click(object sender, EventArgs e)
        {
            frmViewMatches vm = new frmViewMatches("View Matches");
            vm.ShowDialog();
        }

        private void txtRegEx_TextChanged(object sender, EventArgs e)
        {
            // Resets the red or green colour set by btnTest_Click, so the colour only reflects a
            // pattern that has not been edited since it was checked.
            txtRegEx.BackColor = Color.FromName("Window");
        }
    }
}
