/*
 * Tests the main form's behaviour end to end by showing a real MainForm and driving its text boxes
 * and buttons. `EnterFreshDirectory` isolates the file state, `Run` hosts one form per call inside
 * a message loop, and the `Start` and `Stop` helpers click buttons and read back the status box. A
 * test can call `Run` twice in one directory, so a second form sees files written while the first
 * one was open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MyWifi.Tests
{
    // Each test shows MainForm as Program does, in a fresh working directory that also holds the
    // hosted network of stubs/CMD.exe (on PATH); the tests share the process's working directory and
    // environment, so xunit runs them one after another within this class.
    public class MainFormTests
    {
        static void EnterFreshDirectory()
        {
            // A GUID in the name gives each test an empty directory. With no client.Network left
            // by an earlier test, the first form shows its built-in name and password.
            string dir = Path.Combine(Path.GetTempPath(), "mywifi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            // Both this variable and the relative paths checked by the tests resolve into the same
            // fresh directory. This lets `File.Exists("hostednetwork")` see whether a command
            // touched the network state.
            Environment.SetEnvironmentVariable("MYWIFI_HOSTEDNETWORK", Path.Combine(dir, "hostednetwork"));
        }

        static void Run(Action<MainForm> check)
        {
            // The exception is caught rather than left to escape, so `Close` always runs and
            // `Application.Run` returns. It is then rethrown on the test thread, where xunit
            // records the failure.
            Exception error = null;
            MainForm form = new MainForm();
            form.Shown += (s, e) =>
            {
                try { check(form); }
                catch (Exception ex) { error = ex; }
                // Without this call the message loop would never end and the test would hang.
                form.Close();
            };
            Application.Run(form);
            if (error != null)
                throw new Exception("check failed", error);
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // The `true` argument searches nested containers too. An unknown name leaves the array
            // empty, so `[0]` throws and fails the test.
            return (T)form.Controls.Find(name, true)[0];
        }

        static string Start(MainForm form, string name, string password)
        {
            Find<TextBox>(form, "textName").Text = name;
            Find<TextBox>(form, "textPsw").Text = password;
            // `PerformClick` runs the click handler synchronously, so the status text read next
            // already reflects the outcome.
            Find<Button>(form, "buttonX1").PerformClick();
            return Find<TextBox>(form, "textStatus").Text;
        }

        static string Stop(MainForm form)
        {
            Find<Button>(form, "buttonX2").PerformClick();
            return Find<TextBox>(form, "textStatus").Text;
        }

        static string ShowNetwork(MainForm form)
        {
            return form.executeCmd("netsh wlan show hostednetwork");
        }

        [Fact]
        public void LoadShowsSavedNameAndPasswordAndLogsStart()
        {
            EnterFreshDirectory();
            Run(form =>
            {
                Assert.Equal("CalriRel", Find<TextBox>(form, "textName").Text);
                Assert.Equal("12345678", Find<TextBox>(form, "textPsw").Text);
                // Saved in the "name|password" form that the second `Run` below expects its new
                // form to load.
                File.WriteAllText("client.Network", "home|password1");
            });
            Run(form =>
            {
                Assert.Equal("home", Find<TextBox>(form, "textName").Text);
                Assert.Equal("password1", Find<TextBox>(form, "textPsw").Text);
                ListBox logs = Find<ListBox>(form, "sysLogs");
                // A freshly loaded form holds exactly one log entry, stamped with the date and
                // time.
                Assert.Single(logs.Items);
                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d,程序启动$", (string)logs.Items[0]);
            });
        }

        [Fact]
        public void StartSetsUpAndStartsTheNetworkAndSavesTheSettings()
        {
            EnterFreshDirectory();
            Run(form =>
            {
                Assert.Equal("Wifi成功开启并运行，可以使用了", Start(form, "home", "password1"));
                Assert.Equal("home|password1", File.ReadAllText("client.Network"));
                Assert.Contains("状态 : 已启动", ShowNetwork(form));
            });
        }

        [Fact]
        public void StartChecksTheInputBeforeRunningNetsh()
        {
            EnterFreshDirectory();
            Run(form =>
            {
                Assert.Equal("请输入完整信息", Start(form, "home", ""));
                Assert.Equal("Wifi密码至少为8位", Start(form, "home", "1234567"));
                Assert.Equal("名称或密码含有非法字符", Start(form, "a&b", "password1"));
                Assert.False(File.Exists("client.Network"));
                Assert.False(File.Exists("hostednetwork"));
            });
        }

        [Fact]
        public void StartReportsNetshRefusingAndSavesNothing()
        {
            EnterFreshDirectory();
            Run(form =>
            {
                // A 64-character password passes the form's own length check. The network command
                // rejects it, so the failure message shows and no settings file is written.
                Assert.Equal("Wifi设置失败,请用管理员身份运行", Start(form, "home", new string('k', 64)));
                Assert.False(File.Exists("client.Network"));
                Assert.Contains("状态 : 未启动", ShowNetwork(form));
            });
        }

        [Fact]
        public void StopReportsTheStateAndStopsTheNetwork()
        {
            EnterFreshDirectory();
            Run(form =>
            {
                Assert.Equal("Wifi当前已关闭", Stop(form));
                // Before any start, `Stop` only reports that Wi-Fi is off. After a start, the same
                // button reports a connection count and stops the network.
                Start(form, "home", "password1");
                Assert.Equal("Wifi的连接数:", Stop(form));
                Assert.Contains("状态 : 未启动", ShowNetwork(form));
            });
        }
    }
}
