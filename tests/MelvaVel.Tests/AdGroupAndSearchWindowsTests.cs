using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Common;
using Common.DB;
using TaoBaoPririvex;
using Xunit;

namespace MelvaVel.Tests
{
    /// <summary>
    /// The new ad group, filter search, report and settings windows, opened as the program opens them.
    /// </summary>
    [Collection("database")]
    public class AdGroupAndSearchWindowsTests : DatabaseTest
    {
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        [Fact]
        public void TheCampaignPickedInAddAdGroupReachesItsOwnerAsTitleAndId()
        {
            DataBase.ExecuteNone("insert into tb_campaign (campaignid, title) values ('101', '春季'), ('102', '夏季')", "test");
            using (MainForm main = new MainForm())
            using (PromotionNewAdGroup newAdGroup = new PromotionNewAdGroup())
            {
                AddAdGroup pick = new AddAdGroup();
                pick.Show(newAdGroup);
                ComboBox plans = Field<ComboBox>(pick, "combobox_plan");
                Assert.Equal(new[] { "春季", "夏季" }, plans.Items.Cast<object>().Select(i => i.ToString()));
                plans.SelectedIndex = 1;
                Field<Button>(pick, "button_enter").PerformClick();
                Assert.Equal("夏季", newAdGroup.cName.ToString());
                Assert.Equal("102", ((ClsItemObject)newAdGroup.cName).Value);

                pick = new AddAdGroup();
                pick.Show(main);
                Field<Button>(pick, "button_enter").PerformClick();
                Assert.Equal("101", main.Add);
            }
        }

        [Fact]
        public void ConfiguringNoTickedItemsStoresNothingAndClosesTheWindow()
        {
            DataBase.ExecuteNone("insert into tb_campaign (campaignid, title) values ('101', '春季')", "test");
            using (MainForm main = new MainForm())
            using (PromotionNewAdGroup newAdGroup = new PromotionNewAdGroup())
            {
                // The owner is not on screen, so the window's load stops before the platform.
                newAdGroup.Show(main);
                Assert.IsType<DataTable>(newAdGroup.grdAllItems.DataSource);
                newAdGroup.campaignId = "101";
                PromotionConfiguration configuration = new PromotionConfiguration();
                configuration.Show(newAdGroup);
                configuration.adgroupGridView.DataSource = new DataTable();
                Field<Button>(configuration, "actionButton").PerformClick();
                Assert.True(configuration.IsDisposed);
                Assert.Equal(0L, Scalar("select count(*) from tb_adgroup"));
            }
        }

        [Fact]
        public void AFilterOfTwoConditionsSelectsTheGridRowsAndAnEmptyValueIsRefused()
        {
            using (MainForm main = new MainForm())
            {
                TabPage keywordPage = (TabPage)main.grdKeyword.Parent;
                main.tabControlMain.SelectedTab = keywordPage;
                DataTable keywords = new DataTable();
                foreach (DataGridViewColumn column in main.grdKeyword.Columns)
                {
                    if (column.DataPropertyName != string.Empty)
                    {
                        keywords.Columns.Add(column.DataPropertyName);
                    }
                }
                main.grdKeyword.DataSource = keywords;

                AdSearch search = new AdSearch("1", "2", "-1", "");
                search.Show(main);
                ComboBox firstColumn = Field<ComboBox>(search, "combobox7");
                string first = ((ClsItemObject)firstColumn.Items[0]).Value;
                string second = ((ClsItemObject)firstColumn.Items[1]).Value;
                keywords.Rows.Add(keywords.NewRow());
                keywords.Rows[0][first] = "鞋子";
                keywords.Rows.Add(keywords.NewRow());
                keywords.Rows[1][second] = "it's";
                keywords.Rows.Add(keywords.NewRow());
                keywords.Rows[2][first] = "帽子";
                Button searchButton = Field<Button>(search, "searchButton");

                searchButton.PerformClick();
                Assert.True(Field<Label>(search, "hintLabel").Visible);
                Assert.False(search.IsDisposed);

                Field<TextBox>(search, "textbox4").Text = "鞋";
                ComboBox otherColumn = Field<ComboBox>(search, "combobox5");
                otherColumn.SelectedIndex = 1;
                Field<ComboBox>(search, "combobox6").SelectedIndex = 0;
                Field<TextBox>(search, "textbox2").Text = "it's";
                searchButton.PerformClick();

                Assert.True(search.IsDisposed);
                Assert.Equal(new[] { 0, 1 }, keywords.DefaultView.Cast<DataRowView>().Select(r => keywords.Rows.IndexOf(r.Row)));
            }
        }

