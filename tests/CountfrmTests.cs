/*
 * Drives Countfrm, and MainForm in the tray and topmost cases, by calling their private handlers
 * by name through Ui, with a null sender. The tests cover pause and resume, cancel, minimizing to
 * the tray and back, the topmost boxes, and resizing. Each Countfrm is built with a mode string as
 * its second argument. Its first argument becomes the progress bar's starting value.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ShutdownManager.Tests
{
    public class CountfrmTests
    {
        [Fact]
        public void PauseAndResumeFromTheButtonAndTheTray()
        {
            // Each pause handler runs on its own new form, so each one starts from a running
            // countdown.
            foreach (var handler in new[] { "PauseBtn_Click", "PauseBtn1_Click" })
            {
                using (var count = new Countfrm(1000, "/s /t 00"))
                {
                    Ui.Click(count, handler);
                    AssertState(count, false, "恢复", "倒数关机-已暂停", "已暂停", Color.Yellow);
                    // If the 300 ms spent paused were counted, the tick below would leave the 1000
                    // bar at 700 or less, under the 801 floor.
                    System.Threading.Thread.Sleep(300);
                    Ui.Click(count, handler);
                    AssertState(count, true, "暂停", "倒数关机", "即将关机", Color.White);
                    // The time spent paused is not counted.
                    Ui.Click(count, "Timer1_Tick");
                    // The 801 floor leaves up to 199 ms for the running time around the clicks and
                    // the tick.
                    Assert.InRange(Ui.Get<ProgressBar>(count, "countBar").Value, 801, 1000);
                }
            }
        }

        /// <summary>
        /// Checks that the timer, both pause captions, the title, the status label and the tray
        /// time box colour all agree on one paused or running state.
        /// </summary>
        static void AssertState(Countfrm count, bool running, string caption, string title, string label, Color color)
        {
            Assert.Equal(running, Ui.Get<Timer>(count, "timer1").Enabled);
            Assert.Equal(caption, Ui.Get<Button>(count, "pauseBtn").Text);
            Assert.Equal(caption, Ui.Get<ToolStripMenuItem>(count, "pauseBtn1").Text);
            Assert.Equal(title, count.Text);
            Assert.Equal(label, Ui.Get<Label>(count, "label1").Text);
            Assert.Equal(color, Ui.Get<ToolStripTextBox>(count, "nowTimetxb").BackColor);
        }

        [Fact]
        public void CancelFromTheButtonAndTheTrayShowsANewMainForm()
        {
            // The form is not in a using block because the cancel handler must dispose of it
            // itself.
            foreach (var handler in new[] { "CancelBtn_Click", "CancelBtn1_Click" })
            {
                // A new log for each loop means the last check shows that this cancel ran no
                // shutdown command.
                var log = Ui.NewLog();
                var count = new Countfrm(10, "/s /t 00");
                count.Show();
                Ui.Click(count, handler);
                Assert.False(Ui.Get<Timer>(count, "timer1").Enabled);
                Assert.True(count.IsDisposed);
                // Disposing of the MainForm that cancel showed keeps the next loop's Single from
                // finding two.
                using (var shown = Application.OpenForms.OfType<MainForm>().Single(f => f.Visible))
                    Assert.Equal("关机助手", shown.Text);
                Assert.False(File.Exists(log));
            }
        }

        [Fact]
        public void MinimizedWindowsGoToTheTrayAndBack()
        {
            // Both windows go through the same round trip, each with its own tray icon field and
            // handler names.
            AssertTrayRoundTrip(() => new MainForm(), "notifyIcon1", "MainForm_Deactivate", "NotifyIcon1_MouseDoubleClick", "ShowMenuItem_Click", "CloseMenuItem_Click");
            AssertTrayRoundTrip(() => new Countfrm(10, "/s /t 00"), "shuttingIcon", "Countfrm_Deactivate", "ShuttingIcon_MouseDoubleClick", "ShowBtn_Click", "ExitBtn1_Click");
        }

        /// <summary>
        /// Without a window manager a shown window never reads as minimized, so each minimized
        /// round trip starts from a new window that was minimized before it was shown.
        /// </summary>
        static void AssertTrayRoundTrip(Func<Form> newForm, string iconField, string deactivate, string doubleClick, string show, string close)
        {
            // A window that is not minimized stays visible when deactivated and puts no icon in
            // the tray.
            using (var normal = newForm())
            {
                normal.Show();
                Ui.Click(normal, deactivate);
                Assert.False(Ui.Get<NotifyIcon>(normal, iconField).Visible);
                Assert.True(normal.Visible);
            }
            // Double-clicking the icon and choosing the show item are each checked from a fresh
            // minimized form.
            foreach (var back in new[] { doubleClick, show })
            {
                var form = newForm();
                var icon = Ui.Get<NotifyIcon>(form, iconField);
                form.WindowState = FormWindowState.Minimized;
                Ui.Click(form, deactivate);
                Assert.True(icon.Visible);
                Assert.False(form.ShowInTaskbar);
                Assert.False(form.Visible);
                // Both ways back get a left double-click MouseEventArgs, which the menu handler
                // takes as plain EventArgs.
                Ui.Click(form, back, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.False(icon.Visible);
                Assert.True(form.ShowInTaskbar);
                Assert.True(form.Visible);
                // The icon is shown again so the check below can see that closing hides it.
                icon.Visible = true;
                Ui.Click(form, close);
                Assert.False(icon.Visible);
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void TopMostBoxesSetAndClearTopMost()
        {
            using (var form = new MainForm())
            using (var count = new Countfrm(10, "/s /t 00"))
            {
                // Each form's box is set and then cleared, and TopMost must follow it both ways.
                foreach (var pair in new[] { new { Form = (Form)form, Box = "topMostcheckb" }, new { Form = (Form)count, Box = "topCb" } })
                {
                    var box = Ui.Get<CheckBox>(pair.Form, pair.Box);
                    box.Checked = true;
                    Assert.True(pair.Form.TopMost);
                    box.Checked = false;
                    Assert.False(pair.Form.TopMost);
                }
            }
        }

        [Fact]
        public void ResizeHoldsTheHeightAndHidesButtonsByWidth()
        {
            using (var count = new Countfrm(10, "/s /t 00"))
            {
                count.Show();
                // Setting 200 gives 124 and setting 50 gives 99, so the resize handling overrides
                // the height that was set.
                count.Height = 200;
                Assert.Equal(124, count.Height);
                count.Height = 50;
                Assert.Equal(99, count.Height);
                // The widths at and just below each step, and how many of topCb, pauseBtn and
                // cancelBtn stay shown.
                var steps = new[] { 269, 3, 268, 2, 182, 2, 181, 1, 133, 1, 132, 0 };
                // The steps are read in pairs. cancelBtn hides below 269, pauseBtn below 182 and
                // topCb below 133.
                for (int i = 0; i < steps.Length; i += 2)
                {
                    count.Width = steps[i];
                    var shown = new[] { "topCb", "pauseBtn", "cancelBtn" }.Select(name => Ui.Get<Control>(count, name).Visible);
                    // For a count of 2 the expected sequence is true, true, false, so the first
                    // names are the ones that stay shown.
                    Assert.Equal(Enumerable.Range(0, 3).Select(n => n < steps[i + 1]), shown);
                }
            }
        }
    }
}
