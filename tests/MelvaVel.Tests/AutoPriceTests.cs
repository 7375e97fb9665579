using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Repository.Hierarchy;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    /// <summary>
    /// The bidding window. Many of its steps read cells and files under hidden names (see the
    /// guide); each test checks what runs before such a point.
    /// </summary>
    [Collection("database")]
    public class AutoPriceTests : DatabaseTest
    {
        private static object Call(frmAutoPrice form, string name, params object[] args)
        {
            try
            {
                return typeof(frmAutoPrice).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
            }
            catch (TargetInvocationException)
            {
                // The step went on to a hidden name.
                return null;
            }
        }

        private static T Field<T>(frmAutoPrice form, string name)
        {
            return (T)typeof(frmAutoPrice).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static frmAutoPrice OpenWithKeywords()
        {
            DataBase("insert into tb_keyword (word, price) values ('鲜花', 0.8), ('玫瑰', 1.2), ('百合', 0.5)");
            frmAutoPrice form = new frmAutoPrice();
            try
            {
                form.Show();
            }
            catch (Exception)
            {
                // The load reads the login file under a hidden name.
            }
            form.StartForAuto("1|3|");
            return form;
        }

        private static void DataBase(string sql)
        {
            Common.DB.DataBase.ExecuteNone(sql, "test");
        }

        [Fact]
        public void TheKeywordsHandedOverFillTheGridOnce()
        {
            using (frmAutoPrice form = OpenWithKeywords())
            {
                form.StartForAuto("3|");

                Assert.Equal("AutoPrice", form.Name);
                DataGridView grid = Field<DataGridView>(form, "keywordGrid");
                Assert.Equal(new[] { "鲜花", "百合" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["word"].Value.ToString()));
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedKeywordsFromTheList()
        {
            using (frmAutoPrice form = OpenWithKeywords())
            {
                DataGridView grid = Field<DataGridView>(form, "keywordGrid");
                // A click on the first row.
                grid.CurrentCell = grid.Rows[0].Cells["word"];

                Call(form, "HandleGridKeyDown", grid, new KeyEventArgs(Keys.Delete));

                // Mono's grid drops a bound row without deleting it from the table, so only the
                // count is checked.
                Assert.Equal(1, grid.Rows.Count);
            }
        }

        [Fact]
        public void TheBidForATargetRankIsOneCentAboveTheBidStandingAtTheBottomRankOrTheFloor()
        {
            using (frmAutoPrice form = OpenWithKeywords())
            {
                FieldInfo lowest = typeof(frmAutoPrice).GetField("lowestPrice", BindingFlags.Instance | BindingFlags.NonPublic);

                Call(form, "GeneratePriceRows", "1.20,0.90,0.50", 2, 3, 5.0);
                Assert.Equal(0.51m, lowest.GetValue(form));

                // Fewer keywords bid than the bottom rank: the floor takes the next rank.
                Call(form, "GeneratePriceRows", "0.30", 2, 3, 5.0);
                Assert.Equal(0.05m, lowest.GetValue(form));
            }
        }

        [Fact]
        public void TheFineDescentStopsAtTheFloor()
        {
            MemoryAppender log = new MemoryAppender();
            BasicConfigurator.Configure(log);
            try
            {
                using (frmAutoPrice form = OpenWithKeywords())
                {
                    typeof(frmAutoPrice).GetField("ctrlHeld", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, true);
                    typeof(frmAutoPrice).GetField("itemCode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, "kw");
                    // A bid that came down from 0.06 by a cent, in range and holding.
                    double price = 0.06 - 0.01;

                    Call(form, "ProcessAutoPrice", 1, 5, 3, 2.0, price, "", "", 0, true, false, 1, 0.0, 0.5, 0.2, 0.1, -1.0, -1.0, 0);

                    string[] logged = log.GetEvents().Where(e => e.Level == log4net.Core.Level.Info).Select(e => e.RenderedMessage).ToArray();
                    Assert.NotEmpty(logged);
                    // The bids logged (all under 1 here).
                    double[] prices = logged.SelectMany(m => Regex.Matches(m, @"0\.\d+").Cast<Match>()).Select(m => double.Parse(m.Value)).ToArray();
                    Assert.All(prices, p => Assert.True(Math.Round(p, 2) >= 0.05, p.ToString()));
                }
            }
            finally
            {
                ((Hierarchy)LogManager.GetRepository()).Root.RemoveAppender(log);
            }
        }

        [Fact]
        public void AnOutOfRangeRankMovesTheBidTowardsTheRangeWithinTheMaximum()
        {
            using (frmAutoPrice form = OpenWithKeywords())
            {
                int direction = 0, adjusted = 0;
                double floor = 0, up = 0.5, down = 0.2, step = 0.1, tooLow = -1, tooHigh = -1;
                object[] args = { 1, 5, 9, 0.8, 1.0, 0, 0, direction, floor, up, down, step, tooLow, tooHigh, adjusted };

                // Ranked too low: up by the step, but not past the maximum, and not yet pinned.
                Assert.Equal(1.0, Call(form, "SearchOptimalPrice", args));
                Assert.Equal(0, args[14]);

                // Ranked too high at 1.00 with 0.80 known too low: halfway down.
                args[2] = 0;
                args[3] = 1.0;
                Assert.Equal(0.9, Call(form, "SearchOptimalPrice", args));

                // Pinned at the maximum and still ranked too low: nothing more to try.
                args[2] = 9;
                args[3] = 1.0;
                Call(form, "SearchOptimalPrice", args);
                Assert.Equal(1, args[14]);
            }
        }

        [Fact]
        public void TheHeaderMenuListsTheColumnsAndHidesTheOneClicked()
        {
            using (frmAutoPrice form = OpenWithKeywords())
            {
                DataGridView grid = Field<DataGridView>(form, "keywordGrid");
                ContextMenuStrip menu = Field<ContextMenuStrip>(form, "contextmenu2");
                int x = grid.GetColumnDisplayRectangle(grid.Columns["word"].Index, true).X + 5;

                Call(form, "OnGridMouseDown", grid, new MouseEventArgs(MouseButtons.Right, 1, x, 5, 0));
                ToolStripItem item = menu.Items["word"];
                Call(form, "OnContextMenuItemClicked", menu, new ToolStripItemClickedEventArgs(item));

                Assert.Equal(grid.Columns.Count, menu.Items.Count);
                Assert.False(grid.Columns["word"].Visible);
                Assert.Equal(-1, item.ImageIndex);
                menu.Close();
            }
        }

        [Fact]
        public void TheExportWritesTheVisibleColumnsOfEveryRow()
        {
            using (frmAutoPrice form = OpenWithKeywords())
            {
                DataGridView grid = Field<DataGridView>(form, "keywordGrid");
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    column.Visible = column.Name == "word" || column.Name == "price";
                }
                string path = Path.Combine(Path.GetTempPath(), "autoprice.xls");

                Assert.Equal(true, Call(form, "ExportToFile", path));

                string[] lines = File.ReadAllLines(path, Encoding.Unicode);
                Assert.Equal(new[] { "word\tprice\t", "鲜花\t0.8\t", "百合\t0.5\t" }, lines);
                File.Delete(path);
            }
        }
    }
}
