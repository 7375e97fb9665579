/*
 * Builds advertising keyword phrases on a background worker thread. Each generator joins every
 * selected seed keyword with combinations of KeywordList words, using a separator string from
 * StringDecryptor. It then adds the combinations alone, without a seed. A growing phrase list
 * keeps any phrase from being added twice, and all table and UI changes go through Invoke so the
 * worker never touches controls directly. RefreshControls and form closing stop that worker with
 * Thread.Abort, and RefreshControls also re-enables the form's controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common.CombinationAlgorithmic;
using App.Security;


namespace TaoBaoPririvex
{
    public partial class KeywordCombine : Form
    {
        /// <summary>
        /// When the form closes and a worker thread exists, the worker is aborted; any exception
        /// from Abort is swallowed so it does not escape the handler.
        /// </summary>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                bool flag = this.worker == null;
                if (flag)
                {
                    return;
                }
                this.worker.Abort();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Shows EnterTheCode modally, owned by this form and given the url; the result is always
        /// true, whatever the dialog returns.
        /// </summary>
        private bool EnterUrl(string url)
        {
            bool result;
            EnterTheCode enterTheCode = new EnterTheCode();
            enterTheCode.Owner = this;
            enterTheCode.url = url;
            enterTheCode.ShowDialog();
            result = true;
            return result;
        }

        /// <summary>
        /// Makes seed-plus-pair phrases, then unseeded triples. For example, with 2 seeds and 4
        /// words and one combination per subset, that is 2×6 seeded phrases followed by 4 triples.
        /// </summary>
        private void GenerateCombinations()
        {
            int num = this.SelectedKeywords.Count;
            int wordCount = this.KeywordList.Count;
            IList<string> list = new List<string>();
            // When unchecked, the list stays empty after ResetTables, so only phrases made in this
            // run are skipped; when checked, keywords already in KeywordTable are skipped too.
            if (this.FilterCheckBox.Checked)
            {
                list = this.GetTableKeywords(this.KeywordTable);
            }
            else
            {
                base.Invoke(new doTheFoction(this.ResetTables));
            }
            for (int i = 0; i < num; i++)
            {
                string a = this.SelectedKeywords.ElementAt(i);
                Combinations<string> combinations = new Combinations<string>(this.KeywordList, 2);
                foreach (IList<string> current in combinations)
                {
                    // The phrase is the seed, then the separator, then the text Getfrom builds
                    // from the pair.
                    string text = string.Concat(a, StringDecryptor.DecryptString2(7648), this.Getfrom<string>(current));
                    if (!list.Contains(text))
                    {
                        // The row is filled here on the worker thread but attached to the table
                        // only through AddRowToTable on the UI thread; adding the phrase to list
                        // afterwards blocks later duplicates.
                        DataRow dataRow = this.FillKeywordRow(this.KeywordTable.NewRow(), text);
                        base.Invoke(new setDataRow(this.AddRowToTable), new object[]
                        {
                            dataRow
                        });
                        list.Add(text);
                    }
                    else if (!this.KeywordLookup.Contains(text))
                    {
                        // A phrase that is already listed but missing from KeywordLookup goes to
                        // LoadKeywords on the UI thread instead of getting a second row.
                        base.Invoke(new setValue(this.LoadKeywords), new object[]
                        {
                            text
                        });
                    }
                }
            }
            // Triples need at least three words, so with fewer the method ends after the seeded
            // phrases.
            if (wordCount < 3)
            {
                return;
            }
            Combinations<string> triples = new Combinations<string>(this.KeywordList, 3);
            foreach (IList<string> current in triples)
            {
                string text = this.Getfrom<string>(current);
                if (!list.Contains(text))
                {
                    DataRow dataRow = this.FillKeywordRow(this.KeywordTable.NewRow(), text);
                    base.Invoke(new setDataRow(this.AddRowToTable), new object[]
                    {
                        dataRow
                    });
                    list.Add(text);
                }
                else if (!this.KeywordLookup.Contains(text))
                {
                    base.Invoke(new setValue(this.LoadKeywords), new object[]
                    {
                        text
                    });
                }
            }
        }

        /// <summary>
        /// Restores the idle state: resets the status label, button text and tag, and re-enables
        /// the option controls before stopping the worker.
        /// </summary>
        private void RefreshControls()
        {
            this.keywordStatusLabel.Text = StringDecryptor.DecryptString2(7652);
            this.FilterCheckBox.Enabled = true;
            this.autoSaveCheck.Enabled = true;
            this.EditCheckBox.Enabled = true;
            this.ToggleButton.Enabled = true;
            this.SelectionBox.Enabled = true;
            this.ActionButton.Text = StringDecryptor.DecryptString2(7656);
            this.ActionButton.Tag = StringDecryptor.DecryptString2(7660);
            bool flag = this.worker == null;
            if (flag)
            {
                return;
            }
            // Interrupt only applies to a live thread and wakes it from a wait or sleep; Abort is
            // then requested whenever a worker exists.
            if (this.worker.IsAlive)
            {
                this.worker.Interrupt();
            }
            this.worker.Abort();
        }

        /// <summary>
        /// Unlike the other generators, this one always reads the table into list after the
        /// optional reset, and it has no KeywordLookup branch, so repeated phrases are simply
        /// skipped.
        /// </summary>
        private void BuildTermRows()
        {
            if (!this.FilterCheckBox.Checked)
            {
                base.Invoke(new doTheFoction(this.ResetTables));
            }
            IList<string> list = this.GetTableKeywords(this.KeywordTable);
            for (int i = 0; i < this.SelectedKeywords.Count; i++)
            {
                string a = this.SelectedKeywords.ElementAt(i);
                // The combination size equals KeywordList.Count, so every combination spans the
                // whole word list.
                Combinations<string> combinations = new Combinations<string>(this.KeywordList, this.KeywordList.Count);
                foreach (IList<string> current in combinations)
                {
                    string text = string.Concat(a, StringDecryptor.DecryptString2(7664), this.Getfrom<string>(current));
                    if (!list.Contains(text))
                    {
                        DataRow dataRow = this.FillKeywordRow(this.KeywordTable.NewRow(), text);
                        base.Invoke(new setDataRow(this.AddRowToTable), new object[]
                        {
                            dataRow
                        });
                        list.Add(text);
                    }
                }
            }
            // Unseeded phrases from the same full-size combinations follow the seeded ones,
            // checked against the same list.
            Combinations<string> allWords = new Combinations<string>(this.KeywordList, this.KeywordList.Count);
            foreach (IList<string> current in allWords)
            {
                string text = this.Getfrom<string>(current);
                if (!list.Contains(text))
                {
                    DataRow dataRow = this.FillKeywordRow(this.KeywordTable.NewRow(), text);
                    base.Invoke(new setDataRow(this.AddRowToTable), new object[]
                    {
                        dataRow
                    });
                    list.Add(text);
                }
            }
        }

        /// <summary>
        /// Makes seed-plus-single-word phrases, then unseeded pairs. For example, 2 seeds and 3
        /// words give 6 seeded phrases and then 3 pairs.
        /// </summary>
        private void BuildPairRows()
        {
            int num = this.SelectedKeywords.Count;
            int wordCount = this.KeywordList.Count;
            IList<string> list;
            if (this.FilterCheckBox.Checked)
            {
                list = this.GetTableKeywords(this.KeywordTable);
            }
            else
            {
                base.Invoke(new doTheFoction(this.ResetTables));
                // The table is read again after ResetTables, so the list matches whatever the
                // reset left behind.
                list = this.GetTableKeywords(this.KeywordTable);
            }
            for (int i = 0; i < num; i++)
            {
                string a = this.SelectedKeywords.ElementAt(i);
                Combinations<string> combinations = new Combinations<string>(this.KeywordList, 1);
                foreach (IList<string> current in combinations)
                {
                    string text = string.Concat(a, StringDecryptor.DecryptString2(7668), this.Getfrom<string>(current));
                    if (!list.Contains(text))
                    {
                        DataRow dataRow = this.FillKeywordRow(this.KeywordTable.NewRow(), text);
                        base.Invoke(new setDataRow(this.AddRowToTable), new object[]
                        {
                            dataRow
                        });
                        list.Add(text);
                    }
                    else if (!this.KeywordLookup.Contains(text))
                    {
                        base.Invoke(new setValue(this.LoadKeywords), new object[]
                        {
                            text
                        });
                    }
                }
            }
            // Pairs need at least two words; with fewer, only the seeded phrases are produced.
            if (wordCount < 2)
            {
                return;
            }
            Combinations<string> pairs = new Combinations<string>(this.KeywordList, 2);
            foreach (IList<string> current in pairs)
            {
                string text = this.Getfrom<string>(current);
                if (!list.Contains(text))
                {
                    DataRow dataRow = this.FillKeywordRow(this.KeywordTable.NewRow(), text);
                    base.Invoke(new setDataRow(this.AddRowToTable), new object[]
                    {
                        dataRow
                    });
                    list.Add(text);
                }
                else if (!this.KeywordLookup.Contains(text))
                {
                    base.Invoke(new setValue(this.LoadKeywords), new object[]
                    {
                        text
                    });
                }
            }
        }
    }
}
