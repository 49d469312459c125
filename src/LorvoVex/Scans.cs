using System;
using System.Windows.Forms;

namespace LorvoVex
{
    /// <summary>
    /// Shown as a dialog on the first tick of timer3, after btn_forceUnistall_Click has started
    /// the selected program's uninstaller and stored its name in refresh_Uni. timer3 waits
    /// until it is closed, then refreshes the list and removes the folder the program leaves
    /// under Program Files.
    /// </summary>
    public partial class Scans : Form
    {
        public Scans()
        {
            InitializeComponent();

            // refresh_Uni holds the DisplayName of the program being removed.
            string program = Properties.Settings.Default.refresh_Uni;
            this.label1.Text = "Uninstalling " + program + "." + Environment.NewLine
                + "Click OK when its uninstaller has finished: LorvoVex then removes the folder "
                + program + " leaves in Program Files and refreshes the list.";
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
