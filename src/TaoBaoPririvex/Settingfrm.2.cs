/*
 * The settings window's controls, as its designer code creates them, and the members its designer
 * code and handlers call: the key-press and leave checks of the option boxes, the link handlers of
 * the column panels, load, save and reset. CancelButton is a Button of its own that hides
 * Form.CancelButton, which the designer sets to SaveButton through base.
 */
using System;
using System.Windows.Forms;
using log4net;

namespace TaoBaoPririvex
{
    public partial class Settingfrm : Form
    {
        private Label TitleLabel;
        private TextBox DelayBox;
        private new Button CancelButton;
        private Button SaveButton;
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

        /// <summary>
        /// 窗体加载时读取设置。
        /// </summary>
        private void LoadSettings(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// CancelButton 的 Click。
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// SaveButton 的 Click。
        /// </summary>
        private void CloseOnClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// ResetButton 的 Click。
        /// </summary>
        private void OnResetButtonClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// WebsiteLinkLabel 的 LinkClicked（FooterPanel）。
        /// </summary>
        private void OnWebsiteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// ForumLinkLabel 的 LinkClicked（FilterPanel）。
        /// </summary>
        private void OnPanelOneLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// HelpLinkLabel 的 LinkClicked（OptionPanel）。
        /// </summary>
        private void OnPanelTwoLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// DelayBox 的 KeyPress。
        /// </summary>
        private void RejectNonDigitKey(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// PrimaryKeyBox 的 Leave。
        /// </summary>
        private void ValidateInputs(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// ExcludeTextBox 的 KeyPress。
        /// </summary>
        private void OnExcludeKeyPress(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// ExcludeTextBox 的 Leave。
        /// </summary>
        private void ValidateExcludeInput(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// DelayTextBox 的 KeyPress。
        /// </summary>
        private void OnUpperLimitKeyPress(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// DelayTextBox 的 Leave。
        /// </summary>
        private void ValidateFormFields(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// ExpiryBox 的 KeyPress。
        /// </summary>
        private void OnExpiryKeyPress(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// ClickIntervalTextBox 的 KeyPress。
        /// </summary>
        private void OnInputKeyPress(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// ClickIntervalTextBox 的 Leave。
        /// </summary>
        private void ValidateTimeoutInput(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 限制文本框的按键输入（HandleKeywordKeyPress 调用）。
        /// </summary>
        private void RestrictToDecimal(TextBox textBox, KeyPressEventArgs e, bool allowDecimal)
        {
            throw new NotImplementedException();
        }
    }
}
