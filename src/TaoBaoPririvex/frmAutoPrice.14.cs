/*
 * The delegates that the window's Invoke calls use, the login fields HandleFormLoad reads, and
 * the members whose work is not written yet: the window's layout, the hand-over from MainForm,
 * the bid-to-rank steps, the grid helpers and the file helpers.
 */
using System;
using System.Windows.Forms;

namespace TaoBaoPririvex
{
    public partial class frmAutoPrice
    {
        /// <summary>
        /// Account name handed to AchieveXml.GetCookie on load.
        /// </summary>
        string nowNick;
        /// <summary>
        /// Login name handed to AchieveXml.GetCookie on load.
        /// </summary>
        string loginPassword;

        /// <summary>
        /// Matches UpdateRowStatus.
        /// </summary>
        private delegate void AddMessageDelegate(string message, bool forceUpdate, int rowIndex, bool succeeded, string price);

        /// <summary>
        /// Matches ShadeColumn and ScrollGridToRow.
        /// </summary>
        private delegate void UpdateDataGridViewRow(int rowIndex);

        /// <summary>
        /// Matches FillResultRow.
        /// </summary>
        private delegate void UpdateDataGridViewRowValue(DataGridViewRow row, string currentPrice, string rank, string statusText, string bidPrice, string message, string detail, string state);

        /// <summary>
        /// Matches NavigateAndGetDocument.
        /// </summary>
        private delegate HtmlDocument getDoc(string html);

        /// <summary>
        /// Matches ShowCodeDialog.
        /// </summary>
        private delegate bool EnterCodeDelegate(string url);

        /// <summary>
        /// Matches HideOpaqueLayer.
        /// </summary>
        private delegate void HideOpaque();

        /// <summary>
        /// Matches RefreshKeywordTab.
        /// </summary>
        private delegate void InitMainList();

        private void InitializeComponent()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Takes the keywords MainForm hands over to the open window and starts pricing them.
        /// </summary>
        public void StartForAuto(string value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prices the keyword row at retryCount through PriceItems and timer1, or ends the run
        /// after the last row.
        /// </summary>
        private void ProcessPriceRows()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Works out the bid for the row at retryCount from the downloaded result, for a rank
        /// between topRank and bottomRank and at most maxPrice.
        /// </summary>
        private void GeneratePriceRows(string result, int topRank, int bottomRank, double maxPrice)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The next bid for a keyword whose rank is outside [rankLow, rankHigh].
        /// </summary>
        private double SearchOptimalPrice(int rankLow, int rankHigh, int rank, double price, double basePrice, int rowIndex, int step, ref int direction, ref double minPrice, ref double factor1, ref double factor2, ref double factor3, ref double factor4, ref double factor5, ref int adjusted)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Writes a row's outcome into its cells.
        /// </summary>
        private void FillRowCells(DataGridViewRow row, string value1, string value2, string value3, string price, string value5)
        {
            throw new NotImplementedException();
        }

        private void ScrollGridToRow(int rowIndex)
        {
            throw new NotImplementedException();
        }

        private void ShowGridContextMenu(DataGridView dgv, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Writes the grid to an Excel file; true when it was written.
        /// </summary>
        private bool ExportToFile(string fileName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Ends a loading pass with the given message.
        /// </summary>
        private void CompleteLoading(string message)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Called before a settings file is written or read; LoadConfigFile loads nothing when it
        /// is false.
        /// </summary>
        private bool TryHideFile()
        {
            throw new NotImplementedException();
        }
    }
}
