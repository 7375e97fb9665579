/*
 * Keyword bid and price window that locks its inputs while a job runs, merges incoming keywords
 * into its grid, and writes its settings to a text file. ShowOpaqueLayer and HideOpaqueLayer are
 * used as a pair around a job: both drive the progress picture and message label on mainForm, and
 * HideOpaqueLayer picks its final message from IsRunning and IsBusy. UpdateGrd records each
 * keyword in keywordLookup so that later calls skip it. ExportSettings writes the text boxes, the
 * match mode, the SelectionBox minutes and three cells of every keywordGrid row as one string, and
 * StartTimerMethod reads the same SelectionBox value as minutes.
 */
#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Common.Controls;
using App.Security;


#endregion

namespace TaoBaoPririvex
{
	public partial class frmAutoPrice : Form
	{
		IContainer componentContainer = null;
		/// <summary>
		/// Public flag, false between ShowOpaqueLayer and HideOpaqueLayer and true otherwise.
		/// </summary>
		public bool CanBeInputWords = true;
		bool isPriceCheckRunning;
		Label statusLabelOne;
		Label statusLabelTwo;
		ImageList image1;
		Button button_price;
		/// <summary>
		/// Scale 2 with a zero mantissa, so this is 0.00.
		/// </summary>
		decimal lowestPrice = new decimal(0, 0, 0, false, (byte)(2));
		DataTable priceTable = new DataTable();
		Font CellFont = new Font(StringDecryptor.DecryptString2(9716), 9f, FontStyle.Bold);
		bool IsRunning;
		bool isPaused;
		TextBox priceTextBox;
		bool isPriceSorted;
		Label headerLabel;
		DataTable emptyGridTable = new DataTable();
		Thread workerThread;
		Label priceRangeLabel;
		GroupBox settingsGroup;
		Button searchButton;
		Panel filterPanel;
		ToolStripMenuItem copyMenuItem;
		int pageSize = 20;
		double minPrice = 0.1;
		PririVexGridView priceGrid;
		double firstRatio = 0.5;
		Button refreshButton;
		/// <summary>
		/// Chooses HideOpaqueLayer's message and decides whether ExportSettings writes the
		/// SelectionBox text; it is separate from the lower-case isBusy.
		/// </summary>
		bool IsBusy;
		ArrayList pendingItems = new ArrayList();
		Hashtable ItemDetails = new Hashtable();
		bool IsClosing;
		string CookieValue = string.Empty;
		Button button_close;
		CheckBox autoCheckBox;
		Hashtable ItemCodes = new Hashtable();
		System.Windows.Forms.Timer timer2;
		Button button_sortprice;
		Button pauseButton;
		Button cancelButton;
		LinkLabel statusLink;
		Font regularFont = new Font(StringDecryptor.DecryptString2(9720), 9f);
		Label timeLabel;
		CheckBox autoCheckBox2;
		Label countLabel;
		ArrayList PriceItems = new ArrayList();
		int pageNumber = 15000;
		HtmlDocument pageDocument;
		ILog logger = LogManager.GetLogger(StringDecryptor.DecryptString2(9724));
		int minimumRowCount = 1000;
		TextBox priceTextBox2;
		ComboBox SelectionBox;
		ToolStripMenuItem pasteMenuItem;
		int TimerInterval = 200;
		ContextMenuStrip contextmenu2;
		Button exportButton;
		bool isBusy;
		int MaxCount;
		bool isBusy2;
		Label messageLabel;
		Label titleLabel;
		RadioButton exactRadio;
		ToolStripMenuItem deleteMenuItem;
		Hashtable SeenKeys = new Hashtable();
		CheckBox keepCheckBox;
		int pageIndex;
		Font strikeFont = new Font(StringDecryptor.DecryptString2(9728), 9f, FontStyle.Strikeout);
		string itemCode = "";
		int lastIndex = -1;
		System.Net.WebClient httpClient;
		ArrayList priceList = new ArrayList();
		MainForm mainForm;
		TextBox countTextBox;
		int retryCount;
		Panel overlayPanel;
		ContextMenuStrip contextmenu1;
		Label StatusLabel;
		/// <summary>
		/// Keys are every keyword UpdateGrd has accepted, with empty-string values; it is never
		/// cleared here, so a keyword is accepted at most once.
		/// </summary>
		Hashtable keywordLookup = new Hashtable();
		ArrayList itemsToPrice = new ArrayList();
		System.Windows.Forms.Timer timer3;
		PririVexSplitContainer mainSplitter;
		PririVexGridView keywordGrid;
		Label hintLabel;
		PririVexSearchTextBox searchBox;
		bool ctrlHeld;
		Label statusLabel;
		Label detailLabel;
		double discount = 0.2;
		System.Windows.Forms.Timer timer1;
		bool autoModeEnabled;
		string itemUrl;
		string LoginCookie = string.Empty;
		Label noticeLabel;
		string baseUrl;
		PririVexWebClient webClient;
		WebBrowser browser = new WebBrowser();
		RadioButton fuzzyRadio;
		IContainer components;
		Hashtable GroupedItems = new Hashtable();


