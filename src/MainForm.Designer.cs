using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sunisoft.IrisSkin;
using MyWifi.Properties;

namespace MyWifi
{
    public partial class MainForm : Form
    {
        private IContainer components = null;
        private ListBox sysLogs;
        private Button buttonX1;
        private GroupBox groupPanel1;
        private Button buttonX2;
        private GroupBox groupPanel2;
        private Panel panelEx1;
        private TextBox textPsw;
        private TextBox textName;
        private Label label1;
        private Label label2;
        private Button buttonX3;
        private Button buttonX4;
        private SkinEngine skinEngine1;
        private TextBox textStatus;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.sysLogs = new ListBox();
            this.buttonX1 = new Button();
            this.groupPanel1 = new GroupBox();
            this.buttonX2 = new Button();
            this.groupPanel2 = new GroupBox();
            this.panelEx1 = new Panel();
            this.textPsw = new TextBox();
            this.textName = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.buttonX3 = new Button();
            this.buttonX4 = new Button();
            this.skinEngine1 = new SkinEngine(this);
            this.textStatus = new TextBox();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            base.SuspendLayout();

            // 
            // sysLogs
            // 
            this.sysLogs.FormattingEnabled = true;
            this.sysLogs.ItemHeight = 20;
            this.sysLogs.Location = new Point(26, 52);
            this.sysLogs.Margin = new Padding(3, 5, 3, 5);
            this.sysLogs.Name = "sysLogs";
            this.sysLogs.Size = new Size(0x107, 0x2c);
            this.sysLogs.TabIndex = 4;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Image = (Image) resources.GetObject("buttonX1.Image");
            this.buttonX1.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonX1.Location = new Point(0x38, 0xa2);
            this.buttonX1.Margin = new Padding(3, 5, 3, 5);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(0x59, 0x24);
            this.buttonX1.TabIndex = 5;
            this.buttonX1.Text = "开启热点";
            this.buttonX1.Click += new EventHandler(this.btnStart_Click);

            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.sysLogs);
            this.groupPanel1.Location = new Point(0x68, 0x108);
            this.groupPanel1.Margin = new Padding(3, 5, 3, 5);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Padding = new Padding(3, 5, 3, 5);
            this.groupPanel1.Size = new Size(310, 0x6f);
            this.groupPanel1.TabIndex = 11;
            this.groupPanel1.TabStop = false;
            this.groupPanel1.Text = "信息记录";

            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.Image = (Image) resources.GetObject("buttonX2.Image");
            this.buttonX2.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonX2.Location = new Point(0xc9, 0xa1);
            this.buttonX2.Margin = new Padding(3, 5, 3, 5);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(0x59, 0x24);
            this.buttonX2.TabIndex = 6;
            this.buttonX2.Text = "关闭热点";
            this.buttonX2.Click += new EventHandler(this.btnStop_Click);

            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.textStatus);
            this.groupPanel2.Controls.Add(this.buttonX2);
            this.groupPanel2.Controls.Add(this.panelEx1);
            this.groupPanel2.Controls.Add(this.buttonX3);
            this.groupPanel2.Controls.Add(this.buttonX1);
            this.groupPanel2.Controls.Add(this.buttonX4);
            this.groupPanel2.Location = new Point(12, 4);
            this.groupPanel2.Margin = new Padding(3, 5, 3, 5);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Padding = new Padding(3, 5, 3, 5);
            this.groupPanel2.Size = new Size(0x15c, 0xf8);
            this.groupPanel2.TabIndex = 12;
            this.groupPanel2.TabStop = false;
            this.groupPanel2.Text = "WIFI";

            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.textPsw);
            this.panelEx1.Controls.Add(this.textName);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Location = new Point(0x13, 0x21);
            this.panelEx1.Margin = new Padding(3, 5, 3, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x138, 0x76);
            this.panelEx1.TabIndex = 9;

            // 
            // textPsw
            // 
            this.textPsw.Location = new Point(0x76, 0x4b);
            this.textPsw.Margin = new Padding(3, 5, 3, 5);
            this.textPsw.Name = "textPsw";
            this.textPsw.Size = new Size(0xad, 0x1a);
            this.textPsw.TabIndex = 10;
            this.textPsw.Text = "12345678";
            // 
            // textName
            // 
            this.textName.Location = new Point(0x76, 0x1a);
            this.textName.Margin = new Padding(3, 5, 3, 5);
            this.textName.Name = "textName";
            this.textName.Size = new Size(0xad, 0x1a);
            this.textName.TabIndex = 9;
            this.textName.Text = "CalriRel";
            // 
            // label1
            // 
            this.label1.Location = new Point(0x17, 0x1a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x62, 0x23);
            this.label1.TabIndex = 7;
            this.label1.Text = "wifi名称(SSID)：";
            // 
            // label2
            // 
            this.label2.Location = new Point(0x17, 0x4b);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x62, 0x23);
            this.label2.TabIndex = 8;
            this.label2.Text = "wifi密码：";

            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.Image = (Image) resources.GetObject("buttonX3.Image");
            this.buttonX3.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonX3.Location = new Point(0xc9, 0xa1);
            this.buttonX3.Margin = new Padding(3, 5, 3, 5);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(0x59, 0x24);
            this.buttonX3.TabIndex = 6;
            this.buttonX3.Text = "删除配置";
            this.buttonX3.Visible = false;
            this.buttonX3.Click += new EventHandler(this.btnDelete_Click);

            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX4.Image = (Image) resources.GetObject("buttonX4.Image");
            this.buttonX4.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonX4.Location = new Point(0x38, 0xa1);
            this.buttonX4.Margin = new Padding(3, 5, 3, 5);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new Size(0x59, 0x24);
            this.buttonX4.TabIndex = 5;
            this.buttonX4.Text = "新建配置";
            this.buttonX4.Visible = false;
            this.buttonX4.Click += new EventHandler(this.btnCreate_Click);

            // 
            // skinEngine1
            // 
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // textStatus
            // 
            this.textStatus.ForeColor = Color.Red;
            this.textStatus.Location = new Point(3, 0xd3);
            this.textStatus.Name = "textStatus";
            this.textStatus.Size = new Size(0x156, 0x1a);
            this.textStatus.TabIndex = 10;
            this.textStatus.TextAlign = HorizontalAlignment.Center;

            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(8f, 20f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x17d, 0x101);
            base.Controls.Add(this.groupPanel2);
            base.Controls.Add(this.groupPanel1);
            this.DoubleBuffered = true;
            this.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Margin = new Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "免费WIFI-dravodex";
            base.Load += new EventHandler(this.MainForm_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
