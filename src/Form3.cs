using System.Windows.Forms;

namespace EvsaRo
{
    /// <summary>
    /// The software documentation window.
    /// </summary>
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }

        // Closing only hides the window, so Help opens it again.
        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
