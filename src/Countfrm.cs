/*
 * Counts down a given number of milliseconds on a progress bar and then runs the shutdown command
 * with a stored argument string. The constructor starts a Stopwatch and a one-millisecond WinForms
 * timer, and each tick works out the remaining time from the stopwatch rather than by counting
 * ticks, so late ticks do not stretch the countdown. Pausing stops both the timer and the
 * stopwatch. The window's pause button and the tray menu's pause item run the same toggle, which
 * keeps both labels in step. Minimizing moves the form to the tray icon, and canceling stops the
 * timer, closes this form and opens a new MainForm.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ShutdownManager
{
    public partial class Countfrm : Form
    {
        MainForm mainForm = new MainForm();
        /// <summary>
        /// Passed unchanged to shutdown as its arguments and not checked here.
        /// </summary>
        private string mode = "";
        /// <summary>
        /// Milliseconds left, as last shown on the bar and in the tray menu text.
        /// </summary>
        private int nowtime = 0;
        /// <summary>
        /// Runs only while the countdown is not paused, so its elapsed time counts only unpaused
        /// time.
        /// </summary>
        private Stopwatch watch = new Stopwatch();
        /// <summary>
        /// Creates the countdown. The bar, its maximum and nowtime all start at time, so the bar
        /// and the counter fall together, one unit per millisecond. The time value must be at least zero,
        /// because ProgressBar rejects a negative Maximum.
        /// </summary>
        public Countfrm(int time, string shutmode)
        {
            InitializeComponent();
            countBar.Maximum = time;
            nowtime = time;
            countBar.Value = countBar.Maximum;
            mode = shutmode;
            timer1.Enabled = true;
            watch.Start();
        }
        /// <summary>
        /// Each tick sets the bar and the counter to the milliseconds left, the time less what the
        /// stopwatch has counted. Once the bar reaches its minimum, the next tick stops the timer
        /// and runs shutdown with the stored mode string as its arguments. For example, with
        /// time = 3 the shutdown starts on the first tick after the one that finds 3 ms gone.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if(countBar.Value> countBar.Minimum)
            {
                // Clamped at the bar's minimum so the Value assignment stays in range; e.g.
                // Maximum 5000 with 5200 ms elapsed gives max(0, -200) = 0, with the default
                // minimum of 0.
                nowtime = Math.Max(countBar.Minimum, countBar.Maximum - (int)watch.ElapsedMilliseconds);
                countBar.Value = nowtime;
                nowTimetxb.Text = Convert.ToString(nowtime) + "毫秒后关机";
            }
            else
            {
                // The timer is stopped first so that later ticks cannot start shutdown again.
                timer1.Enabled = false;
                Process p = new Process();
                p.StartInfo.FileName = "shutdown";
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.Arguments = mode;
                p.Start();
                // Dispose only releases this Process object, and the started shutdown process
                // keeps running.
                p.Dispose();
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Disabling the timer before Close means no pending tick can start the shutdown.
            timer1.Enabled = false;
            MainForm a = new MainForm();
            a.Show();
            this.Close();
        }

        private void PauseBtn_Click(object sender, EventArgs e)
        {
            // Stopping the stopwatch along with the timer freezes the elapsed count, so on resume
            // the countdown continues from where it was paused.
            if(timer1.Enabled == true)
            {
                timer1.Enabled = false;
                watch.Stop();
                pauseBtn.Text = "恢复";
                pauseBtn1.Text = "恢复";
                this.Text = "倒数关机-已暂停";
                label1.Text = "已暂停";
                nowTimetxb.BackColor = Color.Yellow;
            }
            else
            {
                timer1.Enabled = true;
                watch.Start();
                pauseBtn.Text = "暂停";
                pauseBtn1.Text = "暂停";
                this.Text = "倒数关机";
                label1.Text = "即将关机";
                nowTimetxb.BackColor = Color.White;
            }
        }

        private void TopCb_CheckedChanged(object sender, EventArgs e)
        {
            // Flips TopMost rather than copying Checked, so it matches the box only because both
            // start out false.
            this.TopMost = !this.TopMost;
        }

        private void Countfrm_Deactivate(object sender, EventArgs e)
        {
            // Only the minimized case hides the window to the tray, and the balloon tip is shown
            // for about 1000 ms.
            if (this.WindowState == FormWindowState.Minimized)
            {
                shuttingIcon.Visible = true;
                this.ShowInTaskbar = false;               
                shuttingIcon.ShowBalloonTip(1000);
                this.Hide();
            }
        }

        private void PauseBtn1_Click(object sender, EventArgs e)
        {
            if (timer1.Enabled == true)
            {
                timer1.Enabled = false;
                watch.Stop();
                pauseBtn.Text = "恢复";
                pauseBtn1.Text = "恢复";
                this.Text = "倒数关机-已暂停";
                label1.Text = "已暂停";
                nowTimetxb.BackColor = Color.Yellow;
            }
            else
            {
                timer1.Enabled = true;
                watch.Start();
                pauseBtn.Text = "暂停";
                pauseBtn1.Text = "暂停";
                this.Text = "倒数关机";
                label1.Text = "即将关机";
                nowTimetxb.BackColor = Color.White;
            }
        }

        private void CancelBtn1_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            MainForm a = new MainForm();
            a.Show();
            this.Close();
        }

        private void ShuttingIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reverses the tray move: the icon is hidden, the taskbar entry returns, and the
            // window is shown and restored from minimized.
            shuttingIcon.Visible = false;
            this.ShowInTaskbar = true;
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void ExitBtn1_Click(object sender, EventArgs e)
        {
            // Hiding the icon before closing removes it from the tray at once.
            shuttingIcon.Visible = false;
            this.Close();
        }

        private void ShowBtn_Click(object sender, EventArgs e)
        {
            shuttingIcon.Visible = false;
            this.ShowInTaskbar = true;
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void Countfrm_Resize(object sender, EventArgs e)
        {
            //大小限制
            if(this.Height > 100)
            {
                // Height is held between 99 and 124. Heights from 101 to 124 show the controls,
                // and a height of 100 or less snaps to 99 and hides them.
                if(this.Height > 124)
                    this.Height = 124;
                else
                {
                    topCb.Visible = true;
                    pauseBtn.Visible = true;
                    cancelBtn.Visible = true;
                }                 
            }
            else
            {
                this.Height = 99;
                topCb.Visible = false;
                pauseBtn.Visible = false;
                cancelBtn.Visible = false;
            }


            // These width checks run afterwards and override the height result, dropping controls
            // from the right as the form narrows; e.g. width 200 and height 110 keep the checkbox
            // and pause button but hide cancel.
            if(this.Width >= 269)
            {
                topCb.Visible = true;
                pauseBtn.Visible = true;
                cancelBtn.Visible = true;
            }
            else if(this.Width >= 182)
            {
                topCb.Visible = true;
                pauseBtn.Visible = true;
                cancelBtn.Visible = false;
            }
            else if(this.Width >= 133)
            {
                topCb.Visible = true;
                pauseBtn.Visible = false;
                cancelBtn.Visible = false;
            }
            else
            {
                topCb.Visible = false;
                pauseBtn.Visible = false;
                cancelBtn.Visible = false;
            }
        }
    }
}
