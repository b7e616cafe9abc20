/*
 * Drives the Windows hosted wireless network through netsh, running each command in a hidden CMD
 * process via executeCmd and judging success by searching the captured output for localized
 * phrases. Starting checks the SSID and key, configures the network, saves both to client.Network,
 * then starts it. Loading the form reads that file back into the fields.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace MyWifi
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 执行CMD命令
        /// </summary>
        public string executeCmd(string Command)
        {
            Process p = new Process()
            {
                StartInfo =
                {
                    FileName = "CMD.exe",
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                }
            };
            p.Start();
            // Sending exit makes CMD end after the command, so WaitForExit returns; the captured
            // text also holds CMD's banner and echoed lines.
            p.StandardInput.WriteLine(Command);
            p.StandardInput.WriteLine("exit");
            p.WaitForExit();
            string str = p.StandardOutput.ReadToEnd();
            p.Close();
            return str;
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 启动虚拟无线网
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (textName.Text == "" || textPsw.Text == "")
            {
                textStatus.Text = "请输入完整信息";
                return;
            }
            if (textPsw.Text.Length<8)
            {
                textStatus.Text = "Wifi密码至少为8位";
                return;
            }
            char[] unsafeChars = { '&', '|', '<', '>', '^', '"', '%' };
            // Both values are joined unquoted into the command line CMD parses, so characters CMD
            // interprets are refused here.
            if (textName.Text.IndexOfAny(unsafeChars) > -1 || textPsw.Text.IndexOfAny(unsafeChars) > -1)
            {
                textStatus.Text = "名称或密码含有非法字符";
                return;
            }
            string setOutput = executeCmd("netsh wlan set hostednetwork mode=allow ssid=" + textName.Text + " key=" + textPsw.Text);
            // All three phrases must appear; if any is missing, setup counts as failed and nothing
            // is saved or started.
            if (setOutput.IndexOf("已允许承载网络模式") <= -1 || setOutput.IndexOf("用户密钥密码") <= -1 || setOutput.IndexOf("承载网络的服务集标识符") <= -1)
            {
                textStatus.Text = "Wifi设置失败,请用管理员身份运行";
                return;
            }
            // Stored as name|key in the working directory; since '|' is refused above,
            // MainForm_Load's split yields exactly two parts.
            System.IO.File.WriteAllText("client.Network", textName.Text+"|"+textPsw.Text);

            string startOutput = executeCmd("netsh wlan start hostednetwork");

            if (startOutput.IndexOf("已成功启动承载网络") > -1)
            {
                textStatus.Text = "Wifi成功开启并运行，可以使用了";
                return;
            }
            textStatus.Text = "Wifi开启失败或WLAN服务未开启";
        }

        /// <summary>
        /// 停止虚拟无线网
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            string showOutput = executeCmd("netsh wlan show hostednetwork");

            // The status reflects the state before stopping; the stop below runs either way and
            // its output is ignored.
            if (showOutput.IndexOf("已启动") > -1)
            {
                textStatus.Text = "Wifi的连接数:";
            }
            else
            {
                textStatus.Text = "Wifi当前已关闭";
            }
            executeCmd("netsh wlan stop hostednetwork");
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.skinEngine1.SkinFile = @"skin\color4.ssk";
                // A missing file or content without '|' (client[1] out of range) falls into the
                // empty catch, leaving the designer defaults.
                string[] client = System.IO.File.ReadAllText("client.Network").Split('|');
                textName.Text = client[0];
                textPsw.Text = client[1];
            }
            catch (Exception)
            {
            }

            ListBoxLogs.AddCtrlValue(this, sysLogs, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ",程序启动");
        }
    }
}
