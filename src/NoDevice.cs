using System.Windows.Forms;

namespace VelraTo
{
    /// <summary>
    /// Shown by Form1 and Form1_en when no removable drive is ready. OK (search again) returns
    /// DialogResult.OK, Cancel (exit) DialogResult.Cancel; the caller does the rest.
    /// </summary>
    public partial class NoDevice : Form
    {
        public NoDevice()
        {
            InitializeComponent();
        }
    }
}
