using System.Data;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Common.DB;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    [Collection("database")]
    public class MainFormTests
    {
        [Fact]
        public void TheStartShowsTheSplashAndTheWorkspaceOnTheCurrentAccountsDatabase()
        {
            string accountDb = Application.StartupPath + "/DB/acc.db";
            File.Delete(accountDb);
            new DataBaseAndTable().CreateDataBase(accountDb);
            DataBase.ExecuteNone("insert into tb_campaign (campaignid, title) values ('1', '春季'), ('2', '夏季')", accountDb);
            File.Delete("DB/system.db");
            Config.LoadName = "acc";
            // As the program does, what a handler throws is logged and the window stays: the load
            // goes on until it opens a settings file under a hidden name (see the guide).
            ThreadExceptionEventHandler logged = (sender, e) => { };
            Application.ThreadException += logged;
            try
            {
                using (MainForm form = new MainForm())
                {
                    form.Show();

                    Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is frmLogo);
                    Assert.Null(form.tabPageUser.Parent);
                    Assert.Same(form.tabPageCampaign, form.tabControlMain.SelectedTab);
                    Assert.Equal("acc", Config.DBName);
                    Assert.Equal(2L, DataBase.ExecuteObject("select count(*) from tb_campaign", accountDb));
                    Assert.Empty(DataBase.ExecuteTable("select * from tbl_Updatelog_tb", "DB/system.db").Rows);
                }
            }
            finally
            {
                Application.ThreadException -= logged;
                Config.LoadName = string.Empty;
                Config.DBName = "test";
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    open.Close();
                }
            }
        }
    }
}
