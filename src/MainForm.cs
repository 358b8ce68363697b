/*
 * Wires the shutdown form's controls to its handlers and turns the chosen options into a call to
 * the shutdown command. The four mode radio buttons each overwrite the shared Mode string, which
 * holds the arguments. The Go button and the tray menu's quick-set item both read Mode: they
 * either start shutdown at once or pass Mode and a millisecond count to Countfrm, then hide this
 * form. Minimizing moves the form to the tray icon, and the tray menu or a double-click brings it
 * back.
 */
using System;
using System.Windows.Forms;

namespace ShutdownManager
{
    public partial class MainForm : Form
    {
        private GroupBox Modegpb;
        private GroupBox Howdo;
        private Button Gobtn;
        public RadioButton Logoff;
        public RadioButton Sleep;
        public RadioButton Restart;
        public RadioButton radioButton1;
        public TextBox Counttextbox;
        public RadioButton Countrb;
        public RadioButton Gogogo;
        /// <summary>
        /// One Process instance is kept for the form's lifetime, and its StartInfo is refilled on
        /// each immediate run.
        /// </summary>
        System.Diagnostics.Process bootProcess = new System.Diagnostics.Process();
        private CheckBox topMostcheckb;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem showMenuItem;
        private ToolStripSeparator Separator1;
        private ToolStripTextBox quickSetTextBox;
        private ToolStripMenuItem quickSetMenuItem;
        private ToolStripSeparator Separator2;
        private ToolStripMenuItem closeMenuItem;
        /// <summary>
        /// Starts with the arguments for the default-checked first mode button, before any mode
        /// handler has run.
        /// </summary>
        private string Mode = "/s /t 00";
        private PictureBox aboutBtn;
        private Label label1;
        public int style = 0;

        public MainForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Flips the text box instead of copying Countrb.Checked. This stays in step because the
        /// box starts disabled, Countrb starts unchecked, and the event fires on every check and
        /// uncheck.
        /// </summary>
        private void Count_CheckedChanged(object sender, EventArgs e)
        {
            Counttextbox.Enabled = !Counttextbox.Enabled;
        }

        /// <summary>
        /// Gogogo and Countrb share the Howdo group box, so checking one unchecks the other. That
        /// means only one of the two branches below runs.
        /// </summary>
        private void Gobtn_Click(object sender, EventArgs e)
        {
            if (Countrb.Checked == true)
            {
                int count;
                if (!int.TryParse(Counttextbox.Text, out count) || count < 0)
                {
                    MessageBox.Show("请输入正确的时间", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Counttextbox.Focus();
                    return;
                }
                // The value is passed on in milliseconds, as the label states. Zero is accepted; a
                // negative number such as "-5" is refused, as Countfrm's ProgressBar rejects it.
                Countfrm countfrm = new Countfrm(count, Mode);
                countfrm.Show();
                this.Hide();
            }
            if (Gogogo.Checked == true)
            {
                bootProcess.StartInfo.FileName = "shutdown";
                bootProcess.StartInfo.CreateNoWindow = true;
                bootProcess.StartInfo.Arguments = Mode;
                bootProcess.Start();
            }

        }

        /// <summary>
        /// Only checks that the text parses as an integer. A value such as "-5" passes here and is
        /// refused later by the Go button.
        /// </summary>
        private void Counttextbox_Leave(object sender, EventArgs e)
        {
            int num;
            if (int.TryParse(Counttextbox.Text, out num))
            {

            }
            else
            {
                MessageBox.Show("请输入正确的时间", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Counttextbox.Focus();
            }


        }

        private void TopMostcheckb_CheckedChanged(object sender, EventArgs e)
        {
            // Flips TopMost to track the checkbox. This works because both start out false.
            TopMost = !TopMost;

        }

        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            Mode = "/p";
        }

        private void Restart_CheckedChanged(object sender, EventArgs e)
        {
            Mode = "/r /t 00";
        }

        private void Logoff_CheckedChanged(object sender, EventArgs e)
        {
            Mode = "/l /t 00";
        }

        /// <summary>
        /// Minimizing raises Deactivate, so this is where the form moves to the tray. The balloon
        /// is given a 1000 ms timeout.
        /// </summary>
        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                notifyIcon1.Visible = true;
                this.ShowInTaskbar = false;
                notifyIcon1.ShowBalloonTip(1000);
                this.Hide();
            }
        }

        private void NotifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            notifyIcon1.Visible = false;
            this.ShowInTaskbar = true;
            // The form is shown first and then set back to Normal. Otherwise a window that was
            // hidden while minimized would reappear minimized.
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void ShowMenuItem_Click(object sender, EventArgs e)
        {
            notifyIcon1.Visible = false;
            this.ShowInTaskbar = true;
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void CloseMenuItem_Click(object sender, EventArgs e)
        {
            // Hides the tray icon before closing so it does not stay in the notification area.
            notifyIcon1.Visible = false;
            this.Close();
        }

        private void QuickSetTextBox_Leave(object sender, EventArgs e)
        {
            int num;
            // As with the main text box, a negative number passes this check and is refused by
            // QuickSetMenuItem_Click.
            if (int.TryParse(quickSetTextBox.Text, out num))
            {

            }
            else
            {
                MessageBox.Show("请输入正确的时间", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                quickSetTextBox.Focus();
            }
        }

        private void QuickSetMenuItem_Click(object sender, EventArgs e)
        {
            int num;
            // Quick set uses the current Mode as well, so the tray item runs whichever mode was
            // last selected in the main window.
            if (int.TryParse(quickSetTextBox.Text, out num) && num >= 0)
            {
                Countfrm countfrm = new Countfrm(num, Mode);
                countfrm.Show();
                notifyIcon1.Visible = false;
                this.Hide();
            }
            else
            {
                MessageBox.Show("请输入正确的时间", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                quickSetTextBox.Focus();
            }
        }

        private void Sleep_CheckedChanged(object sender, EventArgs e)
        {
            Mode = "/h";
        }

        private void AboutBtn_Click(object sender, EventArgs e)
        {
            Form aboutFrm = new aboutFrm();
            // Shown modally, so the main form is blocked until the about box closes.
            aboutFrm.ShowDialog();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {

        }
    }
}
