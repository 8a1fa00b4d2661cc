/*
 * Settings dialog: the spinner starts at the saved fix level, and only OK stores its value and
 * saves the user settings; Cancel just closes.
 */
using System;
using System.Windows.Forms;

namespace FishEyeNormalizer
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
            fixValueUpDown.Value = Settings1.Default.fixValue;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Settings1.Default.fixValue = (int)fixValueUpDown.Value;
            Settings1.Default.Save();
            this.Close();
        }
    }
}
