/*
 * Handles the bidding window's key sequences, queues updates onto the UI thread, sizes and shows
 * keyword grid columns, reads fields from a loaded HTML page and redraws the keyword view when
 * search text changes. Key presses drive three boolean fields as a small state machine, so earlier
 * presses decide what later ones do. Column visibility comes from first building the SeenKeys
 * table for a view mode and then testing it, so the table must be filled before any column is
 * touched. Failures in column sizing and page parsing are logged through logger and swallowed,
 * leaving defaults in place.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TaoBaoPririvex;
using System.Runtime.Remoting.Proxies;
using Common.Controls;
using System.Runtime.CompilerServices;
using Common;
using System.Runtime.Remoting.Messaging;
using App.Security;

namespace TaoBaoPririvex
{
    public partial class frmAutoPrice : Form
    {
        /// <summary>
        /// Tracks a Ctrl+T, Ctrl+K, Ctrl+C sequence in isPriceCheckRunning and isPriceSorted, and
        /// sets ctrlHeld only when the whole sequence is completed in order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+4, on the top row or the keypad, clears all three flags; it is the only branch
            // that sets ctrlHeld back to false.
            if (e.Control && (e.KeyCode == Keys.D4 || e.KeyCode == Keys.NumPad4))
            {
                this.ctrlHeld = false;
                this.isPriceCheckRunning = false;
                this.isPriceSorted = false;
            }

            // This is checked before the Ctrl+K branch, so after Ctrl+T and then Ctrl+K, pressing
            // Ctrl+C sets ctrlHeld and clears the other two flags, and the branches below then see
            // isPriceCheckRunning as false.
            if (this.isPriceCheckRunning && this.isPriceSorted && e.Control && e.KeyCode == Keys.C)
            {
                this.ctrlHeld = true;
                this.isPriceCheckRunning = false;
                this.isPriceSorted = false;
            }

            if (this.isPriceCheckRunning && e.Control && e.KeyCode == Keys.K)
            {
                this.isPriceCheckRunning = true;
                this.isPriceSorted = true;
            }
            else if (this.isPriceCheckRunning && (e.Control || e.Alt))
            {
                this.isPriceCheckRunning = false;
                this.isPriceSorted = false;
            }

            // This runs last, so Ctrl+T always restarts the sequence, even right after the branch
            // above reset it for being a Ctrl key.
            if (e.Control && e.KeyCode == Keys.T)
            {
                this.isPriceCheckRunning = true;
                this.isPriceSorted = false;
            }
        }

        /// <summary>
        /// The hide-layer call is queued before LoadRowCache runs on the calling thread. The form
        /// text is queued only after the cache load returns, and the text chosen depends on Visible
        /// at that moment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateFormText()
        {
            this.BeginInvoke(new HideOpaque(HideOpaqueLayer));
            this.LoadRowCache();

            if (this.Visible)
            {
                this.BeginInvoke(new SetControlText(ApplyControlText), this, StringDecryptor.DecryptString2(12368));
            }
            else
            {
                this.BeginInvoke(new SetControlText(ApplyControlText), this, StringDecryptor.DecryptString2(12364));
            }
        }

        #region "dgvMessage"
        /// <summary>
        /// Pins visible columns to their current widths and stretches the last visible column when
        /// their total falls short of the grid width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AutoSizeGridColumns(DataGridView dgv)
        {
            try
            {
                int width = 0;
                int lastVisibleIndex = 0;
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    if (!dgv.Columns[i].Visible)
                    {
                        continue;
                    }

                    width += dgv.Columns[i].Width;
                    lastVisibleIndex = i;
                    dgv.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                }

                // For example, visible columns of 100 and 150 in a 400-wide grid sum to 250, so
                // the last visible column switches to Fill and takes up the gap. If the sum
                // reaches the grid width, every column keeps the NotSet mode set in the loop.
                if (width < dgv.Width)
                {
                    dgv.Columns[lastVisibleIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgv.Columns[lastVisibleIndex].Width = 200;
                }
            }
            catch (Exception exception)
            {
                logger.Error(exception);
            }
        }

        /// <summary>
        /// Reads cells 3, 4 and 6 of the first child row of one named element: cell 3 gives the
        /// return value, cell 4 the title and cell 6 detailMsg.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ParseHtmlField(HtmlDocument document, ref string title, ref string detailMsg)
        {
            // The defaults are set before the try, so a failed parse still hands the caller these
            // values. detailMsg keeps the caller's value unless parsing succeeds.
            string strReturnValue = StringDecryptor.DecryptString2(12332);
            title = StringDecryptor.DecryptString2(12336);
            try
            {
                HtmlElement element = document.All[StringDecryptor.DecryptString2(12340)];
                HtmlElement row = element.FirstChild;

                string titleText = row.Children[4].InnerText;
                string text = row.Children[3].InnerText;
                string detailText = row.Children[6].InnerText;

                // Keeps the text after the first occurrence of a marker, then removes a second
                // marker. IndexOf returns -1 when the marker is missing, so Substring(0) keeps the
                // whole text; a marker at index 5 keeps the text from index 6 on.
                title = titleText.Substring(titleText.IndexOf(StringDecryptor.DecryptString2(12344)) + 1).Replace(StringDecryptor.DecryptString2(12348), "");
                strReturnValue = text.Substring(text.IndexOf(StringDecryptor.DecryptString2(12352)) + 1).Replace(StringDecryptor.DecryptString2(12356), "");
                detailMsg = detailText;
            }
            catch (Exception ex)
            {
                logger.Error(StringDecryptor.DecryptString2(12360) + ex);
            }

            return strReturnValue;
        }

        /// <summary>
        /// Filters the typed character against countTextBox rather than sender, whichever control
        /// raised the event.
        /// </summary>
        private void OnCountKeyPress(object sender, KeyPressEventArgs e)
        {
            FilterDecimalInput(countTextBox, e, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfigureGridForMode(int mode)
        {
            // A new table is built on every call, so keys from an earlier mode never carry over
            // and visibility depends only on mode.
            this.SeenKeys = new Hashtable();
            // Hashtable.Add throws ArgumentException for a key that is already present, while the
            // indexer just overwrites it. This first Add cannot collide in a fresh table, but each
            // later Add would throw out of this method, which has no catch.
            this.SeenKeys.Add(StringDecryptor.DecryptString2(12372), "");
            this.SeenKeys[StringDecryptor.DecryptString2(12376)] = "";
            this.SeenKeys[StringDecryptor.DecryptString2(12380)] = "";
            this.SeenKeys[StringDecryptor.DecryptString2(12384)] = "";
            this.SeenKeys[StringDecryptor.DecryptString2(12388)] = "";
            this.SeenKeys[StringDecryptor.DecryptString2(12392)] = "";
            this.SeenKeys[StringDecryptor.DecryptString2(12396)] = "";
            this.SeenKeys[StringDecryptor.DecryptString2(12400)] = "";
            this.SeenKeys[StringDecryptor.DecryptString2(12404)] = "";

            // Modes other than 1 to 4 keep only the base keys added above.
            switch (mode)
            {
                case 1:
                    this.SeenKeys[StringDecryptor.DecryptString2(12408)] = "";
                    this.SeenKeys[StringDecryptor.DecryptString2(12412)] = "";
                    this.SeenKeys.Add(StringDecryptor.DecryptString2(12416), "");
                    this.SeenKeys[StringDecryptor.DecryptString2(12420)] = "";
                    this.SeenKeys[StringDecryptor.DecryptString2(12424)] = "";
                    this.SeenKeys[StringDecryptor.DecryptString2(12428)] = "";
                    this.SeenKeys[StringDecryptor.DecryptString2(12432)] = "";
                    break;
                case 2:
                    this.SeenKeys[StringDecryptor.DecryptString2(12436)] = "";
                    this.SeenKeys[StringDecryptor.DecryptString2(12440)] = "";
                    this.SeenKeys[StringDecryptor.DecryptString2(12444)] = "";
                    this.SeenKeys.Add(StringDecryptor.DecryptString2(12448), "");
                    this.SeenKeys[StringDecryptor.DecryptString2(12452)] = "";
                    break;
                case 3:
                    this.SeenKeys[StringDecryptor.DecryptString2(12456)] = "";
                    this.SeenKeys.Add(StringDecryptor.DecryptString2(12460), "");
                    this.SeenKeys[StringDecryptor.DecryptString2(12464)] = "";
                    this.SeenKeys[StringDecryptor.DecryptString2(12468)] = "";
                    this.SeenKeys[StringDecryptor.DecryptString2(12472)] = "";
                    break;
                case 4:
                    this.SeenKeys[StringDecryptor.DecryptString2(12476)] = "";
                    this.SeenKeys[StringDecryptor.DecryptString2(12480)] = "";
                    this.SeenKeys[StringDecryptor.DecryptString2(12484)] = "";
                    break;
            }

            // Each of the ten checks hides one column when its key is in the table and otherwise
            // shows a column. The column names in the two branches are looked up from separate
            // string ids.
            if (this.SeenKeys.ContainsKey(StringDecryptor.DecryptString2(12488)))
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12492)].Visible = false;
            }
            else
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12496)].Visible = true;
            }

            if (this.SeenKeys.ContainsKey(StringDecryptor.DecryptString2(12500)))
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12504)].Visible = false;
            }
            else
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12508)].Visible = true;
            }

            if (this.SeenKeys.ContainsKey(StringDecryptor.DecryptString2(12512)))
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12516)].Visible = false;
            }
            else
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12520)].Visible = true;
            }

            if (this.SeenKeys.ContainsKey(StringDecryptor.DecryptString2(12524)))
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12528)].Visible = false;
            }
            else
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12532)].Visible = true;
            }

            if (this.SeenKeys.ContainsKey(StringDecryptor.DecryptString2(12536)))
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12540)].Visible = false;
            }
            else
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12544)].Visible = true;
            }

            if (this.SeenKeys.ContainsKey(StringDecryptor.DecryptString2(12548)))
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12552)].Visible = false;
            }
            else
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12556)].Visible = true;
            }

            if (this.SeenKeys.ContainsKey(StringDecryptor.DecryptString2(12560)))
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12564)].Visible = false;
            }
            else
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12568)].Visible = true;
            }

            if (this.SeenKeys.ContainsKey(StringDecryptor.DecryptString2(12572)))
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12576)].Visible = false;
            }
            else
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12580)].Visible = true;
            }

            if (this.SeenKeys.ContainsKey(StringDecryptor.DecryptString2(12584)))
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12588)].Visible = false;
            }
            else
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12592)].Visible = true;
            }

            if (this.SeenKeys.ContainsKey(StringDecryptor.DecryptString2(12596)))
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12600)].Visible = false;
            }
            else
            {
                keywordGrid.Columns[StringDecryptor.DecryptString2(12604)].Visible = true;
            }
        }

        #endregion

        /// <summary>
        /// Every text change refreshes the grid first and then fills the result rows, in that
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSearchTextChanged(object sender, PririVexSearchTextBox.TextChangeEventArgs e)
        {
            this.RefreshKeywordGrid(false);
            this.FillResultRows();
        }
    }
}
