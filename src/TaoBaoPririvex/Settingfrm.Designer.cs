using App.Security;

namespace TaoBaoPririvex
{
    public partial class Settingfrm : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settingfrm));
			this.TitleLabel = new System.Windows.Forms.Label();
			this.DelayBox = new System.Windows.Forms.TextBox();
			this.SaveButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.VersionLabel = new System.Windows.Forms.Label();
			this.ProxyGroupBox = new System.Windows.Forms.GroupBox();
			this.ClickCountLabel = new System.Windows.Forms.Label();
			this.AdvancedGroupBox = new System.Windows.Forms.GroupBox();
			this.ResetButton = new System.Windows.Forms.Button();
			this.ProxyHostTextBox = new System.Windows.Forms.TextBox();
			this.BrowseButton = new System.Windows.Forms.Button();
			this.IntervalLabel = new System.Windows.Forms.Label();
			this.GeneralGroupBox = new System.Windows.Forms.GroupBox();
			this.ButtonFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.ListPanel = new System.Windows.Forms.Panel();
			this.FooterPanel = new System.Windows.Forms.Panel();
			this.ShowLogCheckBox = new System.Windows.Forms.CheckBox();
			this.WebsiteLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ContactLinkLabel = new System.Windows.Forms.LinkLabel();
			this.MouseMoveCheckBox = new System.Windows.Forms.CheckBox();
			this.RetryOnFailCheckBox = new System.Windows.Forms.CheckBox();
			this.ClickTwiceCheckBox = new System.Windows.Forms.CheckBox();
			this.AutoUpdateCheckBox = new System.Windows.Forms.CheckBox();
			this.LogToFileCheckBox = new System.Windows.Forms.CheckBox();
			this.CheckUpdatesCheckBox = new System.Windows.Forms.CheckBox();
			this.RunOnStartupCheckBox = new System.Windows.Forms.CheckBox();
			this.PauseBetweenClicksCheckBox = new System.Windows.Forms.CheckBox();
			this.KeywordLabel = new System.Windows.Forms.Label();
			this.SchedulePanel = new System.Windows.Forms.Panel();
			this.OptionPanel = new System.Windows.Forms.Panel();
			this.ShowNotificationCheckBox = new System.Windows.Forms.CheckBox();
			this.HelpLinkLabel = new System.Windows.Forms.LinkLabel();
			this.TutorialLinkLabel = new System.Windows.Forms.LinkLabel();
			this.PauseOnErrorCheckBox = new System.Windows.Forms.CheckBox();
			this.ShowSplashCheckBox = new System.Windows.Forms.CheckBox();
			this.DarkModeCheckBox = new System.Windows.Forms.CheckBox();
			this.AutoRefreshCheckBox = new System.Windows.Forms.CheckBox();
			this.DoubleClickCheckBox = new System.Windows.Forms.CheckBox();
			this.ClickOnceCheckBox = new System.Windows.Forms.CheckBox();
			this.BeepOnClickCheckBox = new System.Windows.Forms.CheckBox();
			this.CaptureMouseCheckBox = new System.Windows.Forms.CheckBox();
			this.AlwaysOnTopCheckBox = new System.Windows.Forms.CheckBox();
			this.LogEnabledCheckBox = new System.Windows.Forms.CheckBox();
			this.MinimizeToTrayCheckBox = new System.Windows.Forms.CheckBox();
			this.StatusLabel = new System.Windows.Forms.Label();
			this.ProxyPanel = new System.Windows.Forms.Panel();
			this.FilterPanel = new System.Windows.Forms.Panel();
			this.RandomizeCheckBox = new System.Windows.Forms.CheckBox();
			this.ForumLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DonateLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ScreenshotCheckBox = new System.Windows.Forms.CheckBox();
			this.SkipEmptyCheckBox = new System.Windows.Forms.CheckBox();
			this.ShuffleCheckBox = new System.Windows.Forms.CheckBox();
			this.LoopModeCheckBox = new System.Windows.Forms.CheckBox();
			this.ConfirmDeleteCheckBox = new System.Windows.Forms.CheckBox();
			this.HideOnStartCheckBox = new System.Windows.Forms.CheckBox();
			this.UseProxyCheckBox = new System.Windows.Forms.CheckBox();
			this.IncognitoCheckBox = new System.Windows.Forms.CheckBox();
			this.ConfirmExitCheckBox = new System.Windows.Forms.CheckBox();
			this.CounterLabel = new System.Windows.Forms.Label();
			this.ItemPanel = new System.Windows.Forms.Panel();
			this.TopMostCheckBox = new System.Windows.Forms.CheckBox();
			this.ReleaseNotesLinkLabel = new System.Windows.Forms.LinkLabel();
			this.SupportLinkLabel = new System.Windows.Forms.LinkLabel();
			this.PlaySoundCheckBox = new System.Windows.Forms.CheckBox();
			this.ReverseOrderCheckBox = new System.Windows.Forms.CheckBox();
			this.RandomDelayCheckBox = new System.Windows.Forms.CheckBox();
			this.AutoStartCheckBox = new System.Windows.Forms.CheckBox();
			this.MinimizeOnCloseCheckBox = new System.Windows.Forms.CheckBox();
			this.DebugModeCheckBox = new System.Windows.Forms.CheckBox();
			this.CloseToTrayCheckBox = new System.Windows.Forms.CheckBox();
			this.NotifyOnFinishCheckBox = new System.Windows.Forms.CheckBox();
			this.SoundAlertCheckBox = new System.Windows.Forms.CheckBox();
			this.ScrollToTopCheckBox = new System.Windows.Forms.CheckBox();
			this.ShowTooltipsCheckBox = new System.Windows.Forms.CheckBox();
			this.AutoSaveCheckBox = new System.Windows.Forms.CheckBox();
			this.SilentModeCheckBox = new System.Windows.Forms.CheckBox();
			this.LanguageLabel = new System.Windows.Forms.Label();
			this.TimingGroupBox = new System.Windows.Forms.GroupBox();
			this.ClickIntervalLabel = new System.Windows.Forms.Label();
			this.HintLabel = new System.Windows.Forms.Label();
			this.NoteLabel = new System.Windows.Forms.Label();
			this.WarningLabel = new System.Windows.Forms.Label();
			this.ProxyPortLabel = new System.Windows.Forms.Label();
			this.TotalLabel = new System.Windows.Forms.Label();
			this.PrimaryKeyBox = new System.Windows.Forms.TextBox();
			this.ExcludeTextBox = new System.Windows.Forms.TextBox();
			this.DelayTextBox = new System.Windows.Forms.TextBox();
			this.ExpiryBox = new System.Windows.Forms.TextBox();
			this.ClickIntervalTextBox = new System.Windows.Forms.TextBox();
			this.ProxyHostLabel = new System.Windows.Forms.Label();
			this.DelayLabel = new System.Windows.Forms.Label();
			this.PriceLabel = new System.Windows.Forms.Label();
			this.ProxyGroupBox.SuspendLayout();
			this.AdvancedGroupBox.SuspendLayout();
			this.GeneralGroupBox.SuspendLayout();
			this.ButtonFlowPanel.SuspendLayout();
			this.ListPanel.SuspendLayout();
			this.FooterPanel.SuspendLayout();
			this.SchedulePanel.SuspendLayout();
			this.OptionPanel.SuspendLayout();
			this.ProxyPanel.SuspendLayout();
			this.FilterPanel.SuspendLayout();
			this.ItemPanel.SuspendLayout();
			this.TimingGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// TitleLabel
			// 
			this.TitleLabel.AutoSize = true;
			this.TitleLabel.Font = new System.Drawing.Font(StringDecryptor.DecryptString2(14328), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TitleLabel.Location = new System.Drawing.Point(14, 22);
			this.TitleLabel.Name = StringDecryptor.DecryptString2(14332);
			this.TitleLabel.Size = new System.Drawing.Size(113, 12);
			this.TitleLabel.TabIndex = 2;
			this.TitleLabel.Text = StringDecryptor.DecryptString2(14336);
			// 
			// DelayBox
			// 
			this.DelayBox.Location = new System.Drawing.Point(141, 18);
			this.DelayBox.MaxLength = 4;
			this.DelayBox.Name = StringDecryptor.DecryptString2(14340);
			this.DelayBox.Size = new System.Drawing.Size(57, 21);
			this.DelayBox.TabIndex = 3;
			this.DelayBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RejectNonDigitKey);
			this.DelayBox.Leave += new System.EventHandler(this.ValidateValueInput);
			// 
			// SaveButton
			// 
			this.SaveButton.Location = new System.Drawing.Point(324, 385);
			this.SaveButton.Name = StringDecryptor.DecryptString2(14344);
			this.SaveButton.Size = new System.Drawing.Size(55, 23);
			this.SaveButton.TabIndex = 4;
			this.SaveButton.Text = StringDecryptor.DecryptString2(14348);
			this.SaveButton.UseVisualStyleBackColor = true;
			this.SaveButton.Click += new System.EventHandler(this.OnSaveClick);
			// 
			// CancelButton
			// 
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point(397, 385);
			this.CancelButton.Name = StringDecryptor.DecryptString2(14352);
			this.CancelButton.Size = new System.Drawing.Size(55, 23);
			this.CancelButton.TabIndex = 5;
			this.CancelButton.Text = StringDecryptor.DecryptString2(14356);
			this.CancelButton.UseVisualStyleBackColor = true;
			this.CancelButton.Click += new System.EventHandler(this.CloseOnClick);
			// 
			// VersionLabel
			// 
			this.VersionLabel.AutoSize = true;
			this.VersionLabel.Font = new System.Drawing.Font(StringDecryptor.DecryptString2(14360), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.VersionLabel.Location = new System.Drawing.Point(202, 23);
			this.VersionLabel.Name = StringDecryptor.DecryptString2(14364);
			this.VersionLabel.Size = new System.Drawing.Size(17, 12);
			this.VersionLabel.TabIndex = 7;
			this.VersionLabel.Text = StringDecryptor.DecryptString2(14368);
			// 
			// ProxyGroupBox
			// 
			this.ProxyGroupBox.BackColor = System.Drawing.SystemColors.Control;
			this.ProxyGroupBox.Controls.Add(this.ClickCountLabel);
			this.ProxyGroupBox.Controls.Add(this.TitleLabel);
			this.ProxyGroupBox.Controls.Add(this.VersionLabel);
			this.ProxyGroupBox.Controls.Add(this.DelayBox);
			this.ProxyGroupBox.Location = new System.Drawing.Point(4, 13);
			this.ProxyGroupBox.Name = StringDecryptor.DecryptString2(14372);
			this.ProxyGroupBox.Size = new System.Drawing.Size(463, 50);
			this.ProxyGroupBox.TabIndex = 8;
			this.ProxyGroupBox.TabStop = false;
			this.ProxyGroupBox.Text = StringDecryptor.DecryptString2(14376);
			// 
			// ClickCountLabel
			// 
			this.ClickCountLabel.AutoSize = true;
			this.ClickCountLabel.Location = new System.Drawing.Point(221, 23);
			this.ClickCountLabel.Name = StringDecryptor.DecryptString2(14380);
			this.ClickCountLabel.Size = new System.Drawing.Size(137, 12);
			this.ClickCountLabel.TabIndex = 8;
			this.ClickCountLabel.Text = StringDecryptor.DecryptString2(14384);
			// 
			// AdvancedGroupBox
			// 
			this.AdvancedGroupBox.BackColor = System.Drawing.SystemColors.Control;
			this.AdvancedGroupBox.Controls.Add(this.ResetButton);
			this.AdvancedGroupBox.Controls.Add(this.ProxyHostTextBox);
			this.AdvancedGroupBox.Location = new System.Drawing.Point(4, 70);
			this.AdvancedGroupBox.Name = StringDecryptor.DecryptString2(14388);
			this.AdvancedGroupBox.Size = new System.Drawing.Size(463, 50);
			this.AdvancedGroupBox.TabIndex = 9;
			this.AdvancedGroupBox.TabStop = false;
			this.AdvancedGroupBox.Text = StringDecryptor.DecryptString2(14392);
			// 
			// ResetButton
			// 
			this.ResetButton.Location = new System.Drawing.Point(370, 19);
			this.ResetButton.Name = StringDecryptor.DecryptString2(14396);
			this.ResetButton.Size = new System.Drawing.Size(75, 23);
			this.ResetButton.TabIndex = 1;
			this.ResetButton.Text = StringDecryptor.DecryptString2(14400);
			this.ResetButton.UseVisualStyleBackColor = true;
			this.ResetButton.Click += new System.EventHandler(this.OnResetButtonClick);
			// 
			// ProxyHostTextBox
			// 
			this.ProxyHostTextBox.Location = new System.Drawing.Point(16, 20);
			this.ProxyHostTextBox.Name = StringDecryptor.DecryptString2(14404);
			this.ProxyHostTextBox.ReadOnly = true;
			this.ProxyHostTextBox.Size = new System.Drawing.Size(348, 21);
			this.ProxyHostTextBox.TabIndex = 0;
			// 
			// BrowseButton
			// 
			this.BrowseButton.Location = new System.Drawing.Point(3, 385);
			this.BrowseButton.Name = StringDecryptor.DecryptString2(14408);
			this.BrowseButton.Size = new System.Drawing.Size(120, 23);
			this.BrowseButton.TabIndex = 10;
			this.BrowseButton.Text = StringDecryptor.DecryptString2(14412);
			this.BrowseButton.UseVisualStyleBackColor = true;
			this.BrowseButton.Click += new System.EventHandler(this.ConfirmAndLoadColumns);
			// 
			// IntervalLabel
			// 
			this.IntervalLabel.AutoSize = true;
			this.IntervalLabel.Location = new System.Drawing.Point(8, 367);
			this.IntervalLabel.Name = StringDecryptor.DecryptString2(14416);
			this.IntervalLabel.Size = new System.Drawing.Size(233, 12);
			this.IntervalLabel.TabIndex = 11;
			this.IntervalLabel.Text = StringDecryptor.DecryptString2(14420);
			// 
			// GeneralGroupBox
			// 
			this.GeneralGroupBox.Controls.Add(this.ButtonFlowPanel);
			this.GeneralGroupBox.Location = new System.Drawing.Point(3, 234);
			this.GeneralGroupBox.Name = StringDecryptor.DecryptString2(14424);
			this.GeneralGroupBox.Size = new System.Drawing.Size(463, 117);
			this.GeneralGroupBox.TabIndex = 12;
			this.GeneralGroupBox.TabStop = false;
			this.GeneralGroupBox.Text = StringDecryptor.DecryptString2(14428);
			// 
			// ButtonFlowPanel
			// 
			this.ButtonFlowPanel.AutoScroll = true;
			this.ButtonFlowPanel.Controls.Add(this.ListPanel);
			this.ButtonFlowPanel.Controls.Add(this.SchedulePanel);
			this.ButtonFlowPanel.Controls.Add(this.ProxyPanel);
			this.ButtonFlowPanel.Controls.Add(this.ItemPanel);
			this.ButtonFlowPanel.Location = new System.Drawing.Point(2, 20);
			this.ButtonFlowPanel.Name = StringDecryptor.DecryptString2(14432);
			this.ButtonFlowPanel.Size = new System.Drawing.Size(457, 91);
			this.ButtonFlowPanel.TabIndex = 0;
			// 
			// ListPanel
			// 
			this.ListPanel.Controls.Add(this.FooterPanel);
			this.ListPanel.Location = new System.Drawing.Point(3, 3);
			this.ListPanel.Name = StringDecryptor.DecryptString2(14436);
			this.ListPanel.Size = new System.Drawing.Size(429, 69);
			this.ListPanel.TabIndex = 7;
			// 
			// FooterPanel
			// 
			this.FooterPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FooterPanel.Controls.Add(this.ShowLogCheckBox);
			this.FooterPanel.Controls.Add(this.WebsiteLinkLabel);
			this.FooterPanel.Controls.Add(this.ContactLinkLabel);
			this.FooterPanel.Controls.Add(this.MouseMoveCheckBox);
			this.FooterPanel.Controls.Add(this.RetryOnFailCheckBox);
			this.FooterPanel.Controls.Add(this.ClickTwiceCheckBox);
			this.FooterPanel.Controls.Add(this.AutoUpdateCheckBox);
			this.FooterPanel.Controls.Add(this.LogToFileCheckBox);
			this.FooterPanel.Controls.Add(this.CheckUpdatesCheckBox);
			this.FooterPanel.Controls.Add(this.RunOnStartupCheckBox);
			this.FooterPanel.Controls.Add(this.PauseBetweenClicksCheckBox);
			this.FooterPanel.Controls.Add(this.KeywordLabel);
			this.FooterPanel.Location = new System.Drawing.Point(1, 0);
			this.FooterPanel.Name = StringDecryptor.DecryptString2(14440);
			this.FooterPanel.Size = new System.Drawing.Size(428, 66);
			this.FooterPanel.TabIndex = 1;
			// 
			// ShowLogCheckBox
			// 
			this.ShowLogCheckBox.AutoSize = true;
			this.ShowLogCheckBox.Location = new System.Drawing.Point(6, 23);
			this.ShowLogCheckBox.Name = StringDecryptor.DecryptString2(14444);
			this.ShowLogCheckBox.Size = new System.Drawing.Size(48, 16);
			this.ShowLogCheckBox.TabIndex = 12;
			this.ShowLogCheckBox.Tag = StringDecryptor.DecryptString2(14448);
			this.ShowLogCheckBox.Text = StringDecryptor.DecryptString2(14452);
			this.ShowLogCheckBox.UseVisualStyleBackColor = true;
			// 
			// WebsiteLinkLabel
			// 
			this.WebsiteLinkLabel.AutoSize = true;
			this.WebsiteLinkLabel.Location = new System.Drawing.Point(131, 4);
			this.WebsiteLinkLabel.Name = StringDecryptor.DecryptString2(14456);
			this.WebsiteLinkLabel.Size = new System.Drawing.Size(29, 12);
			this.WebsiteLinkLabel.TabIndex = 20;
			this.WebsiteLinkLabel.TabStop = true;
			this.WebsiteLinkLabel.Text = StringDecryptor.DecryptString2(14460);
			this.WebsiteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnWebsiteLinkClicked);
			// 
			// ContactLinkLabel
			// 
			this.ContactLinkLabel.AutoSize = true;
			this.ContactLinkLabel.Location = new System.Drawing.Point(85, 4);
			this.ContactLinkLabel.Name = StringDecryptor.DecryptString2(14464);
			this.ContactLinkLabel.Size = new System.Drawing.Size(29, 12);
			this.ContactLinkLabel.TabIndex = 19;
			this.ContactLinkLabel.TabStop = true;
			this.ContactLinkLabel.Text = StringDecryptor.DecryptString2(14468);
			this.ContactLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectKeywordCheckboxes);
			// 
			// MouseMoveCheckBox
			// 
			this.MouseMoveCheckBox.AutoSize = true;
			this.MouseMoveCheckBox.Location = new System.Drawing.Point(354, 23);
			this.MouseMoveCheckBox.Name = StringDecryptor.DecryptString2(14472);
			this.MouseMoveCheckBox.Size = new System.Drawing.Size(72, 16);
			this.MouseMoveCheckBox.TabIndex = 18;
			this.MouseMoveCheckBox.Tag = StringDecryptor.DecryptString2(14476);
			this.MouseMoveCheckBox.Text = StringDecryptor.DecryptString2(14480);
			this.MouseMoveCheckBox.UseVisualStyleBackColor = true;
			// 
			// RetryOnFailCheckBox
			// 
			this.RetryOnFailCheckBox.AutoSize = true;
			this.RetryOnFailCheckBox.Location = new System.Drawing.Point(149, 43);
			this.RetryOnFailCheckBox.Name = StringDecryptor.DecryptString2(14484);
			this.RetryOnFailCheckBox.Size = new System.Drawing.Size(72, 16);
			this.RetryOnFailCheckBox.TabIndex = 13;
			this.RetryOnFailCheckBox.Tag = StringDecryptor.DecryptString2(14488);
			this.RetryOnFailCheckBox.Text = StringDecryptor.DecryptString2(14492);
			this.RetryOnFailCheckBox.UseVisualStyleBackColor = true;
			// 
			// ClickTwiceCheckBox
			// 
			this.ClickTwiceCheckBox.AutoSize = true;
			this.ClickTwiceCheckBox.Location = new System.Drawing.Point(149, 23);
			this.ClickTwiceCheckBox.Name = StringDecryptor.DecryptString2(14496);
			this.ClickTwiceCheckBox.Size = new System.Drawing.Size(60, 16);
			this.ClickTwiceCheckBox.TabIndex = 12;
			this.ClickTwiceCheckBox.Tag = StringDecryptor.DecryptString2(14500);
			this.ClickTwiceCheckBox.Text = StringDecryptor.DecryptString2(14504);
			this.ClickTwiceCheckBox.UseVisualStyleBackColor = true;
			// 
			// AutoUpdateCheckBox
			// 
			this.AutoUpdateCheckBox.AutoSize = true;
			this.AutoUpdateCheckBox.Location = new System.Drawing.Point(6, 43);
			this.AutoUpdateCheckBox.Name = StringDecryptor.DecryptString2(14508);
			this.AutoUpdateCheckBox.Size = new System.Drawing.Size(48, 16);
			this.AutoUpdateCheckBox.TabIndex = 11;
			this.AutoUpdateCheckBox.Tag = StringDecryptor.DecryptString2(14512);
			this.AutoUpdateCheckBox.Text = StringDecryptor.DecryptString2(14516);
			this.AutoUpdateCheckBox.UseVisualStyleBackColor = true;
			// 
			// LogToFileCheckBox
			// 
			this.LogToFileCheckBox.AutoSize = true;
			this.LogToFileCheckBox.Location = new System.Drawing.Point(72, 43);
			this.LogToFileCheckBox.Name = StringDecryptor.DecryptString2(14520);
			this.LogToFileCheckBox.Size = new System.Drawing.Size(60, 16);
			this.LogToFileCheckBox.TabIndex = 7;
			this.LogToFileCheckBox.Tag = StringDecryptor.DecryptString2(14524);
			this.LogToFileCheckBox.Text = StringDecryptor.DecryptString2(14528);
			this.LogToFileCheckBox.UseVisualStyleBackColor = true;
			// 
			// CheckUpdatesCheckBox
			// 
			this.CheckUpdatesCheckBox.AutoSize = true;
			this.CheckUpdatesCheckBox.Location = new System.Drawing.Point(290, 23);
			this.CheckUpdatesCheckBox.Name = StringDecryptor.DecryptString2(14532);
			this.CheckUpdatesCheckBox.Size = new System.Drawing.Size(60, 16);
			this.CheckUpdatesCheckBox.TabIndex = 6;
			this.CheckUpdatesCheckBox.Tag = StringDecryptor.DecryptString2(14536);
			this.CheckUpdatesCheckBox.Text = StringDecryptor.DecryptString2(14540);
			this.CheckUpdatesCheckBox.UseVisualStyleBackColor = true;
			// 
			// RunOnStartupCheckBox
			// 
			this.RunOnStartupCheckBox.AutoSize = true;
			this.RunOnStartupCheckBox.Location = new System.Drawing.Point(224, 23);
			this.RunOnStartupCheckBox.Name = StringDecryptor.DecryptString2(14544);
			this.RunOnStartupCheckBox.Size = new System.Drawing.Size(60, 16);
			this.RunOnStartupCheckBox.TabIndex = 5;
			this.RunOnStartupCheckBox.Tag = StringDecryptor.DecryptString2(14548);
			this.RunOnStartupCheckBox.Text = StringDecryptor.DecryptString2(14552);
			this.RunOnStartupCheckBox.UseVisualStyleBackColor = true;
			// 
			// PauseBetweenClicksCheckBox
			// 
			this.PauseBetweenClicksCheckBox.AutoSize = true;
			this.PauseBetweenClicksCheckBox.Location = new System.Drawing.Point(72, 23);
			this.PauseBetweenClicksCheckBox.Name = StringDecryptor.DecryptString2(14556);
			this.PauseBetweenClicksCheckBox.Size = new System.Drawing.Size(72, 16);
			this.PauseBetweenClicksCheckBox.TabIndex = 1;
			this.PauseBetweenClicksCheckBox.Tag = StringDecryptor.DecryptString2(14560);
			this.PauseBetweenClicksCheckBox.Text = StringDecryptor.DecryptString2(14564);
			this.PauseBetweenClicksCheckBox.UseVisualStyleBackColor = true;
			// 
			// KeywordLabel
			// 
			this.KeywordLabel.AutoSize = true;
			this.KeywordLabel.Location = new System.Drawing.Point(3, 4);
			this.KeywordLabel.Name = StringDecryptor.DecryptString2(14568);
			this.KeywordLabel.Size = new System.Drawing.Size(77, 12);
			this.KeywordLabel.TabIndex = 0;
			this.KeywordLabel.Text = StringDecryptor.DecryptString2(14572);
			// 
			// SchedulePanel
			// 
			this.SchedulePanel.Controls.Add(this.OptionPanel);
			this.SchedulePanel.Location = new System.Drawing.Point(3, 78);
			this.SchedulePanel.Name = StringDecryptor.DecryptString2(14576);
			this.SchedulePanel.Size = new System.Drawing.Size(430, 73);
			this.SchedulePanel.TabIndex = 6;
			// 
			// OptionPanel
			// 
			this.OptionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OptionPanel.Controls.Add(this.ShowNotificationCheckBox);
			this.OptionPanel.Controls.Add(this.HelpLinkLabel);
			this.OptionPanel.Controls.Add(this.TutorialLinkLabel);
			this.OptionPanel.Controls.Add(this.PauseOnErrorCheckBox);
			this.OptionPanel.Controls.Add(this.ShowSplashCheckBox);
			this.OptionPanel.Controls.Add(this.DarkModeCheckBox);
			this.OptionPanel.Controls.Add(this.AutoRefreshCheckBox);
			this.OptionPanel.Controls.Add(this.DoubleClickCheckBox);
			this.OptionPanel.Controls.Add(this.ClickOnceCheckBox);
			this.OptionPanel.Controls.Add(this.BeepOnClickCheckBox);
			this.OptionPanel.Controls.Add(this.CaptureMouseCheckBox);
			this.OptionPanel.Controls.Add(this.AlwaysOnTopCheckBox);
			this.OptionPanel.Controls.Add(this.LogEnabledCheckBox);
			this.OptionPanel.Controls.Add(this.MinimizeToTrayCheckBox);
			this.OptionPanel.Controls.Add(this.StatusLabel);
			this.OptionPanel.Location = new System.Drawing.Point(1, 1);
			this.OptionPanel.Name = StringDecryptor.DecryptString2(14580);
			this.OptionPanel.Size = new System.Drawing.Size(428, 64);
			this.OptionPanel.TabIndex = 1;
			// 
			// ShowNotificationCheckBox
			// 
			this.ShowNotificationCheckBox.AutoSize = true;
			this.ShowNotificationCheckBox.Location = new System.Drawing.Point(6, 22);
			this.ShowNotificationCheckBox.Name = StringDecryptor.DecryptString2(14584);
			this.ShowNotificationCheckBox.Size = new System.Drawing.Size(48, 16);
			this.ShowNotificationCheckBox.TabIndex = 21;
			this.ShowNotificationCheckBox.Tag = StringDecryptor.DecryptString2(14588);
			this.ShowNotificationCheckBox.Text = StringDecryptor.DecryptString2(14592);
			this.ShowNotificationCheckBox.UseVisualStyleBackColor = true;
			// 
			// HelpLinkLabel
			// 
			this.HelpLinkLabel.AutoSize = true;
			this.HelpLinkLabel.Location = new System.Drawing.Point(131, 4);
			this.HelpLinkLabel.Name = StringDecryptor.DecryptString2(14596);
			this.HelpLinkLabel.Size = new System.Drawing.Size(29, 12);
			this.HelpLinkLabel.TabIndex = 20;
			this.HelpLinkLabel.TabStop = true;
			this.HelpLinkLabel.Text = StringDecryptor.DecryptString2(14600);
			this.HelpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnPanelTwoLinkClicked);
			// 
			// TutorialLinkLabel
			// 
			this.TutorialLinkLabel.AutoSize = true;
			this.TutorialLinkLabel.Location = new System.Drawing.Point(84, 4);
			this.TutorialLinkLabel.Name = StringDecryptor.DecryptString2(14604);
			this.TutorialLinkLabel.Size = new System.Drawing.Size(29, 12);
			this.TutorialLinkLabel.TabIndex = 19;
			this.TutorialLinkLabel.TabStop = true;
			this.TutorialLinkLabel.Text = StringDecryptor.DecryptString2(14608);
			this.TutorialLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectCreativeCheckboxes);
			// 
			// PauseOnErrorCheckBox
			// 
			this.PauseOnErrorCheckBox.AutoSize = true;
			this.PauseOnErrorCheckBox.Location = new System.Drawing.Point(326, 22);
			this.PauseOnErrorCheckBox.Name = StringDecryptor.DecryptString2(14612);
			this.PauseOnErrorCheckBox.Size = new System.Drawing.Size(60, 16);
			this.PauseOnErrorCheckBox.TabIndex = 18;
			this.PauseOnErrorCheckBox.Tag = StringDecryptor.DecryptString2(14616);
			this.PauseOnErrorCheckBox.Text = StringDecryptor.DecryptString2(14620);
			this.PauseOnErrorCheckBox.UseVisualStyleBackColor = true;
			// 
			// ShowSplashCheckBox
			// 
			this.ShowSplashCheckBox.AutoSize = true;
			this.ShowSplashCheckBox.Location = new System.Drawing.Point(303, 43);
			this.ShowSplashCheckBox.Name = StringDecryptor.DecryptString2(14624);
			this.ShowSplashCheckBox.Size = new System.Drawing.Size(72, 16);
			this.ShowSplashCheckBox.TabIndex = 13;
			this.ShowSplashCheckBox.Tag = StringDecryptor.DecryptString2(14628);
			this.ShowSplashCheckBox.Text = StringDecryptor.DecryptString2(14632);
			this.ShowSplashCheckBox.UseVisualStyleBackColor = true;
			// 
			// DarkModeCheckBox
			// 
			this.DarkModeCheckBox.AutoSize = true;
			this.DarkModeCheckBox.Location = new System.Drawing.Point(386, 22);
			this.DarkModeCheckBox.Name = StringDecryptor.DecryptString2(14636);
			this.DarkModeCheckBox.Size = new System.Drawing.Size(48, 16);
			this.DarkModeCheckBox.TabIndex = 11;
			this.DarkModeCheckBox.Tag = StringDecryptor.DecryptString2(14640);
			this.DarkModeCheckBox.Text = StringDecryptor.DecryptString2(14644);
			this.DarkModeCheckBox.UseVisualStyleBackColor = true;
			// 
			// AutoRefreshCheckBox
			// 
			this.AutoRefreshCheckBox.AutoSize = true;
			this.AutoRefreshCheckBox.Location = new System.Drawing.Point(199, 43);
			this.AutoRefreshCheckBox.Name = StringDecryptor.DecryptString2(14648);
			this.AutoRefreshCheckBox.Size = new System.Drawing.Size(96, 16);
			this.AutoRefreshCheckBox.TabIndex = 9;
			this.AutoRefreshCheckBox.Tag = StringDecryptor.DecryptString2(14652);
			this.AutoRefreshCheckBox.Text = StringDecryptor.DecryptString2(14656);
			this.AutoRefreshCheckBox.UseVisualStyleBackColor = true;
			// 
			// DoubleClickCheckBox
			// 
			this.DoubleClickCheckBox.AutoSize = true;
			this.DoubleClickCheckBox.Location = new System.Drawing.Point(68, 43);
			this.DoubleClickCheckBox.Name = StringDecryptor.DecryptString2(14660);
			this.DoubleClickCheckBox.Size = new System.Drawing.Size(60, 16);
			this.DoubleClickCheckBox.TabIndex = 7;
			this.DoubleClickCheckBox.Tag = StringDecryptor.DecryptString2(14664);
			this.DoubleClickCheckBox.Text = StringDecryptor.DecryptString2(14668);
			this.DoubleClickCheckBox.UseVisualStyleBackColor = true;
			// 
			// ClickOnceCheckBox
			// 
			this.ClickOnceCheckBox.AutoSize = true;
			this.ClickOnceCheckBox.Location = new System.Drawing.Point(6, 43);
			this.ClickOnceCheckBox.Name = StringDecryptor.DecryptString2(14672);
			this.ClickOnceCheckBox.Size = new System.Drawing.Size(60, 16);
			this.ClickOnceCheckBox.TabIndex = 6;
			this.ClickOnceCheckBox.Tag = StringDecryptor.DecryptString2(14676);
			this.ClickOnceCheckBox.Text = StringDecryptor.DecryptString2(14680);
			this.ClickOnceCheckBox.UseVisualStyleBackColor = true;
			// 
			// BeepOnClickCheckBox
			// 
			this.BeepOnClickCheckBox.AutoSize = true;
			this.BeepOnClickCheckBox.Location = new System.Drawing.Point(129, 43);
			this.BeepOnClickCheckBox.Name = StringDecryptor.DecryptString2(14684);
			this.BeepOnClickCheckBox.Size = new System.Drawing.Size(60, 16);
			this.BeepOnClickCheckBox.TabIndex = 5;
			this.BeepOnClickCheckBox.Tag = StringDecryptor.DecryptString2(14688);
			this.BeepOnClickCheckBox.Text = StringDecryptor.DecryptString2(14692);
			this.BeepOnClickCheckBox.UseVisualStyleBackColor = true;
			// 
			// CaptureMouseCheckBox
			// 
			this.CaptureMouseCheckBox.AutoSize = true;
			this.CaptureMouseCheckBox.Location = new System.Drawing.Point(252, 22);
			this.CaptureMouseCheckBox.Name = StringDecryptor.DecryptString2(14696);
			this.CaptureMouseCheckBox.Size = new System.Drawing.Size(72, 16);
			this.CaptureMouseCheckBox.TabIndex = 4;
			this.CaptureMouseCheckBox.Tag = StringDecryptor.DecryptString2(14700);
			this.CaptureMouseCheckBox.Text = StringDecryptor.DecryptString2(14704);
			this.CaptureMouseCheckBox.UseVisualStyleBackColor = true;
			// 
			// AlwaysOnTopCheckBox
			// 
			this.AlwaysOnTopCheckBox.AutoSize = true;
			this.AlwaysOnTopCheckBox.Location = new System.Drawing.Point(179, 22);
			this.AlwaysOnTopCheckBox.Name = StringDecryptor.DecryptString2(14708);
			this.AlwaysOnTopCheckBox.Size = new System.Drawing.Size(72, 16);
			this.AlwaysOnTopCheckBox.TabIndex = 3;
			this.AlwaysOnTopCheckBox.Tag = StringDecryptor.DecryptString2(14712);
			this.AlwaysOnTopCheckBox.Text = StringDecryptor.DecryptString2(14716);
			this.AlwaysOnTopCheckBox.UseVisualStyleBackColor = true;
			// 
			// LogEnabledCheckBox
			// 
			this.LogEnabledCheckBox.AutoSize = true;
			this.LogEnabledCheckBox.Location = new System.Drawing.Point(131, 22);
			this.LogEnabledCheckBox.Name = StringDecryptor.DecryptString2(14720);
			this.LogEnabledCheckBox.Size = new System.Drawing.Size(48, 16);
			this.LogEnabledCheckBox.TabIndex = 2;
			this.LogEnabledCheckBox.Tag = StringDecryptor.DecryptString2(14724);
			this.LogEnabledCheckBox.Text = StringDecryptor.DecryptString2(14728);
			this.LogEnabledCheckBox.UseVisualStyleBackColor = true;
			// 
			// MinimizeToTrayCheckBox
			// 
			this.MinimizeToTrayCheckBox.AutoSize = true;
			this.MinimizeToTrayCheckBox.Location = new System.Drawing.Point(57, 22);
			this.MinimizeToTrayCheckBox.Name = StringDecryptor.DecryptString2(14732);
			this.MinimizeToTrayCheckBox.Size = new System.Drawing.Size(72, 16);
			this.MinimizeToTrayCheckBox.TabIndex = 1;
			this.MinimizeToTrayCheckBox.Tag = StringDecryptor.DecryptString2(14736);
			this.MinimizeToTrayCheckBox.Text = StringDecryptor.DecryptString2(14740);
			this.MinimizeToTrayCheckBox.UseVisualStyleBackColor = true;
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoSize = true;
			this.StatusLabel.Location = new System.Drawing.Point(3, 4);
			this.StatusLabel.Name = StringDecryptor.DecryptString2(14744);
			this.StatusLabel.Size = new System.Drawing.Size(77, 12);
			this.StatusLabel.TabIndex = 0;
			this.StatusLabel.Text = StringDecryptor.DecryptString2(14748);
			// 
			// ProxyPanel
			// 
			this.ProxyPanel.Controls.Add(this.FilterPanel);
			this.ProxyPanel.Location = new System.Drawing.Point(3, 157);
			this.ProxyPanel.Name = StringDecryptor.DecryptString2(14752);
			this.ProxyPanel.Size = new System.Drawing.Size(433, 68);
			this.ProxyPanel.TabIndex = 5;
			// 
			// FilterPanel
			// 
			this.FilterPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FilterPanel.Controls.Add(this.RandomizeCheckBox);
			this.FilterPanel.Controls.Add(this.ForumLinkLabel);
			this.FilterPanel.Controls.Add(this.DonateLinkLabel);
			this.FilterPanel.Controls.Add(this.ScreenshotCheckBox);
			this.FilterPanel.Controls.Add(this.SkipEmptyCheckBox);
			this.FilterPanel.Controls.Add(this.ShuffleCheckBox);
			this.FilterPanel.Controls.Add(this.LoopModeCheckBox);
			this.FilterPanel.Controls.Add(this.ConfirmDeleteCheckBox);
			this.FilterPanel.Controls.Add(this.HideOnStartCheckBox);
			this.FilterPanel.Controls.Add(this.UseProxyCheckBox);
			this.FilterPanel.Controls.Add(this.IncognitoCheckBox);
			this.FilterPanel.Controls.Add(this.ConfirmExitCheckBox);
			this.FilterPanel.Controls.Add(this.CounterLabel);
			this.FilterPanel.Location = new System.Drawing.Point(1, 1);
			this.FilterPanel.Name = StringDecryptor.DecryptString2(14756);
			this.FilterPanel.Size = new System.Drawing.Size(428, 62);
			this.FilterPanel.TabIndex = 1;
			// 
			// RandomizeCheckBox
			// 
			this.RandomizeCheckBox.AutoSize = true;
			this.RandomizeCheckBox.Location = new System.Drawing.Point(6, 23);
			this.RandomizeCheckBox.Name = StringDecryptor.DecryptString2(14760);
			this.RandomizeCheckBox.Size = new System.Drawing.Size(48, 16);
			this.RandomizeCheckBox.TabIndex = 14;
			this.RandomizeCheckBox.Tag = StringDecryptor.DecryptString2(14764);
			this.RandomizeCheckBox.Text = StringDecryptor.DecryptString2(14768);
			this.RandomizeCheckBox.UseVisualStyleBackColor = true;
			// 
			// ForumLinkLabel
			// 
			this.ForumLinkLabel.AutoSize = true;
			this.ForumLinkLabel.Location = new System.Drawing.Point(130, 4);
			this.ForumLinkLabel.Name = StringDecryptor.DecryptString2(14772);
			this.ForumLinkLabel.Size = new System.Drawing.Size(29, 12);
			this.ForumLinkLabel.TabIndex = 19;
			this.ForumLinkLabel.TabStop = true;
			this.ForumLinkLabel.Text = StringDecryptor.DecryptString2(14776);
			this.ForumLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnPanelOneLinkClicked);
			// 
			// DonateLinkLabel
			// 
			this.DonateLinkLabel.AutoSize = true;
			this.DonateLinkLabel.Location = new System.Drawing.Point(84, 4);
			this.DonateLinkLabel.Name = StringDecryptor.DecryptString2(14780);
			this.DonateLinkLabel.Size = new System.Drawing.Size(29, 12);
			this.DonateLinkLabel.TabIndex = 18;
			this.DonateLinkLabel.TabStop = true;
			this.DonateLinkLabel.Text = StringDecryptor.DecryptString2(14784);
			this.DonateLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ToggleGoodsCheckboxes);
			// 
			// ScreenshotCheckBox
			// 
			this.ScreenshotCheckBox.AutoSize = true;
			this.ScreenshotCheckBox.Location = new System.Drawing.Point(209, 45);
			this.ScreenshotCheckBox.Name = StringDecryptor.DecryptString2(14788);
			this.ScreenshotCheckBox.Size = new System.Drawing.Size(72, 16);
			this.ScreenshotCheckBox.TabIndex = 13;
			this.ScreenshotCheckBox.Tag = StringDecryptor.DecryptString2(14792);
			this.ScreenshotCheckBox.Text = StringDecryptor.DecryptString2(14796);
			this.ScreenshotCheckBox.UseVisualStyleBackColor = true;
			// 
			// SkipEmptyCheckBox
			// 
			this.SkipEmptyCheckBox.AutoSize = true;
			this.SkipEmptyCheckBox.Location = new System.Drawing.Point(145, 45);
			this.SkipEmptyCheckBox.Name = StringDecryptor.DecryptString2(14800);
			this.SkipEmptyCheckBox.Size = new System.Drawing.Size(48, 16);
			this.SkipEmptyCheckBox.TabIndex = 11;
			this.SkipEmptyCheckBox.Tag = StringDecryptor.DecryptString2(14804);
			this.SkipEmptyCheckBox.Text = StringDecryptor.DecryptString2(14808);
			this.SkipEmptyCheckBox.UseVisualStyleBackColor = true;
			// 
			// ShuffleCheckBox
			// 
			this.ShuffleCheckBox.AutoSize = true;
			this.ShuffleCheckBox.Location = new System.Drawing.Point(65, 45);
			this.ShuffleCheckBox.Name = StringDecryptor.DecryptString2(14812);
			this.ShuffleCheckBox.Size = new System.Drawing.Size(60, 16);
			this.ShuffleCheckBox.TabIndex = 7;
			this.ShuffleCheckBox.Tag = StringDecryptor.DecryptString2(14816);
			this.ShuffleCheckBox.Text = StringDecryptor.DecryptString2(14820);
			this.ShuffleCheckBox.UseVisualStyleBackColor = true;
			// 
			// LoopModeCheckBox
			// 
			this.LoopModeCheckBox.AutoSize = true;
			this.LoopModeCheckBox.Location = new System.Drawing.Point(6, 45);
			this.LoopModeCheckBox.Name = StringDecryptor.DecryptString2(14824);
			this.LoopModeCheckBox.Size = new System.Drawing.Size(60, 16);
			this.LoopModeCheckBox.TabIndex = 6;
			this.LoopModeCheckBox.Tag = StringDecryptor.DecryptString2(14828);
			this.LoopModeCheckBox.Text = StringDecryptor.DecryptString2(14832);
			this.LoopModeCheckBox.UseVisualStyleBackColor = true;
			// 
			// ConfirmDeleteCheckBox
			// 
			this.ConfirmDeleteCheckBox.AutoSize = true;
			this.ConfirmDeleteCheckBox.Location = new System.Drawing.Point(361, 22);
			this.ConfirmDeleteCheckBox.Name = StringDecryptor.DecryptString2(14836);
			this.ConfirmDeleteCheckBox.Size = new System.Drawing.Size(60, 16);
			this.ConfirmDeleteCheckBox.TabIndex = 5;
			this.ConfirmDeleteCheckBox.Tag = StringDecryptor.DecryptString2(14840);
			this.ConfirmDeleteCheckBox.Text = StringDecryptor.DecryptString2(14844);
			this.ConfirmDeleteCheckBox.UseVisualStyleBackColor = true;
			// 
			// HideOnStartCheckBox
			// 
			this.HideOnStartCheckBox.AutoSize = true;
			this.HideOnStartCheckBox.Location = new System.Drawing.Point(293, 23);
			this.HideOnStartCheckBox.Name = StringDecryptor.DecryptString2(14848);
			this.HideOnStartCheckBox.Size = new System.Drawing.Size(48, 16);
			this.HideOnStartCheckBox.TabIndex = 4;
			this.HideOnStartCheckBox.Tag = StringDecryptor.DecryptString2(14852);
			this.HideOnStartCheckBox.Text = StringDecryptor.DecryptString2(14856);
			this.HideOnStartCheckBox.UseVisualStyleBackColor = true;
			// 
			// UseProxyCheckBox
			// 
			this.UseProxyCheckBox.AutoSize = true;
			this.UseProxyCheckBox.Location = new System.Drawing.Point(210, 23);
			this.UseProxyCheckBox.Name = StringDecryptor.DecryptString2(14860);
			this.UseProxyCheckBox.Size = new System.Drawing.Size(72, 16);
			this.UseProxyCheckBox.TabIndex = 3;
			this.UseProxyCheckBox.Tag = StringDecryptor.DecryptString2(14864);
			this.UseProxyCheckBox.Text = StringDecryptor.DecryptString2(14868);
			this.UseProxyCheckBox.UseVisualStyleBackColor = true;
			// 
			// IncognitoCheckBox
			// 
			this.IncognitoCheckBox.AutoSize = true;
			this.IncognitoCheckBox.Location = new System.Drawing.Point(145, 23);
			this.IncognitoCheckBox.Name = StringDecryptor.DecryptString2(14872);
			this.IncognitoCheckBox.Size = new System.Drawing.Size(48, 16);
			this.IncognitoCheckBox.TabIndex = 2;
			this.IncognitoCheckBox.Tag = StringDecryptor.DecryptString2(14876);
			this.IncognitoCheckBox.Text = StringDecryptor.DecryptString2(14880);
			this.IncognitoCheckBox.UseVisualStyleBackColor = true;
			// 
			// ConfirmExitCheckBox
			// 
			this.ConfirmExitCheckBox.AutoSize = true;
			this.ConfirmExitCheckBox.Location = new System.Drawing.Point(65, 23);
			this.ConfirmExitCheckBox.Name = StringDecryptor.DecryptString2(14884);
			this.ConfirmExitCheckBox.Size = new System.Drawing.Size(72, 16);
			this.ConfirmExitCheckBox.TabIndex = 1;
			this.ConfirmExitCheckBox.Tag = StringDecryptor.DecryptString2(14888);
			this.ConfirmExitCheckBox.Text = StringDecryptor.DecryptString2(14892);
			this.ConfirmExitCheckBox.UseVisualStyleBackColor = true;
			// 
			// CounterLabel
			// 
			this.CounterLabel.AutoSize = true;
			this.CounterLabel.Location = new System.Drawing.Point(3, 4);
			this.CounterLabel.Name = StringDecryptor.DecryptString2(14896);
			this.CounterLabel.Size = new System.Drawing.Size(77, 12);
			this.CounterLabel.TabIndex = 0;
			this.CounterLabel.Text = StringDecryptor.DecryptString2(14900);
			// 
			// ItemPanel
			// 
			this.ItemPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ItemPanel.Controls.Add(this.TopMostCheckBox);
			this.ItemPanel.Controls.Add(this.ReleaseNotesLinkLabel);
			this.ItemPanel.Controls.Add(this.SupportLinkLabel);
			this.ItemPanel.Controls.Add(this.PlaySoundCheckBox);
			this.ItemPanel.Controls.Add(this.ReverseOrderCheckBox);
			this.ItemPanel.Controls.Add(this.RandomDelayCheckBox);
			this.ItemPanel.Controls.Add(this.AutoStartCheckBox);
			this.ItemPanel.Controls.Add(this.MinimizeOnCloseCheckBox);
			this.ItemPanel.Controls.Add(this.DebugModeCheckBox);
			this.ItemPanel.Controls.Add(this.CloseToTrayCheckBox);
			this.ItemPanel.Controls.Add(this.NotifyOnFinishCheckBox);
			this.ItemPanel.Controls.Add(this.SoundAlertCheckBox);
			this.ItemPanel.Controls.Add(this.ScrollToTopCheckBox);
			this.ItemPanel.Controls.Add(this.ShowTooltipsCheckBox);
			this.ItemPanel.Controls.Add(this.AutoSaveCheckBox);
			this.ItemPanel.Controls.Add(this.SilentModeCheckBox);
			this.ItemPanel.Controls.Add(this.LanguageLabel);
			this.ItemPanel.Location = new System.Drawing.Point(3, 231);
			this.ItemPanel.Name = StringDecryptor.DecryptString2(14904);
			this.ItemPanel.Size = new System.Drawing.Size(429, 60);
			this.ItemPanel.TabIndex = 4;
			// 
			// TopMostCheckBox
			// 
			this.TopMostCheckBox.AutoSize = true;
			this.TopMostCheckBox.Location = new System.Drawing.Point(6, 22);
			this.TopMostCheckBox.Name = StringDecryptor.DecryptString2(14908);
			this.TopMostCheckBox.Size = new System.Drawing.Size(48, 16);
			this.TopMostCheckBox.TabIndex = 18;
			this.TopMostCheckBox.Tag = StringDecryptor.DecryptString2(14912);
			this.TopMostCheckBox.Text = StringDecryptor.DecryptString2(14916);
			this.TopMostCheckBox.UseVisualStyleBackColor = true;
			// 
			// ReleaseNotesLinkLabel
			// 
			this.ReleaseNotesLinkLabel.AutoSize = true;
			this.ReleaseNotesLinkLabel.Location = new System.Drawing.Point(130, 4);
			this.ReleaseNotesLinkLabel.Name = StringDecryptor.DecryptString2(14920);
			this.ReleaseNotesLinkLabel.Size = new System.Drawing.Size(29, 12);
			this.ReleaseNotesLinkLabel.TabIndex = 17;
			this.ReleaseNotesLinkLabel.TabStop = true;
			this.ReleaseNotesLinkLabel.Text = StringDecryptor.DecryptString2(14924);
			this.ReleaseNotesLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ToggleCampaignCheckboxes);
			// 
			// SupportLinkLabel
			// 
			this.SupportLinkLabel.AutoSize = true;
			this.SupportLinkLabel.Location = new System.Drawing.Point(85, 4);
			this.SupportLinkLabel.Name = StringDecryptor.DecryptString2(14928);
			this.SupportLinkLabel.Size = new System.Drawing.Size(29, 12);
			this.SupportLinkLabel.TabIndex = 16;
			this.SupportLinkLabel.TabStop = true;
			this.SupportLinkLabel.Text = StringDecryptor.DecryptString2(14932);
			this.SupportLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectCampaignCheckboxes);
			// 
			// PlaySoundCheckBox
			// 
			this.PlaySoundCheckBox.AutoSize = true;
			this.PlaySoundCheckBox.Location = new System.Drawing.Point(6, 62);
			this.PlaySoundCheckBox.Name = StringDecryptor.DecryptString2(14936);
			this.PlaySoundCheckBox.Size = new System.Drawing.Size(72, 16);
			this.PlaySoundCheckBox.TabIndex = 13;
			this.PlaySoundCheckBox.Tag = StringDecryptor.DecryptString2(14940);
			this.PlaySoundCheckBox.Text = StringDecryptor.DecryptString2(14944);
			this.PlaySoundCheckBox.UseVisualStyleBackColor = true;
			// 
			// ReverseOrderCheckBox
			// 
			this.ReverseOrderCheckBox.AutoSize = true;
			this.ReverseOrderCheckBox.Location = new System.Drawing.Point(348, 41);
			this.ReverseOrderCheckBox.Name = StringDecryptor.DecryptString2(14948);
			this.ReverseOrderCheckBox.Size = new System.Drawing.Size(84, 16);
			this.ReverseOrderCheckBox.TabIndex = 12;
			this.ReverseOrderCheckBox.Tag = StringDecryptor.DecryptString2(14952);
			this.ReverseOrderCheckBox.Text = StringDecryptor.DecryptString2(14956);
			this.ReverseOrderCheckBox.UseVisualStyleBackColor = true;
			// 
			// RandomDelayCheckBox
			// 
			this.RandomDelayCheckBox.AutoSize = true;
			this.RandomDelayCheckBox.Location = new System.Drawing.Point(294, 41);
			this.RandomDelayCheckBox.Name = StringDecryptor.DecryptString2(14960);
			this.RandomDelayCheckBox.Size = new System.Drawing.Size(48, 16);
			this.RandomDelayCheckBox.TabIndex = 11;
			this.RandomDelayCheckBox.Tag = StringDecryptor.DecryptString2(14964);
			this.RandomDelayCheckBox.Text = StringDecryptor.DecryptString2(14968);
			this.RandomDelayCheckBox.UseVisualStyleBackColor = true;
			// 
			// AutoStartCheckBox
			// 
			this.AutoStartCheckBox.AutoSize = true;
			this.AutoStartCheckBox.Location = new System.Drawing.Point(206, 41);
			this.AutoStartCheckBox.Name = StringDecryptor.DecryptString2(14972);
			this.AutoStartCheckBox.Size = new System.Drawing.Size(72, 16);
			this.AutoStartCheckBox.TabIndex = 10;
			this.AutoStartCheckBox.Tag = StringDecryptor.DecryptString2(14976);
			this.AutoStartCheckBox.Text = StringDecryptor.DecryptString2(14980);
			this.AutoStartCheckBox.UseVisualStyleBackColor = true;
			// 
			// MinimizeOnCloseCheckBox
			// 
			this.MinimizeOnCloseCheckBox.AutoSize = true;
			this.MinimizeOnCloseCheckBox.Location = new System.Drawing.Point(83, 62);
			this.MinimizeOnCloseCheckBox.Name = StringDecryptor.DecryptString2(14984);
			this.MinimizeOnCloseCheckBox.Size = new System.Drawing.Size(96, 16);
			this.MinimizeOnCloseCheckBox.TabIndex = 9;
			this.MinimizeOnCloseCheckBox.Tag = StringDecryptor.DecryptString2(14988);
			this.MinimizeOnCloseCheckBox.Text = StringDecryptor.DecryptString2(14992);
			this.MinimizeOnCloseCheckBox.UseVisualStyleBackColor = true;
			// 
			// DebugModeCheckBox
			// 
			this.DebugModeCheckBox.AutoSize = true;
			this.DebugModeCheckBox.Location = new System.Drawing.Point(143, 41);
			this.DebugModeCheckBox.Name = StringDecryptor.DecryptString2(14996);
			this.DebugModeCheckBox.Size = new System.Drawing.Size(48, 16);
			this.DebugModeCheckBox.TabIndex = 8;
			this.DebugModeCheckBox.Tag = StringDecryptor.DecryptString2(15000);
			this.DebugModeCheckBox.Text = StringDecryptor.DecryptString2(15004);
			this.DebugModeCheckBox.UseVisualStyleBackColor = true;
			// 
			// CloseToTrayCheckBox
			// 
			this.CloseToTrayCheckBox.AutoSize = true;
			this.CloseToTrayCheckBox.Location = new System.Drawing.Point(65, 41);
			this.CloseToTrayCheckBox.Name = StringDecryptor.DecryptString2(15008);
			this.CloseToTrayCheckBox.Size = new System.Drawing.Size(60, 16);
			this.CloseToTrayCheckBox.TabIndex = 7;
			this.CloseToTrayCheckBox.Tag = StringDecryptor.DecryptString2(15012);
			this.CloseToTrayCheckBox.Text = StringDecryptor.DecryptString2(15016);
			this.CloseToTrayCheckBox.UseVisualStyleBackColor = true;
			// 
			// NotifyOnFinishCheckBox
			// 
			this.NotifyOnFinishCheckBox.AutoSize = true;
			this.NotifyOnFinishCheckBox.Location = new System.Drawing.Point(6, 41);
			this.NotifyOnFinishCheckBox.Name = StringDecryptor.DecryptString2(15020);
			this.NotifyOnFinishCheckBox.Size = new System.Drawing.Size(60, 16);
			this.NotifyOnFinishCheckBox.TabIndex = 6;
			this.NotifyOnFinishCheckBox.Tag = StringDecryptor.DecryptString2(15024);
			this.NotifyOnFinishCheckBox.Text = StringDecryptor.DecryptString2(15028);
			this.NotifyOnFinishCheckBox.UseVisualStyleBackColor = true;
			// 
			// SoundAlertCheckBox
			// 
			this.SoundAlertCheckBox.AutoSize = true;
			this.SoundAlertCheckBox.Location = new System.Drawing.Point(349, 22);
			this.SoundAlertCheckBox.Name = StringDecryptor.DecryptString2(15032);
			this.SoundAlertCheckBox.Size = new System.Drawing.Size(60, 16);
			this.SoundAlertCheckBox.TabIndex = 5;
			this.SoundAlertCheckBox.Tag = StringDecryptor.DecryptString2(15036);
			this.SoundAlertCheckBox.Text = StringDecryptor.DecryptString2(15040);
			this.SoundAlertCheckBox.UseVisualStyleBackColor = true;
			// 
			// ScrollToTopCheckBox
			// 
			this.ScrollToTopCheckBox.AutoSize = true;
			this.ScrollToTopCheckBox.Location = new System.Drawing.Point(295, 22);
			this.ScrollToTopCheckBox.Name = StringDecryptor.DecryptString2(15044);
			this.ScrollToTopCheckBox.Size = new System.Drawing.Size(48, 16);
			this.ScrollToTopCheckBox.TabIndex = 4;
			this.ScrollToTopCheckBox.Tag = StringDecryptor.DecryptString2(15048);
			this.ScrollToTopCheckBox.Text = StringDecryptor.DecryptString2(15052);
			this.ScrollToTopCheckBox.UseVisualStyleBackColor = true;
			// 
			// ShowTooltipsCheckBox
			// 
			this.ShowTooltipsCheckBox.AutoSize = true;
			this.ShowTooltipsCheckBox.Location = new System.Drawing.Point(206, 22);
			this.ShowTooltipsCheckBox.Name = StringDecryptor.DecryptString2(15056);
			this.ShowTooltipsCheckBox.Size = new System.Drawing.Size(60, 16);
			this.ShowTooltipsCheckBox.TabIndex = 3;
			this.ShowTooltipsCheckBox.Tag = StringDecryptor.DecryptString2(15060);
			this.ShowTooltipsCheckBox.Text = StringDecryptor.DecryptString2(15064);
			this.ShowTooltipsCheckBox.UseVisualStyleBackColor = true;
			// 
			// AutoSaveCheckBox
			// 
			this.AutoSaveCheckBox.AutoSize = true;
			this.AutoSaveCheckBox.Location = new System.Drawing.Point(144, 22);
			this.AutoSaveCheckBox.Name = StringDecryptor.DecryptString2(15068);
			this.AutoSaveCheckBox.Size = new System.Drawing.Size(48, 16);
			this.AutoSaveCheckBox.TabIndex = 2;
			this.AutoSaveCheckBox.Tag = StringDecryptor.DecryptString2(15072);
			this.AutoSaveCheckBox.Text = StringDecryptor.DecryptString2(15076);
			this.AutoSaveCheckBox.UseVisualStyleBackColor = true;
			// 
			// SilentModeCheckBox
			// 
			this.SilentModeCheckBox.AutoSize = true;
			this.SilentModeCheckBox.Location = new System.Drawing.Point(65, 22);
			this.SilentModeCheckBox.Name = StringDecryptor.DecryptString2(15080);
			this.SilentModeCheckBox.Size = new System.Drawing.Size(72, 16);
			this.SilentModeCheckBox.TabIndex = 1;
			this.SilentModeCheckBox.Tag = StringDecryptor.DecryptString2(15084);
			this.SilentModeCheckBox.Text = StringDecryptor.DecryptString2(15088);
			this.SilentModeCheckBox.UseVisualStyleBackColor = true;
			// 
			// LanguageLabel
			// 
			this.LanguageLabel.AutoSize = true;
			this.LanguageLabel.Location = new System.Drawing.Point(4, 4);
			this.LanguageLabel.Name = StringDecryptor.DecryptString2(15092);
			this.LanguageLabel.Size = new System.Drawing.Size(65, 12);
			this.LanguageLabel.TabIndex = 0;
			this.LanguageLabel.Text = StringDecryptor.DecryptString2(15096);
			// 
			// TimingGroupBox
			// 
			this.TimingGroupBox.Controls.Add(this.ClickIntervalLabel);
			this.TimingGroupBox.Controls.Add(this.HintLabel);
			this.TimingGroupBox.Controls.Add(this.NoteLabel);
			this.TimingGroupBox.Controls.Add(this.WarningLabel);
			this.TimingGroupBox.Controls.Add(this.ProxyPortLabel);
			this.TimingGroupBox.Controls.Add(this.TotalLabel);
			this.TimingGroupBox.Controls.Add(this.PrimaryKeyBox);
			this.TimingGroupBox.Controls.Add(this.ExcludeTextBox);
			this.TimingGroupBox.Controls.Add(this.DelayTextBox);
			this.TimingGroupBox.Controls.Add(this.ExpiryBox);
			this.TimingGroupBox.Controls.Add(this.ClickIntervalTextBox);
			this.TimingGroupBox.Controls.Add(this.ProxyHostLabel);
			this.TimingGroupBox.Controls.Add(this.DelayLabel);
			this.TimingGroupBox.Controls.Add(this.PriceLabel);
			this.TimingGroupBox.Location = new System.Drawing.Point(3, 127);
			this.TimingGroupBox.Name = StringDecryptor.DecryptString2(15100);
			this.TimingGroupBox.Size = new System.Drawing.Size(463, 100);
			this.TimingGroupBox.TabIndex = 14;
			this.TimingGroupBox.TabStop = false;
			this.TimingGroupBox.Text = StringDecryptor.DecryptString2(15104);
			// 
			// ClickIntervalLabel
			// 
			this.ClickIntervalLabel.AutoSize = true;
			this.ClickIntervalLabel.Location = new System.Drawing.Point(345, 80);
			this.ClickIntervalLabel.Name = StringDecryptor.DecryptString2(15108);
			this.ClickIntervalLabel.Size = new System.Drawing.Size(113, 12);
			this.ClickIntervalLabel.TabIndex = 13;
			this.ClickIntervalLabel.Text = StringDecryptor.DecryptString2(15112);
			// 
			// HintLabel
			// 
			this.HintLabel.AutoSize = true;
			this.HintLabel.Location = new System.Drawing.Point(223, 51);
			this.HintLabel.Name = StringDecryptor.DecryptString2(15116);
			this.HintLabel.Size = new System.Drawing.Size(161, 12);
			this.HintLabel.TabIndex = 12;
			this.HintLabel.Text = StringDecryptor.DecryptString2(15120);
			// 
			// NoteLabel
			// 
			this.NoteLabel.AutoSize = true;
			this.NoteLabel.Location = new System.Drawing.Point(222, 22);
			this.NoteLabel.Name = StringDecryptor.DecryptString2(15124);
			this.NoteLabel.Size = new System.Drawing.Size(173, 12);
			this.NoteLabel.TabIndex = 11;
			this.NoteLabel.Text = StringDecryptor.DecryptString2(15128);
			// 
			// WarningLabel
			// 
			this.WarningLabel.AutoSize = true;
			this.WarningLabel.Font = new System.Drawing.Font(StringDecryptor.DecryptString2(15132), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.WarningLabel.Location = new System.Drawing.Point(328, 80);
			this.WarningLabel.Name = StringDecryptor.DecryptString2(15136);
			this.WarningLabel.Size = new System.Drawing.Size(17, 12);
			this.WarningLabel.TabIndex = 10;
			this.WarningLabel.Text = StringDecryptor.DecryptString2(15140);
			// 
			// ProxyPortLabel
			// 
			this.ProxyPortLabel.AutoSize = true;
			this.ProxyPortLabel.Font = new System.Drawing.Font(StringDecryptor.DecryptString2(15144), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ProxyPortLabel.Location = new System.Drawing.Point(200, 51);
			this.ProxyPortLabel.Name = StringDecryptor.DecryptString2(15148);
			this.ProxyPortLabel.Size = new System.Drawing.Size(17, 12);
			this.ProxyPortLabel.TabIndex = 9;
			this.ProxyPortLabel.Text = StringDecryptor.DecryptString2(15152);
			// 
			// TotalLabel
			// 
			this.TotalLabel.AutoSize = true;
			this.TotalLabel.Font = new System.Drawing.Font(StringDecryptor.DecryptString2(15156), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TotalLabel.Location = new System.Drawing.Point(201, 22);
			this.TotalLabel.Name = StringDecryptor.DecryptString2(15160);
			this.TotalLabel.Size = new System.Drawing.Size(17, 12);
			this.TotalLabel.TabIndex = 8;
			this.TotalLabel.Text = StringDecryptor.DecryptString2(15164);
			// 
			// PrimaryKeyBox
			// 
			this.PrimaryKeyBox.Location = new System.Drawing.Point(268, 75);
			this.PrimaryKeyBox.Name = StringDecryptor.DecryptString2(15168);
			this.PrimaryKeyBox.Size = new System.Drawing.Size(57, 21);
			this.PrimaryKeyBox.TabIndex = 7;
			this.PrimaryKeyBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HandleKeywordKeyPress);
			this.PrimaryKeyBox.Leave += new System.EventHandler(this.ValidateInputs);
			// 
			// ExcludeTextBox
			// 
			this.ExcludeTextBox.Location = new System.Drawing.Point(204, 75);
			this.ExcludeTextBox.Name = StringDecryptor.DecryptString2(15172);
			this.ExcludeTextBox.Size = new System.Drawing.Size(57, 21);
			this.ExcludeTextBox.TabIndex = 6;
			this.ExcludeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnExcludeKeyPress);
			this.ExcludeTextBox.Leave += new System.EventHandler(this.ValidateExcludeInput);
			// 
			// DelayTextBox
			// 
			this.DelayTextBox.Location = new System.Drawing.Point(141, 75);
			this.DelayTextBox.Name = StringDecryptor.DecryptString2(15176);
			this.DelayTextBox.Size = new System.Drawing.Size(57, 21);
			this.DelayTextBox.TabIndex = 5;
			this.DelayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnUpperLimitKeyPress);
			this.DelayTextBox.Leave += new System.EventHandler(this.ValidateFormFields);
			// 
			// ExpiryBox
			// 
			this.ExpiryBox.Location = new System.Drawing.Point(141, 46);
			this.ExpiryBox.Name = StringDecryptor.DecryptString2(15180);
			this.ExpiryBox.Size = new System.Drawing.Size(57, 21);
			this.ExpiryBox.TabIndex = 4;
			this.ExpiryBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnExpiryKeyPress);
			this.ExpiryBox.Leave += new System.EventHandler(this.ValidateTitle);
			// 
			// ClickIntervalTextBox
			// 
			this.ClickIntervalTextBox.Location = new System.Drawing.Point(141, 18);
			this.ClickIntervalTextBox.Name = StringDecryptor.DecryptString2(15184);
			this.ClickIntervalTextBox.Size = new System.Drawing.Size(57, 21);
			this.ClickIntervalTextBox.TabIndex = 3;
			this.ClickIntervalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnInputKeyPress);
			this.ClickIntervalTextBox.Leave += new System.EventHandler(this.ValidateTimeoutInput);
			// 
			// ProxyHostLabel
			// 
			this.ProxyHostLabel.AutoSize = true;
			this.ProxyHostLabel.Location = new System.Drawing.Point(14, 80);
			this.ProxyHostLabel.Name = StringDecryptor.DecryptString2(15188);
			this.ProxyHostLabel.Size = new System.Drawing.Size(65, 12);
			this.ProxyHostLabel.TabIndex = 2;
			this.ProxyHostLabel.Text = StringDecryptor.DecryptString2(15192);
			// 
			// DelayLabel
			// 
			this.DelayLabel.AutoSize = true;
			this.DelayLabel.Location = new System.Drawing.Point(13, 52);
			this.DelayLabel.Name = StringDecryptor.DecryptString2(15196);
			this.DelayLabel.Size = new System.Drawing.Size(113, 12);
			this.DelayLabel.TabIndex = 1;
			this.DelayLabel.Text = StringDecryptor.DecryptString2(15200);
			// 
			// PriceLabel
			// 
			this.PriceLabel.AutoSize = true;
			this.PriceLabel.Location = new System.Drawing.Point(14, 25);
			this.PriceLabel.Name = StringDecryptor.DecryptString2(15204);
			this.PriceLabel.Size = new System.Drawing.Size(89, 12);
			this.PriceLabel.TabIndex = 0;
			this.PriceLabel.Text = StringDecryptor.DecryptString2(15208);
			// 
			// Settingfrm
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			base.CancelButton = this.CancelButton;
			this.ClientSize = new System.Drawing.Size(474, 434);
			this.Controls.Add(this.IntervalLabel);
			this.Controls.Add(this.TimingGroupBox);
			this.Controls.Add(this.GeneralGroupBox);
			this.Controls.Add(this.BrowseButton);
			this.Controls.Add(this.AdvancedGroupBox);
			this.Controls.Add(this.ProxyGroupBox);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.SaveButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringDecryptor.DecryptString2(15212))));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(480, 454);
			this.Name = StringDecryptor.DecryptString2(15216);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringDecryptor.DecryptString2(15220);
			this.Load += new System.EventHandler(this.LoadSettings);
			this.ProxyGroupBox.ResumeLayout(false);
			this.ProxyGroupBox.PerformLayout();
			this.AdvancedGroupBox.ResumeLayout(false);
			this.AdvancedGroupBox.PerformLayout();
			this.GeneralGroupBox.ResumeLayout(false);
			this.ButtonFlowPanel.ResumeLayout(false);
			this.ListPanel.ResumeLayout(false);
			this.FooterPanel.ResumeLayout(false);
			this.FooterPanel.PerformLayout();
			this.SchedulePanel.ResumeLayout(false);
			this.OptionPanel.ResumeLayout(false);
			this.OptionPanel.PerformLayout();
			this.ProxyPanel.ResumeLayout(false);
			this.FilterPanel.ResumeLayout(false);
			this.FilterPanel.PerformLayout();
			this.ItemPanel.ResumeLayout(false);
			this.ItemPanel.PerformLayout();
			this.TimingGroupBox.ResumeLayout(false);
			this.TimingGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion
	}
}
