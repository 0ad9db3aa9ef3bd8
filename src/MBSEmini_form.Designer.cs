using System;

namespace MBSEMINI
{
    public partial class MBSEmini : System.Windows.Forms.Form
    {
        #region Resources unique to MBSEmini.cs

        private void setResources()
        {
            //front buttons
            Button_connect.Text = rm.connect;
            Button_readDevice.Text = rm.read_device;
            Button_writeDevice.Text = rm.write_device;
            Button_saveFile.Text = rm.save;
            Button_openFile.Text = rm.open_file;
            Button_printIKO.Text = rm.print_IKO;
            Button_default_settings.Text = rm.return_defult;
            Button_help.Text = rm.help;

            //front groupbox added
            button_locators_add.Text = rm.add + " /\n" + rm.modify;
            button_oko_add.Text = rm.add;
            button_key_add.Text = rm.add;
            button_digi_add.Text = rm.add;

            label_oko_open_code.Text = rm.open_code + ":";

            OKO_radioButton_all.Text = rm.panel_all;
            OKO_radioButton_one.Text = rm.panel_one;
            panel_label.Text = rm.panel_id;

            //main OKO_add_groupBox->comboBox_oko_main_additional
            int comboBox_oko_main_additionalSelectedIndex = comboBox_oko_main_additional.SelectedIndex;
            comboBox_oko_main_additional.Items.Clear();
            comboBox_oko_main_additional.Items.Insert(0, rm.main);
            comboBox_oko_main_additional.Items.Insert(1, rm.additional);
            comboBox_oko_main_additional.SelectedIndex = comboBox_oko_main_additionalSelectedIndex;

            //----------------------grids
            oko_dataGridView.Columns[1].HeaderText = rm.panel;
            oko_dataGridView.Columns[2].HeaderText = rm.open_code;
            oko_dataGridView.Columns[3].HeaderText = rm.bus;

            keys_dataGrid.Columns[0].HeaderText = "L.p.";
            keys_dataGrid.Columns[1].HeaderText = rm.key_local;
            keys_dataGrid.Columns[2].HeaderText = rm.key_key;

            locators_dataGridView.Columns[0].HeaderText = rm.locators_physical_address;
            locators_dataGridView.Columns[1].HeaderText = rm.locators_local_number;
            locators_dataGridView.Columns[2].HeaderText = rm.locators_main_local_number;
            locators_dataGridView.Columns[3].HeaderText = rm.locators_open_code;

            digi_dataGridView.Columns[1].HeaderText = rm.locators_physical_address;
            digi_dataGridView.Columns[2].HeaderText = rm.digi_adress;
            digi_dataGridView.Columns[3].HeaderText = rm.digi_button;

            tabControl1.TabPages[0].Text = rm.tab_keys_code;
            tabControl1.TabPages[1].Text = rm.tab_conf_unifony;
            tabControl1.TabPages[2].Text = rm.tab_functions;
            tabControl1.TabPages[3].Text = rm.tab_configuration;
            tabControl1.TabPages[4].Text = rm.tab_panels;

            tabControl1.TabPages[6].Text = rm.tab_sumup;
            tabControl1.TabPages[7].Text = rm.tab_cards;
            tabControl_keys.TabPages[0].Text = rm.tab_dallas_cards;
            tabControl_keys.TabPages[1].Text = rm.tab_locators;
            tabControl_keys.TabPages[2].Text = rm.tab_main_code;

            //front tableLayoutPanel
            button_generateDefaultLocators.Text = rm.generator_window_label_1;

            tabControl_conf_phone.TabPages[0].Text = rm.tab_time_current_lu;
            tabControl_conf_phone.TabPages[1].Text = rm.tab_keys_others;

            //tab functions->tableLayoutPanel_conf_phone->tabPage1
            label_phones_comnication_LU1.Text = rm.comunication_type + " LU1";
            label_phones_comnication_LU2.Text = rm.comunication_type + " LU2";
            groupBox_time_lu.Text = rm.lu_frame_times;
            groupBox_lu_currents.Text = rm.lu_frame_currents;
            groupBox_others.Text = rm.other;

            //tab functions->tableLayoutPanel_conf_phone->tabPage2
            groupBox_function_keys.Text = rm.function_keys;

            //tab functions->tableLayoutPanel_conf_phone->tabPage1->groupBox_time_lu
            groupBox_p20x_times.Text = rm.groupBox_times;

            //tab 3 configuration

            //-------- P.001 - P.012 --------
            label_p001.Text = rm.p001;
            label_p002.Text = rm.p002;
            label_p003.Text = rm.p003;
            label_p004.Text = rm.p004;
            label_p005.Text = rm.p005;
            label_p006.Text = rm.p006;
            label_p007.Text = rm.p007;
            label_p008.Text = rm.p008;
            label_p009.Text = rm.p009;
            label_p012.Text = rm.p012;

            //-------- P.201 - P.206 --------
            p201_label.Text = rm.p201;
            p202_label.Text = rm.p202;
            p203_label.Text = rm.p203;
            p204_label.Text = rm.p204;
            p205_label.Text = rm.p205;
            p206_label.Text = rm.p206;

            //-------- P.704 - P.712 --------
            p704_label.Text = rm.p704;
            p705_label.Text = rm.p705;

            p708_0_radioButton.Text = rm.p708_0;
            p708_1_radioButton.Text = rm.p708_1;
            p708_2_radioButton.Text = rm.p708_2;
            p708_3_radioButton.Text = rm.p708_3;

            label_p712.Text = rm.p712;

            p714_groupBox.Text = rm.p714;

            p715_adress_label.Text = rm.addres;
            p715_entrance_label.Text = rm.entrance;
            p715_groupBox.Text = rm.p715;

            int p715_comboBoxSelectedIndex = p715_comboBox.SelectedIndex;
            p715_comboBox.Items.Clear();
            p715_comboBox.Items.Insert(0, rm.p715_0);
            p715_comboBox.Items.Insert(1, rm.p715_1);
            p715_comboBox.Items.Insert(2, rm.p715_2);
            p715_comboBox.SelectedIndex = p715_comboBoxSelectedIndex;

            //-------- P.104, P.107, P.108 --------
            p108_p107_groupBox.Text = rm.p107_p108;
            p108_label.Text = rm.p108;
            p107_label.Text = rm.p107;


            int p107_comboBoxSelectedIndex = p107_comboBox.SelectedIndex;
            p107_comboBox.Items.Clear();
            p107_comboBox.Items.Insert(0, rm.p104_0);
            p107_comboBox.Items.Insert(1, rm.p104_1);
            p107_comboBox.Items.Insert(2, rm.p104_2);
            p107_comboBox.Items.Insert(3, rm.p104_3);
            p107_comboBox.SelectedIndex = p107_comboBoxSelectedIndex;

            int p108_comboBoxSelectedIndex = p108_comboBox.SelectedIndex;
            p108_comboBox.Items.Clear();
            p108_comboBox.Items.Insert(0, rm.p104_0);
            p108_comboBox.Items.Insert(1, rm.p104_1);
            p108_comboBox.Items.Insert(2, rm.p104_2);
            p108_comboBox.Items.Insert(3, rm.p104_3);
            p108_comboBox.SelectedIndex = p108_comboBoxSelectedIndex;

            p104_label.Text = rm.p104;
            int p104_comboBoxSelectedIndex = p104_comboBox.SelectedIndex;
            p104_comboBox.Items.Clear();
            p104_comboBox.Items.Insert(0, rm.p104_0);
            p104_comboBox.Items.Insert(1, rm.p104_1);
            p104_comboBox.Items.Insert(2, rm.p104_2);
            p104_comboBox.Items.Insert(3, rm.p104_3);
            p104_comboBox.SelectedIndex = p104_comboBoxSelectedIndex;

            //-------- P.702, P.703, P.804, P.805 --------
            p805_addres_label.Text = rm.addres;
            p805_label.Text = rm.p805;
            p703_addres_label.Text = rm.addres;
            p703_label.Text = rm.p703;

            p804_addres_label.Text = rm.addres;
            p804_label.Text = rm.p804;
            p702_addres_label.Text = rm.addres;
            p702_label.Text = rm.p702;

            int p805_comboBox_SelectedIndex = p805_comboBox.SelectedIndex;
            p805_comboBox.Items.Clear();
            p805_comboBox.Items.Insert(0, rm.p805_0);
            p805_comboBox.Items.Insert(1, rm.p805_1);
            p805_comboBox.Items.Insert(2, rm.p805_2);
            p805_comboBox.SelectedIndex = p805_comboBox_SelectedIndex;

            int p804_comboBox_SelectedIndex = p804_comboBox.SelectedIndex;
            p804_comboBox.Items.Clear();
            p804_comboBox.Items.Insert(0, rm.p805_0);
            p804_comboBox.Items.Insert(1, rm.p805_1);
            p804_comboBox.Items.Insert(2, rm.p805_2);
            p804_comboBox.SelectedIndex = p804_comboBox_SelectedIndex;

            int p703_comboBox_SelectedIndex = p703_comboBox.SelectedIndex;
            p703_comboBox.Items.Clear();
            p703_comboBox.Items.Insert(0, rm.p805_0);
            p703_comboBox.Items.Insert(1, rm.p805_1);
            p703_comboBox.Items.Insert(2, rm.p805_2);
            p703_comboBox.SelectedIndex = p703_comboBox_SelectedIndex;

            int p702_comboBox_SelectedIndex = p702_comboBox.SelectedIndex;
            p702_comboBox.Items.Clear();
            p702_comboBox.Items.Insert(0, rm.p805_0);
            p702_comboBox.Items.Insert(1, rm.p805_1);
            p702_comboBox.Items.Insert(2, rm.p805_2);
            p702_comboBox.SelectedIndex = p702_comboBox_SelectedIndex;

            //-------- P.701 - P.710 --------
            p701_p710_groupBox.Text = rm.p701_p710;
            int p701_p710_comboBox_SelectedIndex = p701_p710_comboBox.SelectedIndex;
            p701_p710_comboBox.Items.Clear();
            p701_p710_comboBox.Items.Insert(0, rm.p701_p710_off);
            p701_p710_comboBox.Items.Insert(1, rm.p701_p710_on);
            p701_p710_comboBox.Items.Insert(2, rm.p701_p710_on_with_wideo);
            p701_p710_comboBox.SelectedIndex = p701_p710_comboBox_SelectedIndex;

            int comboBox_keyTypeSelectedIndex = comboBox_keyType.SelectedIndex;
            UpdateResourcesOfKeyTypeComboBox();
            comboBox_keyType.SelectedIndex = comboBox_keyTypeSelectedIndex;

            //-------- P.711 --------
            p711_groupBox.Text = rm.p711;
            p711_0_checkBox.Text = rm.p711_0;
            p711_1_checkBox.Text = rm.p711_1;

            //-------- P.103, p.106 --------
            p103_p106_groupBox.Text =  rm.other;
            p103_checkBox.Text = rm.p103;
            p106_checkBox.Text = rm.p106;

            //-------- P.101 -  P.901 --------
            p101_groupBox.Text = rm.p101;
            groupBox_comunications_parameters.Text = rm.groupBox_comunications;
            //-------- master --------
            p801_checkBox.Text = rm.p801_master;
            p801_label.Text = rm.p801_address;

            //-------- speed --------
            p904_label.Text = rm.p904;
            int p904_comboBoxSelectedIndex = p904_comboBox.SelectedIndex;
            p904_comboBox.Items.Clear();
            p904_comboBox.Items.Insert(0, rm.p904_0);
            p904_comboBox.Items.Insert(1, rm.p904_1);
            p904_comboBox.Items.Insert(2, rm.p904_2);
            p904_comboBox.SelectedIndex = p904_comboBoxSelectedIndex;

            //-------- client  --------
            p905_label.Text = rm.p905;
            int p905_comboBoxSelectedIndex = p905_comboBox.SelectedIndex;
            p905_comboBox.Items.Clear();
            p905_comboBox.Items.Insert(0, rm.p904_0);
            p905_comboBox.Items.Insert(1, rm.p904_1);
            p905_comboBox.Items.Insert(2, rm.p904_2);
            p905_comboBox.SelectedIndex = p905_comboBoxSelectedIndex;
            p907_checkBox.Text = rm.p907;

            //-------- configuration --------
            p901_checkBox.Text = rm.p901;
            p902_checkBox.Text = rm.p902;
            p906_checkBox.Text = rm.p906;
            p906_p902_groupBox.Text = rm.other;

            //-------- P.709 - P.707 --------
            label_p110.Text = rm.p110;
            groupBox_electrical_lock.Text = rm.groupBox_electrical_lock;
            p709_checkBox.Text = rm.p709;
            p109_checkBox.Text = rm.p109;
            p707_label.Text = rm.p707;
            p706_label.Text = rm.p706;

            //-------- P.111 - P.112 --------
            groupBox_entrance_managment.Text = rm.groupBox_entrance_managment;
            p111_label.Text = rm.p111;
            int p111_comboBox_SelectedIndex = p111_comboBox.SelectedIndex;
            p111_comboBox.Items.Clear();
            p111_comboBox.Items.Insert(0, rm.p111_0);
            p111_comboBox.Items.Insert(1, rm.p111_1);
            p111_comboBox.SelectedIndex = p111_comboBox_SelectedIndex;

            p112_label.Text = rm.p112;
            int p112_comboBox_SelectedIndex = p112_comboBox.SelectedIndex;
            p112_comboBox.Items.Clear();
            p112_comboBox.Items.Insert(0, rm.p112_0);
            p112_comboBox.Items.Insert(1, rm.p112_1);
            p112_comboBox.SelectedIndex = p112_comboBox_SelectedIndex;

            //-------- P.105, P.114 --------
            p105_groupBox.Text = rm.p105;
            p114_groupBox.Text = rm.p114;
            p114_1_radioButton.Text = rm.p114_1;
            p114_2_radioButton.Text = rm.p114_2;

            //-------- lines extentions --------
            Line1_bold_checkBox.Text = rm.bold;
            Line2_bold_checkBox.Text = rm.bold;
            Line1_underline_checkBox.Text = rm.underline;
            Line2_underline_checkBox.Text = rm.underline;
            Line1_italic_checkBox.Text = rm.italic;
            Line2_italic_checkBox.Text = rm.italic;

            Locators_add_groupBox.Text = rm.adding;
            keys_add_groupBox.Text = rm.adding;
            OKO_add_groupBox.Text = rm.adding;
            digi_add_groupBox.Text = rm.adding;

            label_key_key.Text = rm.key_key + ":";
            label_key_local.Text = rm.key_local + ":";
            label_locators_physical.Text = rm.locators_physical_address + ":";
            label_locators_local.Text = rm.locators_local_number + ":";
            label_locators_local_main.Text = rm.locators_main_local_number + ":";
            label_locators_openCode.Text = rm.locators_open_code + ":";
            label_digi_button.Text = rm.digi_button + " :";
            label_digi_digi.Text = rm.digi_adress + " :";
            label_digi_citofono.Text = rm.locators_physical_address + " :";

            tabPage_digi.Text = rm.settings;
            button_key_delateAll.Text = rm.button_delate_all;
            button_key_delateSelected.Text = rm.button_delate_selected;
            button_locators_delate.Text = rm.button_delate_selected;
            button_locators_delateAll.Text = rm.button_delate_all;
            button_oko_delate.Text = rm.button_delate_selected;
            button_oko_delate_all.Text = rm.button_delate_all;
            button_digi_delateSelected.Text = rm.button_delate_selected;
            button_digi_delateAll.Text = rm.button_delate_all;

            button_key_exportCardPin.Text = rm.export_tables;
            button_key_exportGlobalCode.Text = rm.export_tables;
            button_key_exportLocators.Text = rm.export_tables;

            Update_sumUp();
            Button_refresh_cards_Click(null, null);

            //oko_dataGridView ->load from file -> change other language to actual
            foreach (System.Windows.Forms.DataGridViewRow row in oko_dataGridView.Rows)
            {
                string cell = (string)row.Cells[3].Value;
                if (rm.inUse == 1)
                {
                    var polskie = new Translation.polish();

                    if (cell == polskie.main)
                        row.Cells[3].Value = rm.main;
                    else if (cell == polskie.additional)
                        row.Cells[3].Value = rm.additional;
                    else if (cell == polskie.additional_and_main)
                        row.Cells[3].Value = rm.additional_and_main;
                }
                else if (rm.inUse==0)
                {
                    var english = new Translation.english();

                    if (cell == english.main)
                        row.Cells[3].Value = rm.main;
                    else if (cell == english.additional)
                        row.Cells[3].Value = rm.additional;
                    else if (cell == english.additional_and_main)
                        row.Cells[3].Value = rm.additional_and_main;
                }
            }
        }

        private void UpdateResourcesOfKeyTypeComboBox()
        {
            comboBox_keyType.Items.Clear();
            if (RFID_radioButton.Checked == true)
            {
                comboBox_keyType.Items.Insert(0, rm.key_type_2);
                comboBox_keyType.Items.Insert(1, rm.key_type_3);
            }
            else
                comboBox_keyType.Items.Insert(0, rm.key_type_1);
        }
        public void ShowDiffrences()
        {
            if (!dataGridView_sumUp.Rows[dataGridView_sumUp.Rows.Count - 1].Cells[5].Value.Equals(dataGridView_sumUp.Rows[dataGridView_sumUp.Rows.Count - 1].Cells[6].Value))
                dataGridView_sumUp.Rows[dataGridView_sumUp.Rows.Count - 1].Cells[5].Style.BackColor = System.Drawing.Color.LightBlue;
        }
        #endregion
    }
}