		/// <summary>
		/// 构造函数
		/// </summary>
		public frmAutoPrice()
		{
			// Set before InitializeComponent so that controls created there, which take their font
			// from the form, start with this one.
			this.Font = new Font(StringDecryptor.DecryptString2(9732), 9f);
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// ToolStripManager.Renderer is static, so this renderer applies to every tool strip in
			// the application and not just this form.
			ToolStripManager.Renderer = new PririVexToolStripRenderer();
		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// The parameters are not read. Both IsRunning and isBusy are reset to false before the job
		/// starts, so HideOpaqueLayer reports "running" only if the job sets IsRunning again.
		/// </summary>
		protected void ShowOpaqueLayer(Control control, int alpha, bool showLoadingImage)
		{
			IsRunning = false;
			isBusy = false;

			CanBeInputWords = false;
			keepCheckBox.Enabled = false;
			searchBox.Enabled = false;
			keywordGrid.Enabled = false;
			settingsGroup.Enabled = false;
			button_price.Enabled = false;
			button_sortprice.Enabled = false;
			// Cancel is the only control enabled while locked; HideOpaqueLayer disables it again.
			cancelButton.Enabled = true;

			// mainForm must be set before this call, or these lines throw NullReferenceException.
			mainForm.picForAutoPrice.Visible = true;
			mainForm.lblMsgForAutoPrice.Visible = true;
			mainForm.lblMsgForAutoPrice.Text = StringDecryptor.DecryptString2(9748);
		}

		protected void HideOpaqueLayer()
		{
			CanBeInputWords = true;
			keepCheckBox.Enabled = true;
			searchBox.Enabled = true;
			keywordGrid.Enabled = true;
			settingsGroup.Enabled = true;
			button_price.Enabled = true;
			button_sortprice.Enabled = true;

			mainForm.picForAutoPrice.Visible = false;
			mainForm.lblMsgForAutoPrice.Visible = true;
			cancelButton.Enabled = false;

			// IsRunning is checked first, so when both flags are true the IsRunning message wins.
			if (IsRunning)
			{
				mainForm.lblMsgForAutoPrice.Text = StringDecryptor.DecryptString2(9736);
			}
			else if (IsBusy)
			{
				mainForm.lblMsgForAutoPrice.Text = StringDecryptor.DecryptString2(9740);
			}
			else
			{
				mainForm.lblMsgForAutoPrice.Text = StringDecryptor.DecryptString2(9744);
			}
		}

		#region FreshStartTimerMethod
		public void StartTimerMethod()
		{
			// SelectionBox holds whole minutes: "5" gives 5 * 60000 = 300000 ms. Non-numeric text
			// makes Convert.ToInt32 throw, and "0" is rejected by Timer.Interval.
			timer2.Interval = (int)(Convert.ToInt32(SelectionBox.Text) * 60000);
			timer2.Start();
		}
		#endregion

		public void UpdateGrd(string value)
		{
			Hashtable lookup = keywordLookup;
			// priceList is rebuilt on every call, so afterwards it holds only the keywords that
			// this call added.
			priceList = new ArrayList();
			string[] words = value.Split(new char[] { 'ÿ' });
			// The last piece is skipped because input ends with a separator: "aÿbÿ" splits into
			// "a", "b", "" and only "a" and "b" are read.
			for (int i = 0; i < words.Length - 1; i++)
			{
				if (!lookup.ContainsKey(words[i]))
				{
					// Adding at once also drops repeats within the same input: "aÿaÿ" adds "a"
					// once.
					keywordLookup.Add(words[i], "");
					priceList.Add(words[i]);
				}
			}

			// When every word was already known, the grid is not refreshed.
			if (priceList.Count <= 0)
				return;

			RefreshKeywordGrid(false);
		}

		private bool ExportSettings(string path)
		{
			bool saved = false;
			try
			{
				// An empty path yields a new file name under the startup folder, built from the
				// current tick count, so each call makes a distinct file.
				if (path == "")
				{
					path = string.Concat(Application.StartupPath, StringDecryptor.DecryptString2(9752), DateTime.Now.Ticks, StringDecryptor.DecryptString2(9756));
					TryHideFile();
				}

				// The old file is deleted first; OpenOrCreate alone would keep trailing bytes from
				// a longer previous file.
				if (File.Exists(path))
				{
					File.Delete(path);
				}

				Stream stream = new FileStream(path, FileMode.OpenOrCreate);
				StreamWriter writer = new StreamWriter(stream, Encoding.GetEncoding(StringDecryptor.DecryptString2(9760)));
				StringBuilder builder = new StringBuilder(priceTextBox.Text.Trim());

				// The statusLink text picks the layout: one branch writes priceTextBox2 and
				// countTextBox, the other only priceTextBox2.
				if (statusLink.Text == StringDecryptor.DecryptString2(9764))
				{
					builder.Append(string.Concat(StringDecryptor.DecryptString2(9768), priceTextBox2.Text, StringDecryptor.DecryptString2(9772), countTextBox.Text));
				}
				else
				{
					builder.Append(StringDecryptor.DecryptString2(9776) + priceTextBox2.Text);
				}

				if (fuzzyRadio.Checked)
				{
					builder.Append(StringDecryptor.DecryptString2(9780));
				}
				else
				{
					builder.Append(StringDecryptor.DecryptString2(9784));
				}

				if (IsBusy)
				{
					builder.Append(StringDecryptor.DecryptString2(9788));
					builder.Append(SelectionBox.Text);
				}
				else
				{
					builder.Append(StringDecryptor.DecryptString2(9792));
				}

				builder.Append(StringDecryptor.DecryptString2(9796));

				// Each row adds three cells, each followed by a separator, in a fixed order.
				foreach (DataGridViewRow row in keywordGrid.Rows)
				{
					builder.Append(string.Concat(new object[]
					{
						row.Cells[StringDecryptor.DecryptString2(9800)].Value,
						StringDecryptor.DecryptString2(9804),
						row.Cells[StringDecryptor.DecryptString2(9808)].Value,
						StringDecryptor.DecryptString2(9812),
						row.Cells[StringDecryptor.DecryptString2(9816)].Value,
						StringDecryptor.DecryptString2(9820)
					}));
				}

				writer.Write(builder.ToString());
				writer.Close();
				stream.Close();
				saved = true;
			}
			catch
			{
				MessageBox.Show(this, StringDecryptor.DecryptString2(9824), StringDecryptor.DecryptString2(9828), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			return saved;
		}
	}
}
