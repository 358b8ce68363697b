using Xunit;

namespace ShutdownManager.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void DirectRestartRunsShutdownOnce()
        {
            var log = Ui.NewLog();
            using (var form = new MainForm())
            {
                Assert.NotNull(form.Icon);
                form.Restat.Checked = true;
                form.Gogogo.Checked = true;
                Ui.Click(form, "Gobtn_Click");
                Assert.Equal(new[] { "shutdown /r /t 00" }, Ui.Lines(log, 1));
            }
        }

        [Fact]
        public void HibernateIsChosenAndLeftForAnotherMode()
        {
            var log = Ui.NewLog();
            using (var form = new MainForm())
            {
                form.Sleep.Checked = true;
                Ui.Click(form, "Gobtn_Click");
                Assert.Equal(new[] { "shutdown /h" }, Ui.Lines(log, 1));
                form.Logoff.Checked = true;
                Ui.Click(form, "Gobtn_Click");
                Assert.Equal(new[] { "shutdown /h", "shutdown /l /t 00" }, Ui.Lines(log, 2));
            }
        }
    }
}
