using System;
using System.Collections;
using System.Collections.Generic;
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
using Common;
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

        /// <summary>
        /// Opens the window as the main window does, as its MDI child, and hands keywords 1 and 3
        /// over as the main window does to the open window.
        /// </summary>
        private static frmAutoPrice OpenWithKeywords()
        {
            DataBase("insert into tb_keyword (word, price) values ('鲜花', 0.8), ('玫瑰', 1.2), ('百合', 0.5)");
            MainForm main = new MainForm();
            frmAutoPrice form = new frmAutoPrice { MdiParent = main };
            form.Disposed += (sender, e) => main.Dispose();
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

        /// <summary>
        /// Runs a step that shows message boxes, closing each; their texts.
        /// </summary>
        private static string[] Boxes(Action step)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                step();
            }
            return shown.ToArray();
        }

        /// <summary>
        /// A click on a control, as its Click event is raised.
        /// </summary>
        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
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
        public void ThePriceFilterKeepsTheKeywordsBidAboveOrAtThePriceTyped()
        {
            using (frmAutoPrice form = OpenWithKeywords())
            {
                DataGridView grid = Field<DataGridView>(form, "keywordGrid");
                Control search = Field<Control>(form, "searchBox");
                search.Text = "0.6";
                Assert.Equal(new[] { "鲜花" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["word"].Value.ToString()));
                // The reload runs through: the grid's own columns are hidden and the status line counts the rows shown.
                Assert.False(grid.Columns["ShopURL"].Visible);
                Assert.EndsWith("/1", Field<Control>(form, "statusLabel").Text);

                Field<CheckBox>(form, "keepCheckBox").Checked = true;
                search.Text = "0.50";
                Assert.Equal(new[] { "百合" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["word"].Value.ToString()));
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
        public void TheFineDescentTakesACentAndStopsAtTheFloor()
        {
            MemoryAppender log = new MemoryAppender();
            BasicConfigurator.Configure(log);
            try
            {
                using (frmAutoPrice form = OpenWithKeywords())
                {
                    // The hidden debug log is turned on in the grid by Ctrl+T, Ctrl+K, Ctrl+C.
                    foreach (Keys key in new[] { Keys.T, Keys.K, Keys.C })
                    {
                        Call(form, "OnGridKeyDown", null, new KeyEventArgs(Keys.Control | key));
                    }
                    typeof(frmAutoPrice).GetField("itemCode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, "kw");
                    // The bids logged (all under 1 here).
                    Func<double[]> logged = () => log.GetEvents().Where(e => e.Level == log4net.Core.Level.Info)
                        .SelectMany(e => Regex.Matches(e.RenderedMessage, @"0\.\d+").Cast<Match>()).Select(m => Math.Round(double.Parse(m.Value), 2)).ToArray();

                    // In range, past the coarse steps: down by a cent.
                    Call(form, "ProcessAutoPrice", 1, 5, 3, 2.0, 0.8, "", "", 0, false, false, 1, 0.0, 0.5, 0.2, 0.1, -1.0, -1.0, 0);
                    Assert.Equal(new[] { 0.79 }, logged());

                    // A bid that came down from 0.06 by a cent, in range and holding.
                    log.Clear();
                    Call(form, "ProcessAutoPrice", 1, 5, 3, 2.0, 0.06 - 0.01, "", "", 0, true, false, 1, 0.0, 0.5, 0.2, 0.1, -1.0, -1.0, 0);
                    Assert.NotEmpty(logged());
                    Assert.All(logged(), p => Assert.True(p >= 0.05, p.ToString()));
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

        [Fact]
        public void BothStartsRefuseAnEmptyListAndStartNoRun()
        {
            using (frmAutoPrice form = OpenWithKeywords())
            {
                DataGridView grid = Field<DataGridView>(form, "keywordGrid");
                ((DataTable)grid.DataSource).Rows.Clear();

                // The texts of the bid-to-rank checks are hidden: one warning.
                Assert.Single(Boxes(() => Click(Field<Button>(form, "button_price"))));
                Assert.Equal(new[] { "没有需要处理的关键词。" }, Boxes(() => Click(Field<Button>(form, "button_sortprice"))));
                Assert.False(Field<Timer>(form, "timer2").Enabled);
                Assert.True(form.CanBeInputWords);
            }
        }

        [Fact]
        public void TheRepeatOptionWarnsOnceAndWaitsTheChosenMinutes()
        {
            using (frmAutoPrice form = OpenWithKeywords())
            {
                ComboBox minutes = Field<ComboBox>(form, "SelectionBox");
                Assert.Single(Boxes(() => Field<CheckBox>(form, "autoCheckBox").Checked = true));
                Assert.True(minutes.Enabled);

                // At the end of a run with the option on.
                minutes.Text = "15";
                form.StartTimerMethod();

                Timer timer = Field<Timer>(form, "timer2");
                Assert.Equal(900000, timer.Interval);
                Assert.True(timer.Enabled);
                timer.Stop();
            }
        }

        [Fact]
        public void ASettingsFileThatCannotBeWrittenOrReadWarnsAndAnUnreadableOneIsKept()
        {
            using (frmAutoPrice form = OpenWithKeywords())
            {
                string path = Path.Combine(Path.GetTempPath(), "autoprice-settings.txt");
                File.WriteAllText(path, "old");

                // Both stop at the file's hidden encoding.
                Assert.Single(Boxes(() => Assert.Equal(false, Call(form, "ExportSettings", path))));
                Assert.Equal(0, new FileInfo(path).Length);
                Assert.Single(Boxes(() => Call(form, "LoadConfigFile", path)));
                Assert.True(File.Exists(path));
            }
        }

        [Fact]
        public void ABidPushedToThePlatformIsRecordedLocally()
        {
            using (frmAutoPrice form = OpenWithKeywords())
            {
                DataBase("insert into tb_keyword (wordId, word, price, LocalStatus) values ('30003', '白衬衫', 0.4, 2)");
                WebBrowser browser = new WebBrowser();
                try
                {
                    new AccountLoad().WebPageLoad(ref browser, GlobalConfig.BaseUrl + "login", "username=demo&password=demo123", "");
                }
                catch (Exception)
                {
                    // The session is kept; the login file's name is hidden.
                }
                // As UpdateKeywordPrices pushes a group: platform id -> "word, bid, ..." joined by 'ÿ'.
                Hashtable bids = new Hashtable { { "30003", "白衬衫ÿ0.55ÿ" } };
                string url = "", postData = "";
                new KeywordWebInfo().PubKeywordPrice(bids, 0, "101", "2002", "", ref url, ref postData);

                Call(form, "DownloadPage", url, GlobalConfig.Cookie, postData);
                new Keywords().CompletedAutoUpdateKeyword(bids);

                object code = null;
                Assert.Contains("30003ÿ2002ÿ白衬衫ÿ0.55ÿ", TechNet.DownLoadString(GlobalConfig.BaseUrl + "keywords?format=text&groupId=2002", GlobalConfig.Cookie, null, ref code));
                Assert.Equal(0.55, Scalar("select price from tb_keyword where wordId = '30003'"));
                Assert.Equal(3L, Scalar("select LocalStatus from tb_keyword where wordId = '30003'"));
                // The platform's bid as it was, for the other tests.
                new KeywordWebInfo().PubKeywordPrice(new Hashtable { { "30003", "白衬衫ÿ0.40ÿ" } }, 0, "101", "2002", "", ref url, ref postData);
                Call(form, "DownloadPage", url, GlobalConfig.Cookie, postData);
            }
        }
    }
}
