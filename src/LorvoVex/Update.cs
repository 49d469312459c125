using System;
using System.Windows.Forms;

namespace LorvoVex
{
    /// <summary>
    /// Told when the update server's version.xml names a newer build than Current_version.xml
    /// (client_DownloadFileCompleted). It is shown modeless and only informs.
    /// </summary>
    public partial class Update : Form
    {
        public Update()
        {
            InitializeComponent();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
