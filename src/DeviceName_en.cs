/*
 * Prefills a text box with the current drive label and, on OK, keeps the typed text for the
 * caller.
 */
using System;
using System.Windows.Forms;

namespace VelraTo
{
    /// <summary>
    /// The English DeviceName, shown by Form1_en's rename button.
    /// </summary>
    public partial class DeviceName_en : Form
    {
        public string resultText;

        public DeviceName_en(string label)
        {
            InitializeComponent();
            Label_txt.Text = label;
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {
            resultText = Label_txt.Text;
            // Setting DialogResult closes the modal dialog; after Cancel, resultText stays null.
            DialogResult = DialogResult.OK;
        }
    }
}
