using System;
using System.Windows.Forms;

namespace VelraTo
{
    /// <summary>
    /// Shown by Form1's rename button. OK hands the text on in resultText; Cancel leaves the label alone.
    /// </summary>
    public partial class DeviceName : Form
    {
        public string resultText;

        public DeviceName(string label)
        {
            InitializeComponent();
            Label_txt.Text = label;
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            resultText = Label_txt.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
