namespace MBSEMINI
{
    partial class MBSEmini
    {
        private void button_locators_add_Click(object sender, System.EventArgs e)
        {
            int raiser = 0;
            if (locators_raiser_comboBox.SelectedIndex == 0)
            {
                raiser = 1;
            }
            else
            {
                raiser = 2;
            }
            if (raiser >= 1 && raiser <= 2)
            {
                ComboBoxError(locators_raiser_comboBox, false, false);
            }
            else
            {
                OperationResultInfo(label_locators_info, rm.locators_wrong_riser, System.Drawing.Color.Red);
                ComboBoxError(locators_raiser_comboBox, true, true);
                return;
            }

            string stringkey = maskedTextBox_locators_openCode.Text.Replace(' ', '0');
            System.UInt32 key = 0;
            try
            {
                key = System.Convert.ToUInt32(stringkey);
            }
            catch (System.Exception)
            {
            }
            string formatedKey = "0000";
            System.Windows.Forms.DataGridViewRowCollection rows = locators_dataGridView.Rows;
            System.UInt16 local = (System.UInt16)numericUpDown_locators_localNumber.Value;
            System.UInt16 mainLocal = (System.UInt16)numericUpDown_locators_mainLocalNumber.Value;
            bool editCell = false;
            if (maskedTextBox_locators_openCode.Text.Split(' ').Length > 1
                || maskedTextBox_locators_openCode.Text.Split(' ')[0].ToCharArray().Length != 4 
                && maskedTextBox_locators_openCode.Text.Split(' ')[0].ToCharArray().Length != 0)
            {
                OperationResultInfo(label_locators_info, rm.locators_key_error_wrong_data, System.Drawing.Color.Red);
                return;
            }
            foreach (System.Windows.Forms.DataGridViewRow row in rows)
            {
                string address = (string)row.Cells[0].Value;
                string locAdr = row.Cells[1].Value.ToString();
                string mainLocAdr = row.Cells[2].Value.ToString();
                string key_string = (string)row.Cells[3].Value;

                if (address == raiser + "." + this.numericUpDown_locators_physicalAdress.Value)
                {
                    editCell = true;
                }
                else
                {
                    if (locAdr == this.numericUpDown_locators_localNumber.Value + "")
                    {
                        OperationResultInfo(label_locators_info, rm.locators_local_number_error, System.Drawing.Color.Red);
                        return;
                    }
                    if (checkBox_locators_main.Checked && mainLocAdr == this.numericUpDown_locators_mainLocalNumber.Value + "")
                    {
                        OperationResultInfo(label_locators_info, rm.locators_local_main_number_error, System.Drawing.Color.Red);
                        return;
                    }
                    if (maskedTextBox_locators_openCode.Text.Split(' ').Length > 1)
                    {
                        OperationResultInfo(label_locators_info, rm.locators_key_error_wrong_data, System.Drawing.Color.Red);
                        return;
                    }
                    if (maskedTextBox_locators_openCode.Text.Split(' ')[0].ToCharArray().Length != 4 && maskedTextBox_locators_openCode.Text != "")
                    {
                        OperationResultInfo(label_locators_info, rm.locators_key_error_wrong_data, System.Drawing.Color.Red);
                        return;
                    }
                }
            }
            if (editCell)
            {
                if (System.Windows.Forms.MessageBox.Show(rm.Question_2 + raiser + "." + this.numericUpDown_locators_physicalAdress.Value + " ?",
                    "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    foreach (System.Windows.Forms.DataGridViewRow row in locators_dataGridView.Rows)
                    {
                        string testStr = raiser + "." + this.numericUpDown_locators_physicalAdress.Value;
                        if ((string)row.Cells[0].Value == testStr)
                        {
                            if (local == 0)
                                row.Cells[1].Value = "";
                            else
                                row.Cells[1].Value = local + "";

                            if (mainLocal == 0 || !checkBox_locators_main.Checked)
                                row.Cells[2].Value = "";
                            else
                                row.Cells[2].Value = mainLocal + "";

                            if (key != 0)
                                row.Cells[3].Value = key.ToString(formatedKey);
                            else
                                row.Cells[3].Value = "";

                            OperationResultInfo(label_locators_info, rm.locators_record_modified, System.Drawing.Color.Black);
                            return;
                        }
                    }
                }
                else
                {
                    return;
                }
            }

            string voice_call;
            if (local == 0)
                voice_call = "";
            else
                voice_call = local + "";

            string service_call;
            if (mainLocal == 0 || !checkBox_locators_main.Checked)
                service_call = "";
            else
                service_call = mainLocal + "";

            if (key != 0)
                locators_dataGridView.Rows.Add(new object[] { raiser + "." + this.numericUpDown_locators_physicalAdress.Value.ToString(), voice_call, service_call, key.ToString(formatedKey) });
            else
                locators_dataGridView.Rows.Add(new object[] { raiser + "." + this.numericUpDown_locators_physicalAdress.Value.ToString(), voice_call, service_call, "" });

            OperationResultInfo(label_locators_info, rm.locators_record_added, System.Drawing.Color.Black);
            Locators_sort();

            foreach (System.Windows.Forms.DataGridViewRow row in rows)
            {
                if (row.Cells[1].Value.ToString() == this.numericUpDown_locators_localNumber.Value + "")
                {
                    locators_dataGridView.ClearSelection();
                    row.Selected = true;
                    locators_dataGridView.FirstDisplayedScrollingRowIndex = row.Index;
                    break;
                }
            }
            if (this.numericUpDown_locators_physicalAdress.Value >= this.numericUpDown_locators_physicalAdress.Maximum)
                return;
            if (this.numericUpDown_locators_localNumber.Value >= this.numericUpDown_locators_localNumber.Maximum)
                return;
            if (this.numericUpDown_locators_mainLocalNumber.Value >= this.numericUpDown_locators_mainLocalNumber.Maximum)
                return;

            this.numericUpDown_locators_physicalAdress.Value += 1;
            this.numericUpDown_locators_localNumber.Value += 1;
            if (this.numericUpDown_locators_mainLocalNumber.Value != System.Decimal.Zero)
            {
                this.numericUpDown_locators_mainLocalNumber.Value += 1;
            }
        }
        private void locators_KeyUp_sumUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Space && e.Handled == false)
            {
                button_locators_add_Click(null, null);
                e.Handled = true;
            }
        }
        private void button_generateDefaultLocators_Click(object sender, System.EventArgs e)
        {
            System.UInt16 LU1locatorsCount = (System.UInt16)p704_numericUpDown.Value;
            System.UInt16 LU2locatorsCount = (System.UInt16)p705_numericUpDown.Value;
            if (this.label_device_sn.Text != "")
            {
                System.UInt32 serialNumber = System.Convert.ToUInt32(this.label_device_sn.Text);
                Generator generate = new Generator(rm, LU1locatorsCount, LU2locatorsCount);
                generate.ShowDialog();
                if (generate.generate)
                {
                    if (System.Windows.Forms.MessageBox.Show(rm.Question_1, "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        locators_dataGridView.Rows.Clear();
                    }
                    else
                    {
                        return;
                    }

                    System.UInt16 LU1logicalFirst = generate.LU1_logical;
                    System.UInt16 LU2logicalFirst = generate.LU2_logical;
                    System.UInt16 LU1main = generate.LU1_main;
                    System.UInt16 LU2main = generate.LU2_main;
                    if ((LU1logicalFirst + LU1locatorsCount <= 9999) && (LU1main + LU1locatorsCount <= 9999))
                    {
                        string formatedKey = "0000";
                        for (System.UInt32 g = 0; g < LU1locatorsCount; g++)
                        {
                            if (LU1main == 0)
                            {
                                locators_dataGridView.Rows.Add(new object[] { "1." + (g + 1), (LU1logicalFirst + g).ToString(), "", GenerateIKO((LU1logicalFirst + g), serialNumber).ToString(formatedKey) });
                            }
                            else
                            {
                                locators_dataGridView.Rows.Add(new object[] { "1." + (g + 1), (LU1logicalFirst + g).ToString(), (LU1main + g).ToString(), GenerateIKO((LU1logicalFirst + g), serialNumber).ToString(formatedKey) });
                            }
                        }
                    }
                    if ((LU2logicalFirst + LU2locatorsCount <= 9999) && (LU2main + LU2locatorsCount <= 9999))
                    {
                        string formatedKey = "0000";
                        for (System.UInt32 g = 0; g < LU2locatorsCount; g++)
                        {
                            if (LU2main == 0)
                            {
                                locators_dataGridView.Rows.Add(new object[] { "2." + (g + 1), (LU2logicalFirst + g).ToString(), "", GenerateIKO((LU2logicalFirst + g), serialNumber).ToString(formatedKey) });
                            }
                            else
                            {
                                locators_dataGridView.Rows.Add(new object[] { "2." + (g + 1), (LU2logicalFirst + g).ToString(), (LU2main + g).ToString(), GenerateIKO((LU2logicalFirst + g), serialNumber).ToString(formatedKey) });
                            }
                        }
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(rm.info_locators_offline, "", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        public void GenerateDefault_25Locators()
        {
            uiContext.Post(delegate
            {
                System.UInt16 LU1locatorsCount = 25;
                System.UInt16 LU2locatorsCount = 25;

                int lp;
                if (this.label_device_sn.Text != "")
                {
                    System.UInt32 serialNumber = System.Convert.ToUInt32(this.label_device_sn.Text);
                    locators_dataGridView.Rows.Clear();

                    System.UInt16 LU1logicalFirst = 1;
                    System.UInt16 LU2logicalFirst = 26;
                    if ((LU1logicalFirst + LU1locatorsCount <= 9999))
                    {
                        string formatedKey = "0000";
                        for (System.UInt32 g = 0; g < LU1locatorsCount; g++)
                        {
                            locators_dataGridView.Rows.Add(new object[] { "1." + (g + 1), (LU1logicalFirst + g).ToString(), "", GenerateIKO((LU1logicalFirst + g), serialNumber).ToString(formatedKey) });
                        }
                    }
                    if ((LU2logicalFirst + LU2locatorsCount <= 9999))
                    {
                        string formatedKey = "0000";
                        for (System.UInt32 g = 0; g < LU2locatorsCount; g++)
                        {
                            locators_dataGridView.Rows.Add(new object[] { "2." + (g + 1), (LU2logicalFirst + g).ToString(), "", GenerateIKO((LU2logicalFirst + g), serialNumber).ToString(formatedKey) });
                        }
                    }
                }
                lp = oko_dataGridView.Rows.Count + 1;
                oko_dataGridView.Rows.Add(lp, (System.UInt16)255, "1234", rm.additional_and_main);
                CellColors(System.Drawing.Color.Black, System.Drawing.Color.White, oko_dataGridView.Rows[oko_dataGridView.Rows.Count - 1], 0);
            }, null);
        }
        private System.UInt16 GenerateIKO(System.UInt32 logic, System.UInt32 serialNumber)
        {
            System.UInt32 logicLocal = logic;
            System.UInt32 randValue = 0;
            System.UInt32 tempRandValue = 0;

            if (logicLocal > randValue)
            {
                if (randValue <= 0)
                {
                    tempRandValue = serialNumber & 0x7fff;
                    if ((serialNumber & 0x8000) > 0)
                    {
                        tempRandValue |= 0xffff0000;
                    }
                }
                do
                {
                    tempRandValue *= 0x41c64e6d;
                    tempRandValue += 0x7762;
                    randValue++;
                } while (logicLocal > randValue);
            }
            else if (logicLocal < randValue)
            {
                tempRandValue = serialNumber & 0x7fff;
                if ((serialNumber & 0x8000) > 0)
                {
                    tempRandValue |= 0xffff0000;
                }
                randValue = logicLocal;
                do
                {
                    tempRandValue *= 0x41c64e6d;
                    tempRandValue += 0x7762;
                    logicLocal--;
                } while (logicLocal > 0);
            }
            logicLocal = tempRandValue >> 16;
            logicLocal &= 0x00007fff;
            logicLocal += 1001;
            return (System.UInt16)(logicLocal % 10000);
        }
        private void button_locators_delate_Click(object sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.DataGridViewRow row in locators_dataGridView.SelectedRows)
            {
                locators_dataGridView.Rows.Remove(row);
            }
        }
        private void button_locators_delateAll_Click(object sender, System.EventArgs e)
        {
            string message = rm.delata_all_records;
            string caption = "Usuwanie";
            var result = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                locators_dataGridView.Rows.Clear();
            }
        }
        private void locators_dataGridView_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            System.Windows.Forms.DataGridViewSelectedRowCollection rows = locators_dataGridView.SelectedRows;
            if (rows.Count != 0)
            {
                string address = (string)rows[0].Cells[0].Value;
                string localAddress = (string)rows[0].Cells[1].Value;
                string MainLocalAddress = (string)rows[0].Cells[2].Value;
                string openCode = (string)rows[0].Cells[3].Value;
                string[] split = address.Split('.');
                if (System.Convert.ToUInt16(split[0]) == 1)
                {
                    locators_raiser_comboBox.SelectedIndex = 0;
                }
                else
                {
                    locators_raiser_comboBox.SelectedIndex = 1;
                }
                numericUpDown_locators_physicalAdress.Value = System.Convert.ToUInt16(split[1]);
                try
                {
                    numericUpDown_locators_localNumber.Value = System.Convert.ToUInt16(localAddress);
                }
                catch (System.Exception)
                {
                    numericUpDown_locators_localNumber.Value = System.Decimal.Zero;
                }
                try
                {
                    numericUpDown_locators_mainLocalNumber.Value = System.Convert.ToUInt16(MainLocalAddress);
                }
                catch (System.Exception)
                {
                    numericUpDown_locators_mainLocalNumber.Value = System.Decimal.Zero;
                }
                try
                {
                    maskedTextBox_locators_openCode.Text = openCode;
                }
                catch (System.Exception)
                {
                    maskedTextBox_locators_openCode.Text = "";
                }
            }
        }
        private void button_oko_add_Click(object sender, System.EventArgs e)
        {
            if (oko_dataGridView.RowCount < 64)
            {
                if (maskedTextBox_oko_open_code.Text != "")
                {
                    string[] key = maskedTextBox_oko_open_code.Text.Split(' ');
                    if ((key.Length == 1) && (key[0].Length == 4))
                    {
                        System.Windows.Forms.DataGridViewRowCollection rows = oko_dataGridView.Rows;
                        if (OKO_radioButton_all.Checked == true)
                        {
                            foreach (System.Windows.Forms.DataGridViewRow row in rows)
                            {
                                System.UInt16 panel = (System.UInt16)row.Cells[1].Value;
                                string keyRow = (string)row.Cells[2].Value;
                                string additionalMain = (string)row.Cells[3].Value;
                                if ((panel == 255) && (keyRow == key[0]) && (additionalMain == rm.additional_and_main))
                                {
                                    OperationResultInfo(label_OKO_info, rm.oko_key_error, System.Drawing.Color.Red);
                                    MaskedTextBoxError(maskedTextBox_oko_open_code, true, true);
                                    return;
                                }
                                if ((panel == 255) && (keyRow == key[0]))
                                {
                                    OperationResultInfo(label_OKO_info, rm.oko_key_error, System.Drawing.Color.Red);
                                    MaskedTextBoxError(maskedTextBox_oko_open_code, true, true);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            foreach (System.Windows.Forms.DataGridViewRow row in rows)
                            {
                                System.UInt16 panel = (System.UInt16)row.Cells[1].Value;
                                string keyRow = (string)row.Cells[2].Value;
                                string additionalMain = (string)row.Cells[3].Value;
                                if ((panel == (System.UInt16)numericUpDown_oko_panel.Value) && (keyRow == key[0]) && (additionalMain == (string)comboBox_oko_main_additional.SelectedItem))
                                {
                                    OperationResultInfo(label_OKO_info, rm.oko_key_error, System.Drawing.Color.Red);
                                    MaskedTextBoxError(maskedTextBox_oko_open_code, true, true);
                                    return;
                                }
                                if ((panel == 255) && (keyRow == key[0]))
                                {
                                    OperationResultInfo(label_OKO_info, rm.oko_key_error, System.Drawing.Color.Red);
                                    MaskedTextBoxError(maskedTextBox_oko_open_code, true, true);
                                    return;
                                }
                            }
                        }
                        int lp = oko_dataGridView.Rows.Count + 1;
                        if ((System.UInt16)numericUpDown_oko_panel.Value == 255)
                        {
                            oko_dataGridView.Rows.Add(new object[] { lp, (System.UInt16)numericUpDown_oko_panel.Value, key[0], rm.additional_and_main });
                        }
                        else
                        {
                            oko_dataGridView.Rows.Add(new object[] { lp, (System.UInt16)numericUpDown_oko_panel.Value, key[0], (string)comboBox_oko_main_additional.SelectedItem });
                        }
                        oko_dataGridView.ClearSelection();
                        oko_dataGridView.Rows[oko_dataGridView.Rows.Count - 1].Selected = true;
                        CellColors(System.Drawing.Color.Black, System.Drawing.Color.White, oko_dataGridView.Rows[oko_dataGridView.Rows.Count - 1], 0);
                        OperationResultInfo(label_OKO_info, rm.oko_key_add_success, System.Drawing.Color.Black);
                        MaskedTextBoxError(maskedTextBox_oko_open_code, false, false);
                        return;
                    }
                }
                OperationResultInfo(label_OKO_info, rm.oko_key_error, System.Drawing.Color.Red);
                MaskedTextBoxError(maskedTextBox_oko_open_code, true, true);
                return;
            }
            OperationResultInfo(label_OKO_info, rm.oko_overflow_error, System.Drawing.Color.Red);
            MaskedTextBoxError(maskedTextBox_oko_open_code, true, true);
            return;
        }
        private void button_oko_delate_Click(object sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.DataGridViewRow row in oko_dataGridView.SelectedRows)
            {
                oko_dataGridView.Rows.Remove(row);
            }
            System.Windows.Forms.DataGridViewRowCollection rows = oko_dataGridView.Rows;
            int lp = 1;
            foreach (System.Windows.Forms.DataGridViewRow row in rows)
            {
                row.Cells[0].Value = lp++;
            }
        }
        private void button_oko_delate_all_Click(object sender, System.EventArgs e)
        {
            string message = rm.delata_all_records;
            string caption = "Usuwanie";
            var result = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                oko_dataGridView.Rows.Clear();
            }
        }
        private void button_digi_add_Click(object sender, System.EventArgs e)
        {
            if (digi_dataGridView.Rows.Count < 96)
            {
                System.Byte riser = 0;
                System.Byte citofon = (System.Byte)numericUpDown_digi_citofono.Value;
                System.Byte button = (System.Byte)numericUpDown_digi_button.Value;
                System.Byte digi = (System.Byte)numericUpDown_digi_digi.Value;
                if (digi_riser_citofono_comboBox.SelectedIndex == 0)
                {
                    riser = 1;
                }
                else
                {
                    riser = 2;
                }
                if (riser >= 1 && riser <= 2)
                {
                    ComboBoxError(digi_riser_citofono_comboBox, false, false);
                }
                else
                {
                    OperationResultInfo(label_digi_info, rm.locators_wrong_riser, System.Drawing.Color.Red);
                    ComboBoxError(digi_riser_citofono_comboBox, true, true);
                    return;
                }

                foreach (System.Windows.Forms.DataGridViewRow row in digi_dataGridView.Rows)
                {
                    System.String address = (System.String)row.Cells[1].Value;
                    System.Byte digiBox = (System.Byte)row.Cells[2].Value;
                    System.Byte buttonBox = (System.Byte)row.Cells[3].Value;
                    if ((digiBox == digi) && (buttonBox == button))
                    {
                        OperationResultInfo(label_digi_info, rm.digi_button_in_use_error, System.Drawing.Color.Red);
                        NumericUpDownError(numericUpDown_digi_button, true, true);
                        return;
                    }
                    else if (citofon > 255 || citofon < 1)
                    {
                        OperationResultInfo(label_digi_info, rm.digi_address_in_use_error, System.Drawing.Color.Red);
                        NumericUpDownError(numericUpDown_digi_citofono, true, true);
                        return;
                    }

                }
                NumericUpDownError(numericUpDown_digi_citofono, false, false);
                NumericUpDownError(numericUpDown_digi_button, false, false);

                int lp = digi_dataGridView.Rows.Count + 1;
                digi_dataGridView.Rows.Add(new object[] { lp, riser + "." + citofon, digi, button });
                CellColors(System.Drawing.Color.Black, System.Drawing.Color.White, digi_dataGridView.Rows[digi_dataGridView.Rows.Count - 1], 0);
                OperationResultInfo(label_digi_info, rm.digi_success, System.Drawing.Color.Black);
                NumericUpDownError(numericUpDown_digi_digi, false, false);
                return;
            }
            OperationResultInfo(label_digi_info, rm.digi_overflow_error, System.Drawing.Color.Red);
            NumericUpDownError(numericUpDown_digi_digi, true, true);
            return;
        }
        private void button_digi_delateSelected_Click(object sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.DataGridViewRow row in digi_dataGridView.SelectedRows)
            {
                digi_dataGridView.Rows.Remove(row);
            }
            System.Windows.Forms.DataGridViewRowCollection rows = digi_dataGridView.Rows;
            int lp = 1;
            foreach (System.Windows.Forms.DataGridViewRow row in rows)
            {
                row.Cells[0].Value = lp++;
            }
        }
        private void button_digi_delateAll_Click(object sender, System.EventArgs e)
        {
            string message = rm.delata_all_records;
            string caption = "Usuwanie";
            var result = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                digi_dataGridView.Rows.Clear();
            }
        }
        private void p010_comboBox_comunication_LU1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CheckTypesOfUnifon();
        }
        private void p011_comboBox_comunication_LU2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CheckTypesOfUnifon();
        }
        private void CheckTypesOfUnifon()
        {
            if (this.p010_comboBox_comunication_LU1.SelectedIndex == 0 || this.p011_comboBox_comunication_LU2.SelectedIndex == 0)
            {
                this.tabControl_conf_phone.Enabled = true;
            }
            else
            {
                this.tabControl_conf_phone.Enabled = false;
            }

            if (p010_comboBox_comunication_LU1.SelectedIndex != 0 || p011_comboBox_comunication_LU2.SelectedIndex != 0)
            {
                p110_comboBox.SelectedIndex = 0;
            }

        }
        private void p715_comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.p715_comboBox.SelectedIndex == 0)
            {
                p715_numericUpDown.Value = 0;
                p715_numericUpDown.Enabled = false;
            }
            else if (this.p715_comboBox.SelectedIndex == 1)
            {
                p715_numericUpDown.Value = 1;
                p715_numericUpDown.Enabled = true;
            }
            else if (this.p715_comboBox.SelectedIndex == 2)
            {
                p715_numericUpDown.Value = 1;
                p715_numericUpDown.Enabled = true;
            }
        }
        private void p805_comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.p805_comboBox.SelectedIndex == 0)
            {
                p805_numericUpDown.Value = 0;
                p805_numericUpDown.Enabled = false;
            }
            else if (this.p805_comboBox.SelectedIndex == 1)
            {
                p805_numericUpDown.Maximum = 239;
                p805_numericUpDown.Value = 1;
                p805_numericUpDown.Enabled = true;
            }
            else if (this.p805_comboBox.SelectedIndex == 2)
            {
                p805_numericUpDown.Maximum = 255;
                p805_numericUpDown.Value = 255;
                p805_numericUpDown.Enabled = false;
            }
        }
        private void p703_comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.p703_comboBox.SelectedIndex == 0)
            {
                p703_numericUpDown.Value = 0;
                p703_numericUpDown.Enabled = false;
            }
            else if (this.p703_comboBox.SelectedIndex == 1)
            {
                p703_numericUpDown.Maximum = 239;
                p703_numericUpDown.Value = 1;
                p703_numericUpDown.Enabled = true;
            }
            else if (this.p703_comboBox.SelectedIndex == 2)
            {
                p703_numericUpDown.Maximum = 255;
                p703_numericUpDown.Value = 255;
                p703_numericUpDown.Enabled = false;
            }
        }
        private void p804_comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.p804_comboBox.SelectedIndex == 0)
            {
                p804_numericUpDown.Value = 0;
                p804_numericUpDown.Enabled = false;
            }
            else if (this.p804_comboBox.SelectedIndex == 1)
            {
                p804_numericUpDown.Maximum = 239;
                p804_numericUpDown.Value = 1;
                p804_numericUpDown.Enabled = true;
            }
            else if (this.p804_comboBox.SelectedIndex == 2)
            {
                p804_numericUpDown.Maximum = 255;
                p804_numericUpDown.Value = 255;
                p804_numericUpDown.Enabled = false;
            }
        }
        private void p702_comboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.p702_comboBox.SelectedIndex == 0)
            {
                p702_numericUpDown.Value = 0;
                p702_numericUpDown.Enabled = false;
            }
            else if (this.p702_comboBox.SelectedIndex == 1)
            {
                p702_numericUpDown.Maximum = 239;
                p702_numericUpDown.Value = 1;
                p702_numericUpDown.Enabled = true;
            }
            else if (this.p702_comboBox.SelectedIndex == 2)
            {
                p702_numericUpDown.Maximum = 255;
                p702_numericUpDown.Value = 255;
                p702_numericUpDown.Enabled = false;
            }
        }
        private void p801_checkBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (p801_checkBox.Checked == true)
            {
                p907_checkBox.Checked = false;
                p907_checkBox.Enabled = false;
            }
            else
                p907_checkBox.Enabled = true;
        }
        private void tabControl1_TabIndexChanged(object sender, System.EventArgs e)
        {
        }
        private void print_sumUp_Click(object sender, System.EventArgs e)
        {
            print_more = true;
            pdoc = new System.Drawing.Printing.PrintDocument();
            pdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printSumUp_PrintPage);
            printDialog_card.Document = pdoc;
            if (printDialog_card.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    pdoc.Print();
                }
                catch (System.Exception)
                {
                    //Jeżeli nie odpowiada drukarka.
                }
            }
        }
        private void printSumUp_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int x_size = e.MarginBounds.Size.Width + 100;
            int y_size = e.MarginBounds.Size.Height + 100;

            int LeftMargin = e.MarginBounds.Left - 50;
            int TopMargin = e.MarginBounds.Top - 50;

            if (print_more)
            {
                int y_height = y_size / 40;
                int x_width = x_size / 25;

                for (int q = 0; q < 41; q++)
                {
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin, TopMargin + q * y_height, LeftMargin + x_size, TopMargin + q * y_height);
                }

                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin, TopMargin, LeftMargin, TopMargin + y_height * 40);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + x_size, TopMargin, LeftMargin + x_size, TopMargin + y_height * 40);

                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + x_width, TopMargin, LeftMargin + x_width, TopMargin + y_height * 40);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + x_width * 2, TopMargin, LeftMargin + x_width * 2, TopMargin + y_height * 40);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + x_width * 3, TopMargin, LeftMargin + x_width * 3, TopMargin + y_height * 40);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + x_width * 4, TopMargin, LeftMargin + x_width * 4, TopMargin + y_height * 40);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + x_width * 20, TopMargin, LeftMargin + x_width * 20, TopMargin + y_height * 40);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + (int)(x_width * 22.5), TopMargin, LeftMargin + (int)(x_width * 22.5), TopMargin + y_height * 40);

                printOnePage(e, 0, 39, LeftMargin, TopMargin, y_height, x_width);
                e.HasMorePages = true;
                print_more = false;
            }
            else
            {
                int y_height = y_size / 40;
                int x_width = x_size / 25;

                for (int q = 0; q < 30; q++)
                {
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin, TopMargin + q * y_height, LeftMargin + x_size, TopMargin + q * y_height);
                }

                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin, TopMargin, LeftMargin, TopMargin + y_height * 29);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + x_size, TopMargin, LeftMargin + x_size, TopMargin + y_height * 29);

                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + x_width, TopMargin, LeftMargin + x_width, TopMargin + y_height * 29);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + x_width * 2, TopMargin, LeftMargin + x_width * 2, TopMargin + y_height * 29);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + x_width * 3, TopMargin, LeftMargin + x_width * 3, TopMargin + y_height * 29);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + x_width * 4, TopMargin, LeftMargin + x_width * 4, TopMargin + y_height * 29);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + x_width * 20, TopMargin, LeftMargin + x_width * 20, TopMargin + y_height * 29);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, LeftMargin + (int)(x_width * 22.5), TopMargin, LeftMargin + (int)(x_width * 22.5), TopMargin + y_height * 29);

                printOnePage(e, 40, 68, LeftMargin, TopMargin, y_height, x_width);
                e.HasMorePages = false;
            }
        }
    }
}
