using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.DB;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    /// <summary>
    /// The download window against the stand-in. Its load stops where it reads the login file under
    /// a hidden name; the test then hands it the session as that file would (the cookie from the
    /// client's own login call) and lets timer2's tick start the download.
    /// </summary>
    [Collection("database")]
    public class DownloadTests : DatabaseTest
    {
        /// <summary>
        /// Signs the seed account in through the client's login call; the session cookie is kept
        /// before the call stops at the login file's hidden name.
        /// </summary>
        internal static string Login()
        {
            WebBrowser browser = new WebBrowser();
            new AccountLoad().LoadTheAccout("demo", "demo123", ref browser);
            Assert.ThrowsAny<Exception>(() => new AccountLoad().WebPageLoad(ref browser, GlobalConfig.LoginUrl, GlobalConfig.PostData, ""));
            return GlobalConfig.Cookie;
        }

        internal static void Set(object form, string name, object value)
        {
            form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        [Fact]
        public void TheDownloadButtonStoresThePlatformsCampaignsAndTheChosenDataPeriod()
        {
            DataBase.ExecuteNone("insert into tb_campaign (campaignid, title, LocalStatus) values ('102', '本地改名', 2)", "test");
            string cookie = Login();
            Config.LoadName = "test";
            bool started = false;
            MainFormJobsTests.WithMainForm(main =>
            {
                Timer answer = new Timer { Interval = 100 };
                answer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != main).ToArray())
                    {
                        if (open is ChooseDownItems)
                        {
                            ((CheckBox)open.Controls.Find("chkCampaign", true)[0]).Checked = true;
                            ((ComboBox)open.Controls.Find("cboDataType", true)[0]).SelectedIndex = 1;
                            ((Button)open.Controls.Find("btnOK", true)[0]).PerformClick();
                        }
                        else if (open is DownloadByWeb && !started)
                        {
                            started = true;
                            Set(open, "ProjectName", cookie);
                            Set(open, "BaseUrl", "token");
                            typeof(DownloadByWeb).GetMethod("StartDownloadWorker", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(open, new object[] { null, EventArgs.Empty });
                        }
                        else if (!(open is DownloadByWeb))
                        {
                            // A message box: the download failed.
                            open.Close();
                        }
                    }
                };
                answer.Start();
                try
                {
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main.Controls.Find("piclabel_down", true)[0], new object[] { EventArgs.Empty });
                }
                finally
                {
                    answer.Dispose();
                }
            });

            Assert.True(started);
            DataTable campaigns = DataBase.ExecuteTable("select campaignid, title, campaignBudget, platform from tb_campaign order by campaignid", "test");
            Assert.Equal(new[] { "101|春季推广|100|1,2", "102|本地改名|0|" }, campaigns.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
            Assert.Equal(1, new Accounts().GetDataTypeByUserName("test"));
        }
    }
}
