/*
 * Handles two grid actions on the main window and one forwarding click. The goods handler clamps
 * the typed bid to the range 0.05 to 99.99 and writes it into every goods row that is not in the
 * skipped state. It restyles and re-states rows by comparing the bid with stored goods info, then
 * enables the delete and restore buttons from the resulting states. The campaign handler collects
 * each campaign's platform detail, fetching and caching any that are missing. It passes the joined
 * list to a modal EditPlatform dialog through CurrentPath and writes the returned entries back
 * into the campaign grid. Both handlers end by setting ProgressPercent to 100 and starting timer2
 * with its interval restored.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using App.Security;
using Common.Controls;

namespace TaoBaoPririvex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Both handlers set this to 100 when they finish their work.
        /// </summary>
        private int ProgressPercent;

        private Font normalFont;

        private Button button_plan_restore;

        /// <summary>
        /// Value copied back into timer2.Interval whenever a handler finishes, so the timer
        /// restarts from this interval.
        /// </summary>
        private int timerInterval = 100;

        private Button button_bady_restore;

        private Timer timer2;

        /// <summary>
        /// Set to a starting value before EditPlatform opens and read again after it closes; the
        /// campaign grid is updated only when it then holds the expected value.
        /// </summary>
        private string CurrentKeyword;

        /// <summary>
        /// Carries the joined campaign id and platform detail list into EditPlatform, and is parsed
        /// afterwards as the edited entries.
        /// </summary>
        private string CurrentPath = string.Empty;

        private Font highlightFont;

        /// <summary>
        /// Price text the new bid is compared against; it is cleared after a bid has been applied,
        /// so the next comparison does not use the old value.
        /// </summary>
        private string SelectedPlan;

        private Button button_bady_del;

        private TextBox txt_bady_price;

        private Button button_bady_enter;


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessMyGoodsPrices(object sender, EventArgs e)
        {
            if (StringDecryptor.TryDecryptResource(1944))
            {
                return;
            }

            // A typed 0.01 becomes 0.05 and a typed 120 becomes 99.99; the text box is rewritten
            // so it shows the clamped value.
            float price = ParseAmount(txt_bady_price.Text.Trim(), false);
            if (price < 0.05)
            {
                price = 0.05f;
                txt_bady_price.Text = price.ToString();
            }
            else if (price > 99.99)
            {
                price = 99.99f;
                txt_bady_price.Text = price.ToString();
            }

            // Rows are updated only when the bid differs from SelectedPlan, but the progress and
            // timer reset at the end always runs.
            if (price != ParseAmount(SelectedPlan, false))
            {
                // Both buttons start disabled and are enabled again inside the loop if any row
                // ends in a matching state.
                button_bady_del.Enabled = false;
                button_bady_restore.Enabled = false;
                ArrayList arrayList = new ArrayList();
                string priceColumn = StringDecryptor.DecryptString2(37304);
                string infoKey = StringDecryptor.DecryptString2(37308);
                foreach (DataGridViewRow dataGridViewRow in grdMyGoods.Rows)
                {
                    string state = dataGridViewRow.Cells[StringDecryptor.DecryptString2(37312)].Value.ToString();
                    string goodsId = dataGridViewRow.Cells[StringDecryptor.DecryptString2(37316)].Value.ToString();
                    // Rows in this state keep their price and are not added to the list, but their
                    // state is still checked for the button rules below.
                    if (state != StringDecryptor.DecryptString2(37320))
                    {
                        if (state == StringDecryptor.DecryptString2(37324) || state == StringDecryptor.DecryptString2(37328))
                        {
                            // Reads the stored value from the first cell of the first result row,
                            // so the lookup must return at least one row.
                            DataTable dataTable = new AdGroups().GetMyGoodsInfoFrombl(goodsId, infoKey);
                            if (price == ParseAmount(dataTable.Rows[0][0].ToString(), false))
                            {
                                // The highlight font marks a row whose stored value already equals
                                // the new bid; a second lookup then decides which value the row's
                                // state is checked against.
                                dataGridViewRow.Cells[priceColumn].Style.Font = highlightFont;
                                dataTable = new AdGroups().GetMyGoodsInfoFrombl(goodsId, StringDecryptor.DecryptString2(37344));
                                string expected = StringDecryptor.DecryptString2(37348);
                                if (dataTable.Rows[0][0].ToString() == StringDecryptor.DecryptString2(37352))
                                {
                                    expected = StringDecryptor.DecryptString2(37356);
                                }

                                if (expected == dataGridViewRow.Cells[StringDecryptor.DecryptString2(37360)].Value.ToString())
                                {
                                    dataGridViewRow.Cells[StringDecryptor.DecryptString2(37364)].Value = StringDecryptor.DecryptString2(37368);
                                    state = StringDecryptor.DecryptString2(37372);
                                }
                                else
                                {
                                    dataGridViewRow.Cells[StringDecryptor.DecryptString2(37376)].Value = StringDecryptor.DecryptString2(37380);
                                    state = StringDecryptor.DecryptString2(37384);
                                }
                            }
                            else
                            {
                                // When the stored value differs, the row goes back to the normal
                                // font and takes a fixed state.
                                dataGridViewRow.Cells[priceColumn].Style.Font = normalFont;
                                dataGridViewRow.Cells[StringDecryptor.DecryptString2(37332)].Value = StringDecryptor.DecryptString2(37336);
                                state = StringDecryptor.DecryptString2(37340);
                            }
                        }

                        // Every row that is not skipped gets the same formatted bid, whatever its
                        // state was.
                        dataGridViewRow.Cells[priceColumn].Value = price.ToString(StringDecryptor.DecryptString2(37388)).Replace(StringDecryptor.DecryptString2(37392), "");
                        // Each entry records the row's final state, the price just written and the
                        // goods id; a closing entry is appended after the loop.
                        arrayList.Add(string.Format(StringDecryptor.DecryptString2(37396), state, dataGridViewRow.Cells[priceColumn].Value, goodsId));
                        // Called with the state after any change above, so the icons match the new
                        // state.
                        SetNewEditAndDeleteIcon(dataGridViewRow, state);
                    }

                    if (state == StringDecryptor.DecryptString2(37400))
                    {
                        button_bady_del.Enabled = true;
                    }

                    if (state == StringDecryptor.DecryptString2(37404) || state == StringDecryptor.DecryptString2(37408))
                    {
                        button_bady_restore.Enabled = true;
                    }
                }

                arrayList.Add(StringDecryptor.DecryptString2(37412));
                ProcessChanges(arrayList, "MyGoods");
                SelectedPlan = null;
                RefreshPriceText();
            }

            ProgressPercent = 100;
            timer2.Interval = timerInterval;
            timer2.Start();
            button_bady_enter.Enabled = false;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveCampaignInfo(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!StringDecryptor.TryDecryptResource(1948))
            {
                return;
            }

            StringBuilder stringBuilder = new StringBuilder();
            string platformDetail = string.Empty;
            Campaigns campaigns = new Campaigns();
            string cookie = string.Empty;
            string token = string.Empty;
            string userName = Config.UName;
            string password = Config.UPwd;
            bool aborted = false;
            foreach (DataGridViewRow dataGridViewRow in grdCampaign.Rows)
            {
                // Details are read from the Campaigns store first, keyed by the row's campaign
                // cell.
                platformDetail = (string)campaigns.GetPlatformDetail(dataGridViewRow.Cells[StringDecryptor.DecryptString2(37416)].Value.ToString());
                if (string.IsNullOrEmpty(platformDetail))
                {
                    // If the password check fails for any row, the whole action stops and no
                    // dialog is shown, even if earlier rows already fetched details.
                    if (!CheckLoadPassword())
                    {
                        aborted = true;
                        break;
                    }

                    // A new cookie and token are requested for each row whose detail is missing,
                    // using the configured user name and password.
                    cookie = new AchieveXml().GetCookie(userName, password, ref token);
                    platformDetail = new CampaignWebInfo().RegionPlatformDetail(cookie, token, dataGridViewRow.Cells[StringDecryptor.DecryptString2(37420)].Value.ToString());
                    // The fetched detail is written back to the store, so later clicks find it and
                    // skip the login.
                    campaigns.UpdatePlatformDetail(dataGridViewRow.Cells[StringDecryptor.DecryptString2(37424)].Value.ToString(), platformDetail);
                }

                // Each row adds its id, a separator, its detail and a trailing string to one list.
                stringBuilder.Append(string.Concat(dataGridViewRow.Cells[StringDecryptor.DecryptString2(37428)].Value, StringDecryptor.DecryptString2(37432), platformDetail, StringDecryptor.DecryptString2(37436)));
            }

            if (aborted)
            {
                return;
            }

            CurrentPath = stringBuilder.ToString();
            if (CurrentPath.Length > 0)
            {
                // Drops the final character of the built list; an empty list is left as it is.
                CurrentPath = CurrentPath.Substring(0, CurrentPath.Length - 1);
            }

            CurrentKeyword = StringDecryptor.DecryptString2(37440);
            EditPlatform editPlatform = new EditPlatform();
            editPlatform.Owner = this;
            editPlatform.ShowDialog();
            bool changed = false;
            if (CurrentKeyword != StringDecryptor.DecryptString2(37444))
            {
                return;
            }

            // Entries are split on 'ÿ' and their fields on 'þ'. Every entry needs at least five
            // fields, because parts[0] through parts[4] are read.
            string[] entries = CurrentPath.Split('ÿ');
            foreach (DataGridViewRow dataGridViewRow in grdCampaign.Rows)
            {
                // Every row scans all entries, so when an id appears more than once, the last
                // matching entry wins. For example, an entry "123þAþBþCþD" updates only the row
                // whose id cell is "123".
                for (int index = 0; index < entries.Length; index++)
                {
                    string[] parts = entries[index].Split('þ');
                    if (dataGridViewRow.Cells[StringDecryptor.DecryptString2(37448)].Value.ToString() != parts[0])
                    {
                        continue;
                    }

                    // Any entry with this value in its second field enables the plan restore
                    // button after the loop.
                    if (parts[1] == StringDecryptor.DecryptString2(37452))
                    {
                        changed = true;
                    }

                    if (parts[1] != StringDecryptor.DecryptString2(37456))
                    {
                        dataGridViewRow.Cells[StringDecryptor.DecryptString2(37460)].Value = parts[1];
                    }

                    dataGridViewRow.Cells[StringDecryptor.DecryptString2(37464)].Value = parts[2];
                    SetNewEditAndDeleteIcon(dataGridViewRow, parts[1]);
                    // The font of the target cell depends on the second and fourth fields; it is
                    // cleared back to the grid default except in one combination, where normalFont
                    // is used.
                    if (parts[1] != StringDecryptor.DecryptString2(37468))
                    {
                        if (parts[3] != StringDecryptor.DecryptString2(37476))
                        {
                            dataGridViewRow.Cells[StringDecryptor.DecryptString2(37484)].Style.Font = null;
                        }
                        else
                        {
                            dataGridViewRow.Cells[StringDecryptor.DecryptString2(37480)].Style.Font = normalFont;
                        }
                    }
                    else
                    {
                        dataGridViewRow.Cells[StringDecryptor.DecryptString2(37472)].Style.Font = null;
                    }

                    dataGridViewRow.Cells[StringDecryptor.DecryptString2(37488)].Value = parts[4];
                }
            }

            if (changed)
            {
                button_plan_restore.Enabled = true;
            }

            // This runs only when the action was not stopped and the dialog returned the expected
            // keyword.
            ProgressPercent = 100;
            timer2.Interval = timerInterval;
            timer2.Start();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleStatsLabelClick(object sender, EventArgs e)
        {
            // Forwards to the picture click handler with a null sender and null arguments, so both
            // clicks run the same code.
            piclabel_stats_PicClik(null, null);
        }
    }
}
