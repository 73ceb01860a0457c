/*
 * Shows a dialog with the program name and the running assembly's version, built at construction;
 * its OK button closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Oscilloscopio1
{
    public partial class Info : Form
    {
        // Nel costruttore mostro la versione del programma presa dall'assembly
        public Info()
        {
            // Must run first: labelVersione is only created here, so setting its text earlier
            // would throw.
            InitializeComponent();

            labelVersione.Text = "Versione " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
