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

        [Theory]
        [InlineData(0, 3 + 1)]
        [InlineData(1, 3 + 3)]
        [InlineData(2, 1 + 1)]
        [InlineData(3, 1 + 3)]
        public void SeedWordsCombineWithTheWordListWithoutRepeats(int mode, int rows)
        {
            using (Form owner = new Form())
            {
                KeywordCombine form = new KeywordCombine();
                form.Owner = owner;
                form.Show();
                Assert.Equal("frmKeywordCombine", form.Name);
                Field<TextBox>(form, "minSearchTextBox").Text = "鞋";
                Field<TextBox>(form, "maxSearchTextBox").Text = "男\r\n女\r\n男\r\n夏";
                Field<ComboBox>(form, "SelectionBox").SelectedIndex = mode;
                Field<Button>(form, "ActionButton").PerformClick();
                Pump(() => !Field<Thread>(form, "worker").IsAlive);
                Application.DoEvents();

                string[] words = Field<DataTable>(form, "KeywordTable").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                Assert.Equal(rows, words.Length);
                Assert.Equal(words.Length, words.Distinct().Count());
                Assert.True(Field<ComboBox>(form, "SelectionBox").Enabled);
                form.Close();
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

        [Fact]
        public void ExpansionTakesTheSeedWordsAndSavesTheFoundWords()
        {
            using (KeywordExtension form = new KeywordExtension())
            {
                form.Show();
                form.UpdateGrd("男鞋\r\n女鞋\r\n男鞋");
                Button start = Field<Button>(form, "startButton");
                Assert.True(start.Enabled);
                start.PerformClick();
                Assert.False(form.CanBeInputWords);
                Pump(() => !Field<Thread>(form, "workerThread").IsAlive);
                Assert.Equal(new[] { "男鞋", "女鞋" }, Field<System.Collections.ArrayList>(form, "keywordList").Cast<string>().ToArray());

                DataTable found = Field<DataTable>(form, "resultTable");
                DataRow row = found.NewRow();
                row.ItemArray = new object[] { "男鞋 夏", 0, 1, 0, null };
                found.Rows.Add(row);
                Field<System.Collections.ArrayList>(form, "pendingSql").Add(new Keywords().BulidTheAddSql(row));
                Field<ToolStripMenuItem>(form, "saveMenuItem").PerformClick();
                Assert.Equal("男鞋 夏", Scalar("select word from tb_keyword_ext"));
                Assert.Empty(Field<System.Collections.ArrayList>(form, "pendingSql"));
            }
        }

        [Fact]
        public void EstimateWindowOpensUnderTheNameTheMainWindowLooksFor()
        {
            using (KeywordEstimate form = new KeywordEstimate())
            {
                Assert.Equal("KeywordEstimate", form.Name);
                Assert.True(form.CanBeInputWords);
            }
        }
    }
}