        [Fact]
        public void TheFilterLinkAddsAPanelAndThenTakesOneAway()
        {
            using (AdSearch search = new AdSearch("1", "2", "-1", ""))
            {
                search.Show();
                Panel results = Field<Panel>(search, "ResultsPanel");
                LinkLabel link = Field<LinkLabel>(search, "SearchLink5");
                MethodInfo click = typeof(AdSearch).GetMethod("OnFilterLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);

                click.Invoke(search, new object[] { link, new LinkLabelLinkClickedEventArgs(null) });
                Assert.Contains(Field<Panel>(search, "FilterPanel2"), results.Controls.Cast<Control>());
                Assert.Equal(60, Field<Panel>(search, "FilterPanel2").Top);

                Field<TextBox>(search, "textbox2").Text = "x";
                click.Invoke(search, new object[] { link, new LinkLabelLinkClickedEventArgs(null) });
                Assert.DoesNotContain(Field<Panel>(search, "FilterPanel6"), results.Controls.Cast<Control>());
                Assert.Equal("", Field<TextBox>(search, "textbox2").Text);
                Assert.Equal(30, Field<Panel>(search, "FilterPanel2").Top);
            }
        }

        [Fact]
        public void TheReportPeriodFillsBothDates()
        {
            using (ReportManage report = new ReportManage())
            {
                report.Show();
                DateTimePicker start = Field<DateTimePicker>(report, "startDatePicker");
                DateTimePicker end = Field<DateTimePicker>(report, "endDatePicker");
                Assert.Equal(DateTime.Today.AddDays(-1), start.Value);
                Assert.Equal("No Data", Field<ComboBox>(report, "ItemComboBox").Text);

                ComboBox period = Field<ComboBox>(report, "periodCombo");
                period.SelectedIndex = 2;
                Assert.Equal(DateTime.Today.AddDays(-7), start.Value);
                Assert.Equal(DateTime.Today.AddDays(-1), end.Value);
                Assert.False(start.Enabled);

                period.SelectedIndex = period.Items.Count - 1;
                Assert.True(start.Enabled);

                Field<RadioButton>(report, "monthlyOption").Checked = true;
                Assert.True(Field<ComboBox>(report, "categoryCombo").Enabled);
            }
        }

        [Fact]
        public void ColumnChoicesSavedHideTheUntickedColumnsAndNumericOptionsAreChecked()
        {
            string columnsPath = AppDomain.CurrentDomain.BaseDirectory + "EListColumnWidths.xml";
            File.Delete(columnsPath);
            try
            {
                string untickedColumn;
                using (Settingfrm settings = new Settingfrm())
                {
                    settings.Show();
                    CheckBox[] boxes = Field<Panel>(settings, "ItemPanel").Controls.OfType<CheckBox>().ToArray();
                    Assert.All(boxes, b => Assert.True(b.Checked));
                    boxes[0].Checked = false;
                    untickedColumn = boxes[0].Tag.ToString();
                    Field<Button>(settings, "SaveButton").PerformClick();
                    Assert.True(settings.IsDisposed);
                }

                using (MainForm main = new MainForm())
                {
                    Assert.Equal(new[] { "", untickedColumn }, main.NotDisplay("CampaignData"));
                }

                using (Settingfrm settings = new Settingfrm())
                {
                    settings.Show();
                    CheckBox[] boxes = Field<Panel>(settings, "ItemPanel").Controls.OfType<CheckBox>().ToArray();
                    Assert.False(boxes[0].Checked);
                    Assert.True(boxes[1].Checked);

                    TextBox timeout = Field<TextBox>(settings, "ClickIntervalTextBox");
                    MethodInfo keyPress = typeof(Settingfrm).GetMethod("OnInputKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                    KeyPressEventArgs letter = new KeyPressEventArgs('a');
                    KeyPressEventArgs digit = new KeyPressEventArgs('5');
                    keyPress.Invoke(settings, new object[] { timeout, letter });
                    keyPress.Invoke(settings, new object[] { timeout, digit });
                    Assert.True(letter.Handled);
                    Assert.False(digit.Handled);

                    MethodInfo leave = typeof(Settingfrm).GetMethod("ValidateTimeoutInput", BindingFlags.NonPublic | BindingFlags.Instance);
                    string loaded = timeout.Text;
                    timeout.Text = "45";
                    leave.Invoke(settings, new object[] { timeout, EventArgs.Empty });
                    Assert.Equal("45", timeout.Text);
                    timeout.Text = "0";
                    leave.Invoke(settings, new object[] { timeout, EventArgs.Empty });
                    Assert.Equal(loaded, timeout.Text);
                }
            }
            finally
            {
                File.Delete(columnsPath);
            }
        }
    }
}
