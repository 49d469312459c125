using System;
using System.Windows.Forms;
using Xunit;

namespace LorvoVex.Tests
{
    public class StartTests
    {
        [Fact]
        public void OverviewShowsThisMachine()
        {
            Mainform form = Ui.Start();
            try
            {
                Assert.Equal(0, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.Equal(Environment.MachineName, Ui.Get<Label>(form, "label23").Text);
                Assert.NotEqual("", Ui.Get<Label>(form, "label17").Text);
                Assert.EndsWith(" MB Ram", Ui.Get<Label>(form, "label21").Text);
                Assert.StartsWith("Version: ", Ui.Get<Label>(form, "label140").Text);
                Label usage = Ui.Get<Label>(form, "label92");
                Assert.True(Ui.Pump(() => usage.Text.StartsWith("CPU Usage "), 5));
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
