using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MyWifi.Tests
{
    // Each test shows MainForm as Program does, in a fresh working directory; the tests share the
    // process's working directory, so xunit runs them one after another within this class.
    public class MainFormTests
    {
        static void EnterFreshDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mywifi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
        }

        static void Run(Action<MainForm> check)
        {
            Exception error = null;
            MainForm form = new MainForm();
            form.Shown += (s, e) =>
            {
                try { check(form); }
                catch (Exception ex) { error = ex; }
                form.Close();
            };
            Application.Run(form);
            if (error != null)
                throw new Exception("check failed", error);
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void LoadShowsSavedNameAndPasswordAndLogsStart()
        {
            EnterFreshDirectory();
            Run(form =>
            {
                Assert.Equal("CalriRel", Find<TextBox>(form, "textName").Text);
                Assert.Equal("12345678", Find<TextBox>(form, "textPsw").Text);
                File.WriteAllText("client.Network", "home|password1");
            });
            Run(form =>
            {
                Assert.Equal("home", Find<TextBox>(form, "textName").Text);
                Assert.Equal("password1", Find<TextBox>(form, "textPsw").Text);
                ListBox logs = Find<ListBox>(form, "sysLogs");
                Assert.Single(logs.Items);
                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d,程序启动$", (string)logs.Items[0]);
            });
        }
    }
}
