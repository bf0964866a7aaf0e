using System;
using System.IO;
using System.Windows.Forms;

namespace VelraTo
{
    /// <summary>
    /// Shown when data\settings.ini is missing. The choice of language is written there and the
    /// Splash opens; closed without a choice, the program ends.
    /// </summary>
    public partial class FirstStart : Form
    {
        bool LanguageChosen = false;

        public FirstStart()
        {
            InitializeComponent();
        }

        private void Deutsch_btn_Click(object sender, EventArgs e)
        {
            SetLanguage("de");
        }

        private void English_btn_Click(object sender, EventArgs e)
        {
            SetLanguage("en");
        }

        private void SetLanguage(string language)
        {
            Directory.CreateDirectory(Application.StartupPath + "\\data");
            IniFile Config = new IniFile(Application.StartupPath + "\\data\\settings.ini");
            Config.setValue("Main", "language", language, false);
            Config.Save();

            LanguageChosen = true;
            new Splash().Show();
            Close();
        }

        private void FirstStart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Program.Main runs Application.Run() with no main form, so this ends its loop.
            if (!LanguageChosen)
                Application.ExitThread();
        }
    }
}
