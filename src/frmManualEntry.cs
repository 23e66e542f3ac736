/*
 * Dialog for typing test items one per line: it opens showing the typed items kept so far, OK
 * replaces them with the box's lines, and Cancel or Escape closes leaving them as they were.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RegEx_Validator
{
    public partial class frmManualEntry : Form
    {
        public frmManualEntry()
        {
            InitializeComponent();
            txtEntry.Lines = Public.ManualExpressions.ToArray();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each line becomes one test item, as with a loaded file.
            Public.ManualExpressions = new List<string>(txtEntry.Lines);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
