using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common.DB;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    [Collection("database")]
    public class KeywordWindowsTests : DatabaseTest
    {
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void RankingListMergesTheHandedOverKeywordsFromTheDatabase()
        {
            DataBase.ExecuteNone("insert into tb_keyword (keywordId, word, price) values (1, '男鞋', 0.5), (2, '女鞋', 0.8), (3, '童鞋', 0.3)", "test");
            using (KeywordRanking form = new KeywordRanking())
            {
                form.UpdateGrd("1\u00ff3\u00ff1\u00ff");
                DataGridView grid = Field<DataGridView>(form, "resultGrid");
                Assert.Equal(new[] { "男鞋", "童鞋" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["word"].Value.ToString()).ToArray());
                Assert.True(Field<Button>(form, "ExportButton").Enabled);
            }
        }
    }
}
