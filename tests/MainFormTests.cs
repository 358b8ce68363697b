/*
 * Drives MainForm through its public mode controls and its private handlers. It checks the
 * shutdown commands that are run, the countdown window that opens, and the warnings shown for bad
 * times. Commands are read back from the log that Ui.NewLog sets, and Ui.Lines waits until the
 * expected number of lines is there. A log file that does not exist means no command ran.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
                // The form must have an icon loaded when it is built.
                Assert.NotNull(form.Icon);
                form.Restart.Checked = true;
                // Choosing to run at once makes Go run the mode directly, without a countdown
                // window.
                form.Gogogo.Checked = true;
                Ui.Click(form, "Gobtn_Click");
                // Restart is passed as /r with a zero delay, and it is written exactly once.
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
                // Hibernate runs as /h, with no /t part.
                Assert.Equal(new[] { "shutdown /h" }, Ui.Lines(log, 1));
                form.Logoff.Checked = true;
                Ui.Click(form, "Gobtn_Click");
                // Log off after hibernate gives /l /t 00, so no hibernate setting carries into the
                // next run, and the log keeps both lines in order.
                Assert.Equal(new[] { "shutdown /h", "shutdown /l /t 00" }, Ui.Lines(log, 2));
            }
        }

        [Fact]
        public void CountdownRunsShutdownOnceOnTheTickAfterItsMillisecondsRunOut()
        {
            var log = Ui.NewLog();
            using (var form = new MainForm())
            {
                // The form is shown so the check below can see Go hide it.
                form.Show();
                form.Logoff.Checked = true;
                form.Countrb.Checked = true;
                // Choosing the countdown enables the time box.
                Assert.True(form.Counttextbox.Enabled);
                form.Counttextbox.Text = "500";
                Ui.Click(form, "Gobtn_Click");
                Assert.False(form.Visible);
                // Go must have opened exactly one countdown window.
                using (var count = Application.OpenForms.OfType<Countfrm>().Single())
                {
                    // The countdown gets the mode arguments without the command name, here log off
                    // with zero delay.
                    Assert.Equal("/l /t 00", Ui.Get<string>(count, "mode"));
                    var bar = Ui.Get<ProgressBar>(count, "countBar");
                    Ui.Click(count, "Timer1_Tick");
                    // After one tick the bar is still between 1 and the 500 it started from.
                    Assert.InRange(bar.Value, 1, 500);
                    // Once the full 500 ms has passed, the next tick takes the bar and its text to
                    // zero but runs no command yet.
                    System.Threading.Thread.Sleep(500);
                    Ui.Click(count, "Timer1_Tick");
                    Assert.Equal(0, bar.Value);
                    Assert.Equal("0毫秒后关机", Ui.Get<ToolStripTextBox>(count, "nowTimetxb").Text);
                    Assert.False(File.Exists(log));
                    // Only the tick after the one that reached zero runs the command.
                    Ui.Click(count, "Timer1_Tick");
                    Assert.Equal(new[] { "shutdown /l /t 00" }, Ui.Lines(log, 1));
                    // The timer is stopped along with that run, so the command runs only once.
                    Assert.False(Ui.Get<Timer>(count, "timer1").Enabled);
                }
            }
        }

        [Fact]
        public void TimeThatIsNotAWholeNumberOrIsNegativeWarnsAndOpensNoCountdown()
        {
            using (var form = new MainForm())
            {
                form.Countrb.Checked = true;
                var quickSet = Ui.Get<ToolStripTextBox>(form, "quickSetTextBox");
                // Go warns when the time box holds the text the form was built with.
                Assert.True(Ui.Warns(() => Ui.Click(form, "Gobtn_Click")));
                form.Counttextbox.Text = "abc";
                // The leave handlers and the start handlers warn on text that is not a whole
                // number.
                Assert.True(Ui.Warns(() => Ui.Click(form, "Counttextbox_Leave")));
                Assert.True(Ui.Warns(() => Ui.Click(form, "QuickSetMenuItem_Click")));
                quickSet.Text = "abc";
                Assert.True(Ui.Warns(() => Ui.Click(form, "QuickSetTextBox_Leave")));
                // A negative whole number is rejected by both start paths, and neither opens a
                // countdown.
                form.Counttextbox.Text = quickSet.Text = "-5";
                Assert.True(Ui.Warns(() => Ui.Click(form, "Gobtn_Click")));
                Assert.True(Ui.Warns(() => Ui.Click(form, "QuickSetMenuItem_Click")));
                Assert.Empty(Application.OpenForms.OfType<Countfrm>());
                // A whole, non-negative number like 7 passes both leave checks without a warning.
                form.Counttextbox.Text = quickSet.Text = "7";
                Assert.False(Ui.Warns(() => Ui.Click(form, "Counttextbox_Leave")));
                Assert.False(Ui.Warns(() => Ui.Click(form, "QuickSetTextBox_Leave")));
            }
        }

        [Fact]
        public void QuickSetFromTheTrayStartsACountdownAndHides()
        {
            using (var form = new MainForm())
            {
                form.Show();
                var icon = Ui.Get<NotifyIcon>(form, "notifyIcon1");
                // The tray icon is shown first so the check below can see that quick set hides it.
                icon.Visible = true;
                form.Restart.Checked = true;
                Ui.Get<ToolStripTextBox>(form, "quickSetTextBox").Text = "5";
                // Quick set uses the chosen mode, restart here, and takes its time from its own
                // tray text box.
                Ui.Click(form, "QuickSetMenuItem_Click");
                Assert.False(icon.Visible);
                Assert.False(form.Visible);
                using (var count = Application.OpenForms.OfType<Countfrm>().Single())
                {
                    Assert.Equal("/r /t 00", Ui.Get<string>(count, "mode"));
                    // The bar starts at the quick set time of 5.
                    Assert.Equal(5, Ui.Get<ProgressBar>(count, "countBar").Value);
                }
            }
        }
    }
}
