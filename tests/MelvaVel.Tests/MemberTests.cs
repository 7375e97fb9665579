using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelvaVel.webztc;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    // Against the stand-in member service (stubs/StandIn, member "demo" / "123456"), which .ci/run starts.
    [Collection("database")]
    public class MemberTests
    {
        static MemberTests()
        {
            // Mono's settings provider reads the config of the entry assembly, which the test host
            // lacks: the service's address comes from the tests' App.config, as under .NET.
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/MelvaVel.Properties.Settings");
            SettingsBase settings = (SettingsBase)typeof(WebServiceabc).Assembly.GetType("MelvaVel.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["MelvaVel_localhost_WebService1"] = section.Settings.Get("MelvaVel_localhost_WebService1").Value.ValueXml.InnerText;
        }

        [Fact]
        public void TheEnterButtonChangesThePasswordOnTheServiceAndClosesTheDialog()
        {
            Hardware.username = "demo";
            try
            {
                using (frmChangepassword form = new frmChangepassword())
                {
                    form.Show();
                    List<string> shown = Click(form, "button_enter", "txt_old_password", "123456", "txt_password", "654321", "txt_enpassword", "654321");

                    Assert.Equal(new[] { "修改密码成功" }, shown);
                    Assert.True(form.IsDisposed);
                    Assert.NotEqual("", new WebServiceabc().Login("demo", "654321"));
                }
            }
            finally
            {
                new WebServiceabc().changePassword("demo", "654321", "123456");
                Hardware.username = string.Empty;
            }
        }

        [Theory]
        [InlineData("wrong", "654321", "654321", "原密码错误")]
        [InlineData("", "654321", "654321", "请输入老密码")]
        [InlineData("123456", "", "", "请输入新密码")]
        [InlineData("123456", "654321", "654322", "确认密码与新密码不相同")]
        public void ARefusedChangeIsReportedAndKeepsTheDialogAndThePassword(string old, string password, string confirm, string message)
        {
            Hardware.username = "demo";
            try
            {
                using (frmChangepassword form = new frmChangepassword())
                {
                    form.Show();
                    List<string> shown = Click(form, "button_enter", "txt_old_password", old, "txt_password", password, "txt_enpassword", confirm);

                    Assert.Equal(new[] { message }, shown);
                    Assert.False(form.IsDisposed);
                    Assert.NotEqual("", new WebServiceabc().Login("demo", "123456"));
                }
            }
            finally
            {
                Hardware.username = string.Empty;
            }
        }

        [Fact]
        public void AMemberLoginSetsTheAccountAndTheSessionAndRemembersTheUser()
        {
            try
            {
                using (frmLogin form = new frmLogin())
                {
                    form.Show();
                    Field<CheckBox>(form, "chk_remember").Checked = true;
                    List<string> shown = Click(form, "button_login", "txt_username", "demo", "txt_password", "123456");

                    Assert.Empty(shown);
                    Assert.True(form.IsDisposed);
                    Assert.Equal("demo", Hardware.username);
                    Assert.Equal("123456", Hardware.password);
                    Assert.Equal(frmLogin.sid, new WebServiceabc().charuPwd("demo", "123456"));
                }
                using (frmLogin again = new frmLogin())
                {
                    again.Show();
                    Assert.Equal("demo", Field<TextBox>(again, "txt_username").Text);
                }
            }
            finally
            {
                Hardware.username = string.Empty;
                Hardware.password = string.Empty;
                frmLogin.sid = string.Empty;
                File.Delete(Application.StartupPath + "/LoginUser.txt");
            }
        }

        [Fact]
        public void AWrongPasswordIsReportedAndLeavesTheMemberLoggedOut()
        {
            using (frmLogin form = new frmLogin())
            {
                form.Show();
                List<string> shown = Click(form, "button_login", "txt_username", "demo", "txt_password", "wrong");

                Assert.Equal(new[] { "用户名或密码错误" }, shown);
                Assert.False(form.IsDisposed);
                Assert.Equal("", Hardware.username);
                Assert.Equal("", frmLogin.sid);
            }
        }

        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Fills the boxes (name, text pairs), clicks the button and answers each message box; gives their texts.
        /// </summary>
        private static List<string> Click(Form form, string button, params string[] boxes)
        {
            for (int i = 0; i < boxes.Length; i += 2)
            {
                Field<TextBox>(form, boxes[i]).Text = boxes[i + 1];
            }
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    shown.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                    open.Close();
                }
            };
            timer.Start();
            try
            {
                Field<Button>(form, button).PerformClick();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }
    }
}
