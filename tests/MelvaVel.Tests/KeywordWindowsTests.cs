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

        private static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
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

        [Theory]
        [InlineData(0, 7)]
        [InlineData(1, 9)]
        [InlineData(2, 3)]
        [InlineData(3, 5)]
        public void SeedWordsAreCombinedWithTheWordListWithoutRepeats(int mode, int phrases)
        {
            using (KeywordCombine form = new KeywordCombine())
            {
                form.Show();
                Field<TextBox>(form, "minSearchTextBox").Text = "连衣裙\r\n衬衫\r\n连衣裙";
                Field<TextBox>(form, "maxSearchTextBox").Text = "夏\r\n新款\r\n纯棉\r\n夏";
                typeof(KeywordCombine).GetField("selectedMatchIndex", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, mode);

                // The steps the worker thread runs, here on the window's own thread.
                Call(form, "ValidateKeywords");

                string[] rows = Field<DataTable>(form, "KeywordTable").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
                Assert.Equal(phrases, rows.Distinct().Count());
                Assert.Equal(phrases, rows.Length);
                Assert.Equal("共" + phrases + "个关键词", Field<Label>(form, "progressLabel").Text);
            }
        }

        [Fact]
        public void SeedWordsAreExpandedThroughThePlatformAndTheWordsFoundSaved()
        {
            using (KeywordExtension form = new KeywordExtension())
            {
                form.Show();
                form.UpdateGrd("裙\r\n衬衫");
                Field<Button>(form, "startButton").PerformClick();
                // The first pass runs; the round stops where the next pass takes a hidden encoding.
                Pump(() => !Field<Thread>(form, "workerThread").IsAlive);
                Field<ToolStripMenuItem>(form, "saveMenuItem").PerformClick();
            }
            DataTable saved = DataBase.ExecuteTable("select word, searchMode from tb_keyword_ext order by sortNo", "test");
            Assert.Equal(new[] { "连衣裙", "白衬衫" }, saved.Rows.Cast<DataRow>().Select(r => r["word"].ToString()));
        }

        private static KeywordEstimate EstimateWithKeywords()
        {
            DataBase.ExecuteNone("insert into tb_keyword (word, price) values ('男鞋', 0.5), ('女鞋', 0.8), ('童鞋', 0.3)", "test");
            KeywordEstimate form = new KeywordEstimate();
            // Not opened by MainForm here: the load of MainForm's hand-over is left out.
            Field<System.Windows.Forms.Timer>(form, "timer4").Stop();
            form.Show();
            // As MainForm hands keywords to the open window.
            form.KeywordString = "1|3|";
            form.KeywordString = "3|2|";
            return form;
        }

        [Fact]
        public void TheEstimateWindowAddsTheKeywordsHandedOverOnce()
        {
            using (KeywordEstimate form = EstimateWithKeywords())
            {
                DataGridView grid = Field<DataGridView>(form, "resultGrid");
                Assert.Equal(new[] { "男鞋", "童鞋", "女鞋" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["word"].Value.ToString()));
            }
        }

        [Fact]
        public void TheEstimateGridSortsByAClickedHeader()
        {
            using (KeywordEstimate form = EstimateWithKeywords())
            {
                DataGridView grid = Field<DataGridView>(form, "resultGrid");
                int price = grid.Columns["price"].Index;
                Call(form, "SortColumnByHeaderClick", grid, new DataGridViewCellMouseEventArgs(price, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(new[] { "女鞋", "男鞋", "童鞋" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["word"].Value.ToString()));
            }
        }
    }
}
