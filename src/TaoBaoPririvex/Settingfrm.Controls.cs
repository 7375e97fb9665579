/*
 * The settings window's controls, as its designer code creates them, and the members its designer
 * code and handlers call: the key-press and leave checks of the option boxes, the link handlers of
 * the column panels, load, save and reset. CancelButton is a Button of its own that hides
 * Form.CancelButton, which the designer sets to it through base.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using App.Security;
using log4net;

namespace TaoBaoPririvex
{
    public partial class Settingfrm : Form
    {
        private Label TitleLabel;
        private TextBox DelayBox;
        private Button SaveButton;
        private new Button CancelButton;
        private Label VersionLabel;
        private GroupBox ProxyGroupBox;
        private Label ClickCountLabel;
        private GroupBox AdvancedGroupBox;
        private Button ResetButton;
        private TextBox ProxyHostTextBox;
        private Button BrowseButton;
        private Label IntervalLabel;
        private GroupBox GeneralGroupBox;
        private FlowLayoutPanel ButtonFlowPanel;
        private Panel ListPanel;
        private Panel FooterPanel;
        private CheckBox ShowLogCheckBox;
        private LinkLabel WebsiteLinkLabel;
        private LinkLabel ContactLinkLabel;
        private CheckBox MouseMoveCheckBox;
        private CheckBox RetryOnFailCheckBox;
        private CheckBox ClickTwiceCheckBox;
        private CheckBox AutoUpdateCheckBox;
        private CheckBox LogToFileCheckBox;
        private CheckBox CheckUpdatesCheckBox;
        private CheckBox RunOnStartupCheckBox;
        private CheckBox PauseBetweenClicksCheckBox;
        private Label KeywordLabel;
        private Panel SchedulePanel;
        private Panel OptionPanel;
        private CheckBox ShowNotificationCheckBox;
        private LinkLabel HelpLinkLabel;
        private LinkLabel TutorialLinkLabel;
        private CheckBox PauseOnErrorCheckBox;
        private CheckBox ShowSplashCheckBox;
        private CheckBox DarkModeCheckBox;
        private CheckBox AutoRefreshCheckBox;
        private CheckBox DoubleClickCheckBox;
        private CheckBox ClickOnceCheckBox;
        private CheckBox BeepOnClickCheckBox;
        private CheckBox CaptureMouseCheckBox;
        private CheckBox AlwaysOnTopCheckBox;
        private CheckBox LogEnabledCheckBox;
        private CheckBox MinimizeToTrayCheckBox;
        private Label StatusLabel;
        private Panel ProxyPanel;
        private Panel FilterPanel;
        private CheckBox RandomizeCheckBox;
        private LinkLabel ForumLinkLabel;
        private LinkLabel DonateLinkLabel;
        private CheckBox ScreenshotCheckBox;
        private CheckBox SkipEmptyCheckBox;
        private CheckBox ShuffleCheckBox;
        private CheckBox LoopModeCheckBox;
        private CheckBox ConfirmDeleteCheckBox;
        private CheckBox HideOnStartCheckBox;
        private CheckBox UseProxyCheckBox;
        private CheckBox IncognitoCheckBox;
        private CheckBox ConfirmExitCheckBox;
        private Label CounterLabel;
        private Panel ItemPanel;
        private CheckBox TopMostCheckBox;
        private LinkLabel ReleaseNotesLinkLabel;
        private LinkLabel SupportLinkLabel;
        private CheckBox PlaySoundCheckBox;
        private CheckBox ReverseOrderCheckBox;
        private CheckBox RandomDelayCheckBox;
        private CheckBox AutoStartCheckBox;
        private CheckBox MinimizeOnCloseCheckBox;
        private CheckBox DebugModeCheckBox;
        private CheckBox CloseToTrayCheckBox;
        private CheckBox NotifyOnFinishCheckBox;
        private CheckBox SoundAlertCheckBox;
        private CheckBox ScrollToTopCheckBox;
        private CheckBox ShowTooltipsCheckBox;
        private CheckBox AutoSaveCheckBox;
        private CheckBox SilentModeCheckBox;
        private Label LanguageLabel;
        private GroupBox TimingGroupBox;
        private Label ClickIntervalLabel;
        private Label HintLabel;
        private Label NoteLabel;
        private Label WarningLabel;
        private Label ProxyPortLabel;
        private Label TotalLabel;
        private TextBox PrimaryKeyBox;
        private TextBox ExcludeTextBox;
        private TextBox DelayTextBox;
        private TextBox ExpiryBox;
        private TextBox ClickIntervalTextBox;
        private Label ProxyHostLabel;
        private Label DelayLabel;
        private Label PriceLabel;
        private ILog logger;

        public Settingfrm()
        {
            logger = LogManager.GetLogger(typeof(Settingfrm));
            InitializeComponent();
        }

        /// <summary>
        /// 各表格隐藏列的设置文件，主窗口的 NotDisplay 从同一文件读取。
        /// </summary>
        private static string ColumnDisplaysPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory + "EListColumnWidths.xml"; }
        }

        /// <summary>
        /// 列选择面板和主窗口读取其隐藏列的节点：关键词、创意、宝贝、推广计划。
        /// </summary>
        private object[][] ColumnPanels()
        {
            return new object[][]
            {
                new object[] { FooterPanel, StringDecryptor.DecryptString2(38092) },
                new object[] { OptionPanel, StringDecryptor.DecryptString2(30112) },
                new object[] { FilterPanel, StringDecryptor.DecryptString2(37032) },
                new object[] { ItemPanel, "CampaignData" }
            };
        }

        /// <summary>
        /// 保存在设置文件中的数值选项和报表文件夹。
        /// </summary>
        private TextBox[] OptionBoxes()
        {
            return new TextBox[] { DelayBox, PrimaryKeyBox, ExcludeTextBox, DelayTextBox, ExpiryBox, ClickIntervalTextBox, ProxyHostTextBox };
        }

        /// <summary>
        /// 窗体加载时读取设置。
        /// </summary>
        private void LoadSettings(object sender, EventArgs e)
        {
            try
            {
                AchieveXml xml = new AchieveXml();
                xml.CheckXmlState();
                foreach (TextBox box in OptionBoxes())
                {
                    string value = xml.GetNodeValue(box.Name);
                    if (value != string.Empty)
                    {
                        box.Text = value;
                    }
                    box.Tag = box.Text;
                }
                XmlDocument doc = new XmlDocument();
                if (File.Exists(ColumnDisplaysPath))
                {
                    doc.Load(ColumnDisplaysPath);
                }
                foreach (object[] panel in ColumnPanels())
                {
                    XmlNode node = doc.SelectSingleNode("EListColumnDisplays/" + panel[1]);
                    ArrayList hidden = new ArrayList(node == null ? new string[0] : node.InnerText.Split('\u00FF'));
                    foreach (Control control in ((Panel)panel[0]).Controls)
                    {
                        if (control is CheckBox)
                        {
                            ((CheckBox)control).Checked = !hidden.Contains(control.Tag);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("读取设置出错", ex);
            }
        }

        /// <summary>
        /// SaveButton 的 Click：保存设置后关闭。
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            try
            {
                AchieveXml xml = new AchieveXml();
                xml.CheckXmlState();
                foreach (TextBox box in OptionBoxes())
                {
                    xml.SetNodeValue(box.Name, box.Text.Trim());
                }
                XmlDocument doc = new XmlDocument();
                if (File.Exists(ColumnDisplaysPath))
                {
                    doc.Load(ColumnDisplaysPath);
                }
                else
                {
                    doc.AppendChild(doc.CreateElement("EListColumnDisplays"));
                }
                foreach (object[] panel in ColumnPanels())
                {
                    // 主窗口去掉列表的第一项，其余是要隐藏的列
                    string hidden = string.Empty;
                    foreach (Control control in ((Panel)panel[0]).Controls)
                    {
                        if (control is CheckBox && !((CheckBox)control).Checked)
                        {
                            hidden += "\u00FF" + control.Tag;
                        }
                    }
                    XmlNode node = doc.DocumentElement.SelectSingleNode((string)panel[1]);
                    if (node == null)
                    {
                        node = doc.DocumentElement.AppendChild(doc.CreateElement((string)panel[1]));
                    }
                    node.InnerText = hidden;
                }
                doc.Save(ColumnDisplaysPath);
                Close();
            }
            catch (Exception ex)
            {
                logger.Error("保存设置出错", ex);
                MessageBox.Show(this, "保存设置出错。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// CancelButton 的 Click：不保存，关闭。
        /// </summary>
        private void CloseOnClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ResetButton 的 Click：选择报表保存的文件夹。
        /// </summary>
        private void OnResetButtonClick(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = ProxyHostTextBox.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ProxyHostTextBox.Text = dialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// WebsiteLinkLabel 的 LinkClicked（FooterPanel）：反选。
        /// </summary>
        private void OnWebsiteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InvertCheckboxes(FooterPanel);
        }

        /// <summary>
        /// ForumLinkLabel 的 LinkClicked（FilterPanel）：反选。
        /// </summary>
        private void OnPanelOneLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InvertCheckboxes(FilterPanel);
        }

        /// <summary>
        /// HelpLinkLabel 的 LinkClicked（OptionPanel）：反选。
        /// </summary>
        private void OnPanelTwoLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InvertCheckboxes(OptionPanel);
        }

        private void InvertCheckboxes(Panel panel)
        {
            foreach (Control control in panel.Controls)
            {
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = !((CheckBox)control).Checked;
                }
            }
        }

        /// <summary>
        /// DelayBox 的 KeyPress。
        /// </summary>
        private void RejectNonDigitKey(object sender, KeyPressEventArgs e)
        {
            RestrictToDecimal(DelayBox, e, false);
        }

        /// <summary>
        /// PrimaryKeyBox 的 Leave。
        /// </summary>
        private void ValidateInputs(object sender, EventArgs e)
        {
            RestoreUnlessPositive(PrimaryKeyBox);
        }

        /// <summary>
        /// ExcludeTextBox 的 KeyPress。
        /// </summary>
        private void OnExcludeKeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictToDecimal(ExcludeTextBox, e, true);
        }

        /// <summary>
        /// ExcludeTextBox 的 Leave。
        /// </summary>
        private void ValidateExcludeInput(object sender, EventArgs e)
        {
            RestoreUnlessPositive(ExcludeTextBox);
        }

        /// <summary>
        /// DelayTextBox 的 KeyPress。
        /// </summary>
        private void OnUpperLimitKeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictToDecimal(DelayTextBox, e, true);
        }

        /// <summary>
        /// DelayTextBox 的 Leave。
        /// </summary>
        private void ValidateFormFields(object sender, EventArgs e)
        {
            RestoreUnlessPositive(DelayTextBox);
        }

        /// <summary>
        /// ExpiryBox 的 KeyPress。
        /// </summary>
        private void OnExpiryKeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictToDecimal(ExpiryBox, e, false);
        }

        /// <summary>
        /// ClickIntervalTextBox 的 KeyPress。
        /// </summary>
        private void OnInputKeyPress(object sender, KeyPressEventArgs e)
        {
            RestrictToDecimal(ClickIntervalTextBox, e, false);
        }

        /// <summary>
        /// ClickIntervalTextBox 的 Leave。
        /// </summary>
        private void ValidateTimeoutInput(object sender, EventArgs e)
        {
            RestoreUnlessPositive(ClickIntervalTextBox);
        }

        /// <summary>
        /// 不是大于0的数时恢复读入的值并选中，便于重新输入。
        /// </summary>
        private void RestoreUnlessPositive(TextBox textBox)
        {
            decimal value;
            if (decimal.TryParse(textBox.Text.Trim(), out value) && value > 0)
            {
                return;
            }
            textBox.Text = Convert.ToString(textBox.Tag);
            textBox.Focus();
            textBox.SelectAll();
        }

        /// <summary>
        /// 限制文本框的按键输入：数字、退格，允许时再加一个小数点和至多两位小数。
        /// </summary>
        private void RestrictToDecimal(TextBox textBox, KeyPressEventArgs e, bool allowDecimal)
        {
            if (e.KeyChar == 8)
            {
                return;
            }
            string text = textBox.Text;
            int point = text.IndexOf('.');
            if (e.KeyChar == '.')
            {
                e.Handled = !allowDecimal || point >= 0 || textBox.SelectionStart == 0;
                return;
            }
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
                return;
            }
            e.Handled = point >= 0 && textBox.SelectionStart > point && textBox.SelectionLength == 0 && text.Length - point > 2;
        }
    }
}
