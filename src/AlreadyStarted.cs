using System;
using System.Windows.Forms;

namespace VelraTo
{
    /// <summary>
    /// Shown by a second copy of the program. Closing it ends its message loop, so that
    /// Program.Main brings the running copy forward.
    /// </summary>
    public partial class AlreadyStarted : Form
    {
        public AlreadyStarted()
        {
            InitializeComponent();
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AlreadyStarted_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.ExitThread();
        }
    }
}
