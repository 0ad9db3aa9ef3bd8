using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MBSEMINI
{
    public partial class MBSEmini : Form
    {
        #region *** closing ***

        /// <summary>
        /// Ends Comunicate, waits for its thread and closes the serial link. Both threads are
        /// foreground threads, so the process ends only once this has run.
        /// </summary>
        private void onClosing(object sender, FormClosingEventArgs e)
        {
            // Comunicate checks the flag once per pass (about every millisecond) and returns.
            _continue = false;
            // Comunicate only posts to the UI thread and never waits for it, so joining here
            // cannot deadlock.
            comunicationThread.Join();
            // Read after the join: Comunicate can replace the link (DisconnectAfterTimeout).
            MatibusSerialDataLink.Disconnect();
            MatibusSerialDataLink.StopDataLink();
        }

        #endregion

        #region *** top buttons ***

        private void ComboBox_comList_DropDown(object sender, EventArgs e)
        {
            // The list is read again each time it opens, so ports plugged in later show up.
            SetListOfCOMsInComboBox();
        }

        private void Button_default_settings_Click(object sender, EventArgs e)
        {
            Default_configuration(true);
        }

        /// <summary>
        /// Puts the factory configuration into every control and table. With ask set, the user
        /// confirms first (rm.Question_3) and anything but Yes leaves the form unchanged.
        /// UpdateConfiguration posts to uiContext, so the controls change on the next pass of
        /// the message loop.
        /// </summary>
        private void Default_configuration(bool ask)
        {
            if (ask)
            {
                if (MessageBox.Show(rm.Question_3, "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
            }
            Config_1052_33R.DownloadedConfiguration conf = new Config_1052_33R.DownloadedConfiguration();
            conf.SetDefaultConfiguration();
            UpdateConfiguration(conf.configuration);
        }

        /// <summary>
        /// Saves the form's configuration as the 511 pages sent to the device, page 1 first,
        /// 34 bytes each (number low, high, 32 data bytes).
        /// </summary>
        private void Button_saveFile_Click(object sender, EventArgs e)
        {
            // Built as for a write to the device: defaults first, so fields no control sets
            // keep their factory value.
            Config_1052_33R.DownloadedConfiguration conf = new Config_1052_33R.DownloadedConfiguration();
            conf.SetDefaultConfiguration();
            GetConfiguration(ref conf.configuration);
            conf.PackData();

            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Konfiguracja (*.cfg)|*.cfg|*.*|*.*";
                dialog.DefaultExt = "cfg";
                dialog.AddExtension = true;
                dialog.OverwritePrompt = true;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                try
                {
                    using (FileStream file = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write))
                    {
                        for (int n = 1; n <= Config_1052_33R.DownloadedConfiguration.PAGE_COUNT; n++)
                        {
                            file.Write(conf.pages[n].data, 0, Config_1052_33R.DownloadedConfiguration.PAGE_SIZE);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The system's own message names the cause (no space, no access, ...).
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens a file written by Button_saveFile_Click. A file that is not a configuration
        /// (wrong length, or a block that does not start with its own page number) shows
        /// rm.error_file_corrupted and leaves the form as it was.
        /// </summary>
        private void Button_openFile_Click(object sender, EventArgs e)
        {
            const int count = Config_1052_33R.DownloadedConfiguration.PAGE_COUNT;
            const int size = Config_1052_33R.DownloadedConfiguration.PAGE_SIZE;

            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Konfiguracja (*.cfg)|*.cfg|*.*|*.*";
                dialog.CheckFileExists = true;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                byte[] content;
                try
                {
                    content = File.ReadAllBytes(dialog.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show(rm.error_file_corrupted);
                    return;
                }

                if (content.Length != count * size)
                {
                    MessageBox.Show(rm.error_file_corrupted);
                    return;
                }
                for (int n = 1; n <= count; n++)
                {
                    int offset = (n - 1) * size;
                    if (content[offset] != (byte)(n & 0xFF) || content[offset + 1] != (byte)(n >> 8))
                    {
                        MessageBox.Show(rm.error_file_corrupted);
                        return;
                    }
                }

                Config_1052_33R.DownloadedConfiguration conf = new Config_1052_33R.DownloadedConfiguration();
                for (int n = 1; n <= count; n++)
                {
                    byte[] page = new byte[size];
                    Buffer.BlockCopy(content, (n - 1) * size, page, 0, size);
                    conf.AddPage(page, (ushort)n);
                }
                conf.ExtractData();
                UpdateConfiguration(conf.configuration);
            }
        }

        private void Button_help_Click(object sender, EventArgs e)
        {
            MessageBox.Show(rm.help_info);
        }

        #endregion

        #region *** general codes ***

        /// <summary>
        /// "All panels" is panel number 255 (see button_oko_add_Click), for which neither the
        /// panel number nor main/additional can be chosen; "one panel" starts again from the
        /// first panel number.
        /// </summary>
        private void OKO_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            bool all = OKO_radioButton_all.Checked;
            numericUpDown_oko_panel.Value = all ? 255 : numericUpDown_oko_panel.Minimum;
            numericUpDown_oko_panel.Enabled = !all;
            comboBox_oko_main_additional.Enabled = !all;
        }

        #endregion

        #region *** keys ***

        /// <summary>
        /// Both radio buttons fire when the key kind changes; only the one that became checked
        /// refills the format list and chooses its first entry, which sets the format.
        /// </summary>
        private void DALLAS_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
                return;
            UpdateResourcesOfKeyTypeComboBox();
            // If the combo box kept index 0 no change event comes, so the format is set here.
            if (comboBox_keyType.SelectedIndex == 0)
                comboBox_keyType_SelectedIndexChanged(comboBox_keyType, EventArgs.Empty);
            else
                comboBox_keyType.SelectedIndex = 0;
        }

        private void RFID_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            DALLAS_radioButton_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Sets the input mask to the chosen key format and shows the keys already in the table
        /// in that format. Dallas: eight hex pairs; card type 1 (index 0): "xxx:xxxxx"; card type
        /// 2 (index 1): "xxxxxxxx" — the forms KeysTranslator expects.
        /// </summary>
        private void comboBox_keyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 comes while the list is being refilled (Items.Clear).
            if (comboBox_keyType.SelectedIndex < 0)
                return;

            string mask;
            if (RFID_radioButton.Checked)
            {
                if (comboBox_keyType.SelectedIndex == 0)
                    mask = "000:00000";
                else
                    mask = "00000000";
            }
            else
            {
                mask = ">AA-AA-AA-AA-AA-AA-AA-AA";
            }
            if (maskedTextBox_key_value.Mask != mask)
            {
                // A key typed in the previous format means nothing in the new one.
                maskedTextBox_key_value.Text = "";
                maskedTextBox_key_value.Mask = mask;
            }

            // keysList runs parallel to the grid rows (see button_key_add_Click).
            foreach (DataGridViewRow row in keys_dataGrid.Rows)
            {
                if (row.Index < keysList.Count)
                    row.Cells[2].Value = KeyFromConfigurationToString(keysList[row.Index].data);
            }
        }

        #endregion

        #region *** locators ***

        private void checkBox_locators_main_CheckedChanged(object sender, EventArgs e)
        {
            // button_locators_add_Click ignores the main number while the box is unchecked.
            numericUpDown_locators_mainLocalNumber.Enabled = checkBox_locators_main.Checked;
        }

        /// <summary>
        /// Orders the locator rows by riser (text before '.'), then by physical number as a
        /// number, so 1.2 comes before 1.10. Each row keeps its own cell values; text that is
        /// not "riser.number" goes last.
        /// </summary>
        private void Locators_sort()
        {
            List<object[]> rows = new List<object[]>();
            foreach (DataGridViewRow row in locators_dataGridView.Rows)
            {
                object[] values = new object[row.Cells.Count];
                for (int c = 0; c < values.Length; c++)
                    values[c] = row.Cells[c].Value;
                rows.Add(values);
            }

            List<object[]> sorted = rows.OrderBy(v => AddressPart(v[0], 0)).ThenBy(v => AddressPart(v[0], 1)).ToList();

            for (int r = 0; r < sorted.Count; r++)
            {
                DataGridViewRow row = locators_dataGridView.Rows[r];
                for (int c = 0; c < sorted[r].Length; c++)
                    row.Cells[c].Value = sorted[r][c];
            }
        }

        /// <summary>
        /// Part index (0: riser, 1: physical number) of a "riser.number" address as a number;
        /// other text gives int.MaxValue.
        /// </summary>
        private static int AddressPart(object address, int index)
        {
            string[] parts = Convert.ToString(address).Split('.');
            int value;
            if (parts.Length == 2 && int.TryParse(parts[index], out value))
                return value;
            return int.MaxValue;
        }

        #endregion

        #region *** tabs ***

        /// <summary>
        /// The summary and the card preview are built from the form's current state whenever
        /// their tab is chosen.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == Page_6)
                Update_sumUp();
            else if (tabControl1.SelectedTab == Page_7)
                Button_refresh_cards_Click(null, null);
        }

        #endregion
    }
}
