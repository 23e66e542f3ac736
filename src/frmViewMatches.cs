using System.Windows.Forms;

namespace RegEx_Validator
{
    public partial class frmViewMatches : Form
    {
        /// <summary>
        /// The title names the list shown: "View Matches" or "View Non-Matches".
        /// </summary>
        public frmViewMatches(string title)
        {
            InitializeComponent();
            this.Text = title;
            txtMatches.Text = (title == "View Matches") ? Public.Matches : Public.NonMatches;
        }
    }
}
