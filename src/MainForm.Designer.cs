namespace ShutdownManager
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Modegpb = new System.Windows.Forms.GroupBox();
            this.Sleep = new System.Windows.Forms.RadioButton();
            this.Logoff = new System.Windows.Forms.RadioButton();
            this.Restart = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.Howdo = new System.Windows.Forms.GroupBox();
            this.Counttextbox = new System.Windows.Forms.TextBox();
            this.Countrb = new System.Windows.Forms.RadioButton();
            this.Gogogo = new System.Windows.Forms.RadioButton();
            this.Gobtn = new System.Windows.Forms.Button();
            this.topMostcheckb = new System.Windows.Forms.CheckBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.quickSetTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.quickSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.aboutBtn = new System.Windows.Forms.PictureBox();
            this.Modegpb.SuspendLayout();
            this.Howdo.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aboutBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // Modegpb
            // 
            this.Modegpb.Controls.Add(this.Sleep);
            this.Modegpb.Controls.Add(this.Logoff);
            this.Modegpb.Controls.Add(this.Restart);
            this.Modegpb.Controls.Add(this.radioButton1);
            this.Modegpb.Location = new System.Drawing.Point(12, 3);
            this.Modegpb.Name = "Modegpb";
            this.Modegpb.Size = new System.Drawing.Size(159, 68);
            this.Modegpb.TabIndex = 0;
            this.Modegpb.TabStop = false;
            // 
            // Sleep
            // 
            this.Sleep.AutoSize = true;
            this.Sleep.Location = new System.Drawing.Point(6, 39);
            this.Sleep.Name = "Sleep";
            this.Sleep.Size = new System.Drawing.Size(47, 16);
            this.Sleep.TabIndex = 3;
            this.Sleep.Text = "休眠";
            this.Sleep.UseVisualStyleBackColor = true;
            this.Sleep.CheckedChanged += new System.EventHandler(this.Sleep_CheckedChanged);
            // 
            // Logoff
            // 
            this.Logoff.AutoSize = true;
            this.Logoff.Location = new System.Drawing.Point(109, 17);
            this.Logoff.Name = "Logoff";
            this.Logoff.Size = new System.Drawing.Size(47, 16);
            this.Logoff.TabIndex = 2;
            this.Logoff.Text = "注销";
            this.Logoff.UseVisualStyleBackColor = true;
            this.Logoff.CheckedChanged += new System.EventHandler(this.Logoff_CheckedChanged);
            // 
            // Restart
            // 
            this.Restart.AutoSize = true;
            this.Restart.Location = new System.Drawing.Point(59, 17);
            this.Restart.Name = "Restart";
            this.Restart.Size = new System.Drawing.Size(47, 16);
            this.Restart.TabIndex = 1;
            this.Restart.Text = "重启";
            this.Restart.UseVisualStyleBackColor = true;
            this.Restart.CheckedChanged += new System.EventHandler(this.Restart_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 17);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "关机";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.RadioButton1_CheckedChanged);
            // 
            // Howdo
            // 
            this.Howdo.Controls.Add(this.Counttextbox);
            this.Howdo.Controls.Add(this.Countrb);
            this.Howdo.Controls.Add(this.Gogogo);
            this.Howdo.Location = new System.Drawing.Point(12, 77);
            this.Howdo.Name = "Howdo";
            this.Howdo.Size = new System.Drawing.Size(159, 89);
            this.Howdo.TabIndex = 1;
            this.Howdo.TabStop = false;
            // 
            // Counttextbox
            // 
            this.Counttextbox.Enabled = false;
            this.Counttextbox.Location = new System.Drawing.Point(6, 61);
            this.Counttextbox.Name = "Counttextbox";
            this.Counttextbox.Size = new System.Drawing.Size(150, 21);
            this.Counttextbox.TabIndex = 2;
            this.Counttextbox.Leave += new System.EventHandler(this.Counttextbox_Leave);
            // 
            // Countrb
            // 
            this.Countrb.AutoSize = true;
            this.Countrb.Location = new System.Drawing.Point(6, 39);
            this.Countrb.Name = "Countrb";
            this.Countrb.Size = new System.Drawing.Size(83, 16);
            this.Countrb.TabIndex = 1;
            this.Countrb.Text = "等待(毫秒)";
            this.Countrb.UseVisualStyleBackColor = true;
            this.Countrb.CheckedChanged += new System.EventHandler(this.Count_CheckedChanged);
            // 
            // Gogogo
            // 
            this.Gogogo.AutoSize = true;
            this.Gogogo.Checked = true;
            this.Gogogo.Location = new System.Drawing.Point(6, 17);
            this.Gogogo.Name = "Gogogo";
            this.Gogogo.Size = new System.Drawing.Size(71, 16);
            this.Gogogo.TabIndex = 0;
            this.Gogogo.TabStop = true;
            this.Gogogo.Text = "直接执行";
            this.Gogogo.UseVisualStyleBackColor = true;
            // 
            // Gobtn
            // 
            this.Gobtn.Location = new System.Drawing.Point(12, 172);
            this.Gobtn.Name = "Gobtn";
            this.Gobtn.Size = new System.Drawing.Size(159, 23);
            this.Gobtn.TabIndex = 3;
            this.Gobtn.Text = "执行";
            this.Gobtn.UseVisualStyleBackColor = true;
            this.Gobtn.Click += new System.EventHandler(this.Gobtn_Click);
            // 
            // topMostcheckb
            // 
            this.topMostcheckb.AutoSize = true;
            this.topMostcheckb.Location = new System.Drawing.Point(12, 201);
            this.topMostcheckb.Name = "topMostcheckb";
            this.topMostcheckb.Size = new System.Drawing.Size(96, 16);
            this.topMostcheckb.TabIndex = 4;
            this.topMostcheckb.Text = "显示在最顶层";
            this.topMostcheckb.UseVisualStyleBackColor = true;
            this.topMostcheckb.CheckedChanged += new System.EventHandler(this.TopMostcheckb_CheckedChanged);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "关机助手已经最小化";
            this.notifyIcon1.BalloonTipTitle = "最小化";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "关机助手";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showMenuItem,
            this.Separator1,
            this.quickSetTextBox,
            this.quickSetMenuItem,
            this.Separator2,
            this.closeMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 107);
            // 
            // showMenuItem
            // 
            this.showMenuItem.Name = "showMenuItem";
            this.showMenuItem.Size = new System.Drawing.Size(160, 22);
            this.showMenuItem.Text = "显示";
            this.showMenuItem.ToolTipText = "显示窗口";
            this.showMenuItem.Click += new System.EventHandler(this.ShowMenuItem_Click);
            // 
            // Separator1
            // 
            this.Separator1.Name = "Separator1";
            this.Separator1.Size = new System.Drawing.Size(157, 6);
            // 
            // quickSetTextBox
            // 
            this.quickSetTextBox.Name = "quickSetTextBox";
            this.quickSetTextBox.Size = new System.Drawing.Size(100, 23);
            this.quickSetTextBox.ToolTipText = "快速设置关机(毫秒)";
            this.quickSetTextBox.Leave += new System.EventHandler(this.QuickSetTextBox_Leave);
            // 
            // quickSetMenuItem
            // 
            this.quickSetMenuItem.Name = "quickSetMenuItem";
            this.quickSetMenuItem.Size = new System.Drawing.Size(160, 22);
            this.quickSetMenuItem.Text = "执行";
            this.quickSetMenuItem.ToolTipText = "执行快速设置关机";
            this.quickSetMenuItem.Click += new System.EventHandler(this.QuickSetMenuItem_Click);
            // 
            // Separator2
            // 
            this.Separator2.Name = "Separator2";
            this.Separator2.Size = new System.Drawing.Size(157, 6);
            // 
            // closeMenuItem
            // 
            this.closeMenuItem.BackColor = System.Drawing.Color.Red;
            this.closeMenuItem.Name = "closeMenuItem";
            this.closeMenuItem.Size = new System.Drawing.Size(160, 22);
            this.closeMenuItem.Text = "关闭";
            this.closeMenuItem.ToolTipText = "关闭软件";
            this.closeMenuItem.Click += new System.EventHandler(this.CloseMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(10, 226);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "杀毒软件可能会阻止关机";
            // 
            // aboutBtn
            // 
            this.aboutBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aboutBtn.Image = global::ShutdownManager.Properties.Resources.information1;
            this.aboutBtn.Location = new System.Drawing.Point(144, 197);
            this.aboutBtn.Name = "aboutBtn";
            this.aboutBtn.Size = new System.Drawing.Size(27, 26);
            this.aboutBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.aboutBtn.TabIndex = 5;
            this.aboutBtn.TabStop = false;
            this.aboutBtn.Click += new System.EventHandler(this.AboutBtn_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(182, 247);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.aboutBtn);
            this.Controls.Add(this.topMostcheckb);
            this.Controls.Add(this.Gobtn);
            this.Controls.Add(this.Howdo);
            this.Controls.Add(this.Modegpb);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "关机助手";
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Modegpb.ResumeLayout(false);
            this.Modegpb.PerformLayout();
            this.Howdo.ResumeLayout(false);
            this.Howdo.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aboutBtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
