/*
 * Creates, lays out and styles the form's tab pages, grids and input controls, and wires their
 * events to handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Resources;
using System.Reflection.Emit;
using OfficeOpenXml;
using System.Drawing.Printing;


namespace MBSEMINI
{
    public partial class MBSEmini : Form
    {
        /// <summary>
        /// Creates every control first, suspends layout while configuring them, then hands the rest
        /// of the setup to four further part methods in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.keys_dataGrid = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_key_local = new System.Windows.Forms.Label();
            this.label_key_key = new System.Windows.Forms.Label();
            this.maskedTextBox_key_value = new System.Windows.Forms.MaskedTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Page_1 = new System.Windows.Forms.TabPage();
            this.tabControl_keys = new System.Windows.Forms.TabControl();
            this.tabPage_keys = new System.Windows.Forms.TabPage();
            this.label_keys_info = new System.Windows.Forms.Label();
            this.keys_add_groupBox = new System.Windows.Forms.GroupBox();
            this.RFID_radioButton = new System.Windows.Forms.RadioButton();
            this.DALLAS_radioButton = new System.Windows.Forms.RadioButton();
            this.numericUpDown_keys_local = new System.Windows.Forms.NumericUpDown();
            this.button_key_add = new System.Windows.Forms.Button();
            this.comboBox_keyType = new System.Windows.Forms.ComboBox();
            this.button_key_delateAll = new System.Windows.Forms.Button();
            this.button_key_delateSelected = new System.Windows.Forms.Button();
            this.tabPage_locators = new System.Windows.Forms.TabPage();
            this.button_generateDefaultLocators = new System.Windows.Forms.Button();
            this.label_locators_info = new System.Windows.Forms.Label();
            this.Locators_add_groupBox = new System.Windows.Forms.GroupBox();
            this.checkBox_locators_main = new System.Windows.Forms.CheckBox();
            this.locators_raiser_comboBox = new System.Windows.Forms.ComboBox();
            this.maskedTextBox_locators_openCode = new System.Windows.Forms.MaskedTextBox();
            this.numericUpDown_locators_mainLocalNumber = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_locators_localNumber = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_locators_physicalAdress = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label_locators_openCode = new System.Windows.Forms.Label();
            this.label_locators_local_main = new System.Windows.Forms.Label();
            this.label_locators_physical = new System.Windows.Forms.Label();
            this.label_locators_local = new System.Windows.Forms.Label();
            this.button_locators_add = new System.Windows.Forms.Button();
            this.button_locators_delateAll = new System.Windows.Forms.Button();
            this.button_locators_delate = new System.Windows.Forms.Button();
            this.locators_dataGridView = new System.Windows.Forms.DataGridView();
            this.physical = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logic_global = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.open_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_globalCode = new System.Windows.Forms.TabPage();
            this.label_OKO_info = new System.Windows.Forms.Label();
            this.OKO_add_groupBox = new System.Windows.Forms.GroupBox();
            this.OKO_radioButton_one = new System.Windows.Forms.RadioButton();
            this.OKO_radioButton_all = new System.Windows.Forms.RadioButton();
            this.panel_label = new System.Windows.Forms.Label();
            this.numericUpDown_oko_panel = new System.Windows.Forms.NumericUpDown();
            this.label_oko_open_code = new System.Windows.Forms.Label();
            this.button_oko_add = new System.Windows.Forms.Button();
            this.maskedTextBox_oko_open_code = new System.Windows.Forms.MaskedTextBox();
            this.comboBox_oko_main_additional = new System.Windows.Forms.ComboBox();
            this.button_oko_delate_all = new System.Windows.Forms.Button();
            this.button_oko_delate = new System.Windows.Forms.Button();
            this.oko_dataGridView = new System.Windows.Forms.DataGridView();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Page_2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.p705_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p705_label = new System.Windows.Forms.Label();
            this.p011_comboBox_comunication_LU2 = new System.Windows.Forms.ComboBox();
            this.label_phones_comnication_LU2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.p010_comboBox_comunication_LU1 = new System.Windows.Forms.ComboBox();
            this.p704_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label_phones_comnication_LU1 = new System.Windows.Forms.Label();
            this.p704_label = new System.Windows.Forms.Label();
            this.tabControl_conf_phone = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_time_lu = new System.Windows.Forms.GroupBox();
            this.label_p012 = new System.Windows.Forms.Label();
            this.p012_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label_p006 = new System.Windows.Forms.Label();
            this.p006_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label_p005 = new System.Windows.Forms.Label();
            this.p005_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label_p004 = new System.Windows.Forms.Label();
            this.p004_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label_p003 = new System.Windows.Forms.Label();
            this.p003_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label_p002 = new System.Windows.Forms.Label();
            this.p002_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label_p001 = new System.Windows.Forms.Label();
            this.p001_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox_lu_currents = new System.Windows.Forms.GroupBox();
            this.label_p007 = new System.Windows.Forms.Label();
            this.p007_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label_p008 = new System.Windows.Forms.Label();
            this.p009_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p008_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label_p009 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox_others = new System.Windows.Forms.GroupBox();
            this.label_p712 = new System.Windows.Forms.Label();
            this.p712_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p901_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox_function_keys = new System.Windows.Forms.GroupBox();
            this.p708_3_radioButton = new System.Windows.Forms.RadioButton();
            this.p708_2_radioButton = new System.Windows.Forms.RadioButton();
            this.p708_1_radioButton = new System.Windows.Forms.RadioButton();
            this.p708_0_radioButton = new System.Windows.Forms.RadioButton();
            this.label_p110 = new System.Windows.Forms.Label();
            this.p110_comboBox = new System.Windows.Forms.ComboBox();
            this.Page_3 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.p804_p702_groupBox = new System.Windows.Forms.GroupBox();
            this.p702_addres_label = new System.Windows.Forms.Label();
            this.p804_comboBox = new System.Windows.Forms.ComboBox();
            this.p702_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p804_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p702_comboBox = new System.Windows.Forms.ComboBox();
            this.p804_label = new System.Windows.Forms.Label();
            this.p702_label = new System.Windows.Forms.Label();
            this.p804_addres_label = new System.Windows.Forms.Label();
            this.p805_p703_groupBox = new System.Windows.Forms.GroupBox();
            this.p703_addres_label = new System.Windows.Forms.Label();
            this.p703_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p703_comboBox = new System.Windows.Forms.ComboBox();
            this.p703_label = new System.Windows.Forms.Label();
            this.p805_addres_label = new System.Windows.Forms.Label();
            this.p805_label = new System.Windows.Forms.Label();
            this.p805_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p805_comboBox = new System.Windows.Forms.ComboBox();
            this.p108_p107_groupBox = new System.Windows.Forms.GroupBox();
            this.p107_label = new System.Windows.Forms.Label();
            this.p107_comboBox = new System.Windows.Forms.ComboBox();
            this.p108_label = new System.Windows.Forms.Label();
            this.p108_comboBox = new System.Windows.Forms.ComboBox();
            this.p715_groupBox = new System.Windows.Forms.GroupBox();
            this.p715_adress_label = new System.Windows.Forms.Label();
            this.p715_entrance_label = new System.Windows.Forms.Label();
            this.p715_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p715_comboBox = new System.Windows.Forms.ComboBox();
            this.p714_groupBox = new System.Windows.Forms.GroupBox();
            this.p714_2_checkBox = new System.Windows.Forms.CheckBox();
            this.p714_1_checkBox = new System.Windows.Forms.CheckBox();
            this.p714_0_checkBox = new System.Windows.Forms.CheckBox();
            this.p906_p902_groupBox = new System.Windows.Forms.GroupBox();
            this.p104_label = new System.Windows.Forms.Label();
            this.p104_comboBox = new System.Windows.Forms.ComboBox();
            this.p902_checkBox = new System.Windows.Forms.CheckBox();
            this.p906_checkBox = new System.Windows.Forms.CheckBox();
            this.Page_4 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.p101_groupBox = new System.Windows.Forms.GroupBox();
            this.p101_maskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.groupBox_comunications_parameters = new System.Windows.Forms.GroupBox();
            this.p907_checkBox = new System.Windows.Forms.CheckBox();
            this.p801_checkBox = new System.Windows.Forms.CheckBox();
            this.p904_label = new System.Windows.Forms.Label();
            this.p904_comboBox = new System.Windows.Forms.ComboBox();
            this.p905_comboBox = new System.Windows.Forms.ComboBox();
            this.p801_label = new System.Windows.Forms.Label();
            this.p801_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p905_label = new System.Windows.Forms.Label();
            this.groupBox_p20x_times = new System.Windows.Forms.GroupBox();
            this.p206_label = new System.Windows.Forms.Label();
            this.p206_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p205_label = new System.Windows.Forms.Label();
            this.p205_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p204_label = new System.Windows.Forms.Label();
            this.p204_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p203_label = new System.Windows.Forms.Label();
            this.p203_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p202_label = new System.Windows.Forms.Label();
            this.p202_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p201_label = new System.Windows.Forms.Label();
            this.p201_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.p701_p710_groupBox = new System.Windows.Forms.GroupBox();
            this.p701_p710_comboBox = new System.Windows.Forms.ComboBox();
            this.p103_p106_groupBox = new System.Windows.Forms.GroupBox();
            this.p103_checkBox = new System.Windows.Forms.CheckBox();
            this.p106_checkBox = new System.Windows.Forms.CheckBox();
            this.p711_groupBox = new System.Windows.Forms.GroupBox();
            this.p711_1_checkBox = new System.Windows.Forms.CheckBox();
            this.p711_0_checkBox = new System.Windows.Forms.CheckBox();
            this.Page_5 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.p114_groupBox = new System.Windows.Forms.GroupBox();
            this.p114_2_radioButton = new System.Windows.Forms.RadioButton();
            this.p114_1_radioButton = new System.Windows.Forms.RadioButton();
            this.p105_groupBox = new System.Windows.Forms.GroupBox();
            this.p105_trackBar = new System.Windows.Forms.TrackBar();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_entrance_managment = new System.Windows.Forms.GroupBox();
            this.p112_comboBox = new System.Windows.Forms.ComboBox();
            this.p111_comboBox = new System.Windows.Forms.ComboBox();
            this.p112_label = new System.Windows.Forms.Label();
            this.p111_label = new System.Windows.Forms.Label();
            this.groupBox_electrical_lock = new System.Windows.Forms.GroupBox();
            this.p706_comboBox = new System.Windows.Forms.ComboBox();
            this.p709_checkBox = new System.Windows.Forms.CheckBox();
            this.p707_label = new System.Windows.Forms.Label();
            this.p109_checkBox = new System.Windows.Forms.CheckBox();
            this.p707_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.p706_label = new System.Windows.Forms.Label();
            this.Page_8 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage_digi = new System.Windows.Forms.TabPage();
            this.label_digi_info = new System.Windows.Forms.Label();
            this.digi_add_groupBox = new System.Windows.Forms.GroupBox();
            this.label_digi_digi = new System.Windows.Forms.Label();
            this.digi_riser_citofono_comboBox = new System.Windows.Forms.ComboBox();
            this.numericUpDown_digi_citofono = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_digi_button = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label_digi_button = new System.Windows.Forms.Label();
            this.label_digi_citofono = new System.Windows.Forms.Label();
            this.numericUpDown_digi_digi = new System.Windows.Forms.NumericUpDown();
            this.button_digi_add = new System.Windows.Forms.Button();
            this.button_digi_delateAll = new System.Windows.Forms.Button();
            this.button_digi_delateSelected = new System.Windows.Forms.Button();
            this.digi_dataGridView = new System.Windows.Forms.DataGridView();
            this.no_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Page_6 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.dataGridView_sumUp = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fabric = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Page_7 = new System.Windows.Forms.TabPage();
            this.Line2_italic_checkBox = new System.Windows.Forms.CheckBox();
            this.Line2_underline_checkBox = new System.Windows.Forms.CheckBox();
            this.Line2_bold_checkBox = new System.Windows.Forms.CheckBox();
            this.Line1_italic_checkBox = new System.Windows.Forms.CheckBox();
            this.Line1_underline_checkBox = new System.Windows.Forms.CheckBox();
            this.Line1_bold_checkBox = new System.Windows.Forms.CheckBox();
            this.IKO_leaflets_line2_textBox = new System.Windows.Forms.TextBox();
            this.IKO_leaflets_line1_textBox = new System.Windows.Forms.TextBox();
            this.IKO_leaflets_sinthesi_checkBox = new System.Windows.Forms.CheckBox();
            this.printPreviewControl_card = new System.Windows.Forms.PrintPreviewControl();
            this.Button_refresh_cards = new System.Windows.Forms.Button();
            this.progressBar_info = new System.Windows.Forms.ProgressBar();
            this.toolTip_help = new System.Windows.Forms.ToolTip(this.components);
            this.Button_saveFile = new System.Windows.Forms.Button();
            this.Button_connect = new System.Windows.Forms.Button();
            this.Button_writeDevice = new System.Windows.Forms.Button();
            this.Button_readDevice = new System.Windows.Forms.Button();
            this.Button_openFile = new System.Windows.Forms.Button();
            this.Button_printIKO = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Button_default_settings = new System.Windows.Forms.Button();
            this.Button_help = new System.Windows.Forms.Button();
            this.label_device_fw_label = new System.Windows.Forms.Label();
            this.label_device_sn_title = new System.Windows.Forms.Label();
            this.label_device_adr_title = new System.Windows.Forms.Label();
            this.label_device_fw = new System.Windows.Forms.Label();
            this.label_device_addr = new System.Windows.Forms.Label();
            this.label_device_sn = new System.Windows.Forms.Label();
            this.ComboBox_comList = new System.Windows.Forms.ComboBox();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.button1 = new System.Windows.Forms.Button();
            this.printDialog_1 = new System.Windows.Forms.PrintDialog();
            this.printDialog_card = new System.Windows.Forms.PrintDialog();
            this.Button_pl = new System.Windows.Forms.Button();
            this.Button_en = new System.Windows.Forms.Button();
            this.toolTip_logic = new System.Windows.Forms.ToolTip(this.components);
            this.button_key_exportCardPin = new System.Windows.Forms.Button();
            this.button_key_exportLocators = new System.Windows.Forms.Button();
            this.button_key_exportGlobalCode = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.keys_dataGrid)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.Page_1.SuspendLayout();
            this.tabControl_keys.SuspendLayout();
            this.tabPage_keys.SuspendLayout();
            this.keys_add_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_keys_local)).BeginInit();
            this.tabPage_locators.SuspendLayout();
            this.Locators_add_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_locators_mainLocalNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_locators_localNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_locators_physicalAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locators_dataGridView)).BeginInit();
            this.tabPage_globalCode.SuspendLayout();
            this.OKO_add_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_oko_panel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oko_dataGridView)).BeginInit();
            this.Page_2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p705_numericUpDown)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p704_numericUpDown)).BeginInit();
            this.tabControl_conf_phone.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox_time_lu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p012_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p006_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p005_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p004_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p003_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p002_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p001_numericUpDown)).BeginInit();
            this.groupBox_lu_currents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p007_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p009_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p008_numericUpDown)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox_others.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p712_numericUpDown)).BeginInit();
            this.groupBox_function_keys.SuspendLayout();
            this.Page_3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.p804_p702_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p702_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p804_numericUpDown)).BeginInit();
            this.p805_p703_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p703_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p805_numericUpDown)).BeginInit();
            this.p108_p107_groupBox.SuspendLayout();
            this.p715_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p715_numericUpDown)).BeginInit();
            this.p714_groupBox.SuspendLayout();
            this.p906_p902_groupBox.SuspendLayout();
            this.Page_4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.p101_groupBox.SuspendLayout();
            this.groupBox_comunications_parameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p801_numericUpDown)).BeginInit();
            this.groupBox_p20x_times.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p206_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p205_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p204_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p203_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p202_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p201_numericUpDown)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.p701_p710_groupBox.SuspendLayout();
            this.p103_p106_groupBox.SuspendLayout();
            this.p711_groupBox.SuspendLayout();
            this.Page_5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.p114_groupBox.SuspendLayout();
            this.p105_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p105_trackBar)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupBox_entrance_managment.SuspendLayout();
            this.groupBox_electrical_lock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p707_numericUpDown)).BeginInit();
            this.Page_8.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage_digi.SuspendLayout();
            this.digi_add_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_digi_citofono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_digi_button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_digi_digi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digi_dataGridView)).BeginInit();
            this.Page_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_sumUp)).BeginInit();
            this.Page_7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // keys_dataGrid
            // 
            this.keys_dataGrid.AllowUserToAddRows = false;
            this.keys_dataGrid.AllowUserToResizeRows = false;
            this.keys_dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.keys_dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.keys_dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.keys_dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.keys_dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.keys_dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.local,
            this.key});
            this.keys_dataGrid.ImeMode = System.Windows.Forms.ImeMode.On;
            this.keys_dataGrid.Location = new System.Drawing.Point(123, 162);
            this.keys_dataGrid.Margin = new System.Windows.Forms.Padding(50, 3, 50, 3);
            this.keys_dataGrid.Name = "keys_dataGrid";
            this.keys_dataGrid.ReadOnly = true;
            this.keys_dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.keys_dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.keys_dataGrid.RowHeadersVisible = false;
            this.keys_dataGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.keys_dataGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.keys_dataGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            this.keys_dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.keys_dataGrid.Size = new System.Drawing.Size(665, 392);
            this.keys_dataGrid.TabIndex = 2;
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            this.Id.DefaultCellStyle = dataGridViewCellStyle3;
            this.Id.FillWeight = 8F;
            this.Id.HeaderText = "";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            // 
            // local
            // 
            this.local.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.local.DefaultCellStyle = dataGridViewCellStyle4;
            this.local.FillWeight = 30F;
            this.local.HeaderText = "Lokal";
            this.local.MaxInputLength = 2000;
            this.local.Name = "local";
            this.local.ReadOnly = true;
            // 
            // key
            // 
            this.key.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.key.DefaultCellStyle = dataGridViewCellStyle5;
            this.key.FillWeight = 62F;
            this.key.HeaderText = "Klucz";
            this.key.MaxInputLength = 2000;
            this.key.Name = "key";
            this.key.ReadOnly = true;
            // 
            // label_key_local
            // 
            this.label_key_local.AutoSize = true;
            this.label_key_local.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_key_local.Location = new System.Drawing.Point(2, 50);
            this.label_key_local.Name = "label_key_local";
            this.label_key_local.Size = new System.Drawing.Size(134, 22);
            this.label_key_local.TabIndex = 4;
            this.label_key_local.Text = "Numer logiczny:";
            // 
            // label_key_key
            // 
            this.label_key_key.AutoSize = true;
            this.label_key_key.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_key_key.Location = new System.Drawing.Point(201, 50);
            this.label_key_key.Name = "label_key_key";
            this.label_key_key.Size = new System.Drawing.Size(57, 22);
            this.label_key_key.TabIndex = 5;
            this.label_key_key.Text = "Klucz:";
            // 
            // maskedTextBox_key_value
            // 
            this.maskedTextBox_key_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBox_key_value.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maskedTextBox_key_value.Location = new System.Drawing.Point(264, 48);
            this.maskedTextBox_key_value.Mask = "####";
            this.maskedTextBox_key_value.Name = "maskedTextBox_key_value";
            this.maskedTextBox_key_value.Size = new System.Drawing.Size(169, 26);
            this.maskedTextBox_key_value.TabIndex = 6;
            this.maskedTextBox_key_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedTextBox_key_value.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keys_KeyUp_sumUp);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.Page_1);
            this.tabControl1.Controls.Add(this.Page_2);
            this.tabControl1.Controls.Add(this.Page_3);
            this.tabControl1.Controls.Add(this.Page_4);
            this.tabControl1.Controls.Add(this.Page_5);
            this.tabControl1.Controls.Add(this.Page_8);
            this.tabControl1.Controls.Add(this.Page_6);
            this.tabControl1.Controls.Add(this.Page_7);
            this.tabControl1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new System.Drawing.Point(1, 88);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0, 100, 0, 0);
            this.tabControl1.MinimumSize = new System.Drawing.Size(980, 631);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(980, 631);
            this.tabControl1.TabIndex = 7;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            // 
            // Page_1
            // 
            this.Page_1.AutoScroll = true;
            this.Page_1.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.Page_1.Controls.Add(this.tabControl_keys);
            this.Page_1.Location = new System.Drawing.Point(4, 27);
            this.Page_1.Margin = new System.Windows.Forms.Padding(0);
            this.Page_1.Name = "Page_1";
            this.Page_1.Padding = new System.Windows.Forms.Padding(3);
            this.Page_1.Size = new System.Drawing.Size(972, 600);
            this.Page_1.TabIndex = 0;
            this.Page_1.Text = "Kody, hasła, klucze";
            // 
            // tabControl_keys
            // 
            this.tabControl_keys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_keys.Controls.Add(this.tabPage_keys);
            this.tabControl_keys.Controls.Add(this.tabPage_locators);
            this.tabControl_keys.Controls.Add(this.tabPage_globalCode);
            this.tabControl_keys.Location = new System.Drawing.Point(31, 6);
            this.tabControl_keys.MinimumSize = new System.Drawing.Size(914, 588);
            this.tabControl_keys.Name = "tabControl_keys";
            this.tabControl_keys.SelectedIndex = 0;
            this.tabControl_keys.Size = new System.Drawing.Size(914, 588);
            this.tabControl_keys.TabIndex = 7;
            // 
            // tabPage_keys
            // 
            this.tabPage_keys.Controls.Add(this.button_key_exportCardPin);
            this.tabPage_keys.Controls.Add(this.label_keys_info);
            this.tabPage_keys.Controls.Add(this.keys_add_groupBox);
            this.tabPage_keys.Controls.Add(this.button_key_delateAll);
            this.tabPage_keys.Controls.Add(this.button_key_delateSelected);
            this.tabPage_keys.Controls.Add(this.keys_dataGrid);
            this.tabPage_keys.Location = new System.Drawing.Point(4, 27);
            this.tabPage_keys.Name = "tabPage_keys";
            this.tabPage_keys.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_keys.Size = new System.Drawing.Size(906, 557);
            this.tabPage_keys.TabIndex = 0;
            this.tabPage_keys.Text = "Pastylki / Karty";
            this.tabPage_keys.UseVisualStyleBackColor = true;
            // 
            // label_keys_info
            // 
            this.label_keys_info.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_keys_info.Location = new System.Drawing.Point(123, 11);
            this.label_keys_info.Name = "label_keys_info";
            this.label_keys_info.Size = new System.Drawing.Size(595, 55);
            this.label_keys_info.TabIndex = 12;
            this.label_keys_info.Text = "Info";
            this.label_keys_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_keys_info.Visible = false;
            // 
            // keys_add_groupBox
            // 
            this.keys_add_groupBox.Controls.Add(this.RFID_radioButton);
            this.keys_add_groupBox.Controls.Add(this.DALLAS_radioButton);
            this.keys_add_groupBox.Controls.Add(this.numericUpDown_keys_local);
            this.keys_add_groupBox.Controls.Add(this.label_key_local);
            this.keys_add_groupBox.Controls.Add(this.label_key_key);
            this.keys_add_groupBox.Controls.Add(this.button_key_add);
            this.keys_add_groupBox.Controls.Add(this.maskedTextBox_key_value);
            this.keys_add_groupBox.Controls.Add(this.comboBox_keyType);
            this.keys_add_groupBox.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.keys_add_groupBox.Location = new System.Drawing.Point(123, 69);
            this.keys_add_groupBox.Margin = new System.Windows.Forms.Padding(0);
            this.keys_add_groupBox.Name = "keys_add_groupBox";
            this.keys_add_groupBox.Size = new System.Drawing.Size(665, 90);
            this.keys_add_groupBox.TabIndex = 11;
            this.keys_add_groupBox.TabStop = false;
            this.keys_add_groupBox.Text = "Dodawanie";
            // 
            // RFID_radioButton
            // 
            this.RFID_radioButton.AutoSize = true;
            this.RFID_radioButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RFID_radioButton.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.RFID_radioButton.Location = new System.Drawing.Point(330, 16);
            this.RFID_radioButton.Name = "RFID_radioButton";
            this.RFID_radioButton.Size = new System.Drawing.Size(60, 26);
            this.RFID_radioButton.TabIndex = 25;
            this.RFID_radioButton.TabStop = true;
            this.RFID_radioButton.Text = "RFID";
            this.RFID_radioButton.UseVisualStyleBackColor = true;
            this.RFID_radioButton.CheckedChanged += new System.EventHandler(this.RFID_radioButton_CheckedChanged);
            // 
            // DALLAS_radioButton
            // 
            this.DALLAS_radioButton.AutoSize = true;
            this.DALLAS_radioButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DALLAS_radioButton.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DALLAS_radioButton.Location = new System.Drawing.Point(224, 16);
            this.DALLAS_radioButton.Name = "DALLAS_radioButton";
            this.DALLAS_radioButton.Size = new System.Drawing.Size(85, 26);
            this.DALLAS_radioButton.TabIndex = 26;
            this.DALLAS_radioButton.TabStop = true;
            this.DALLAS_radioButton.Text = "DALLAS";
            this.DALLAS_radioButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DALLAS_radioButton.UseVisualStyleBackColor = true;
            this.DALLAS_radioButton.CheckedChanged += new System.EventHandler(this.DALLAS_radioButton_CheckedChanged);
            // 
            // numericUpDown_keys_local
            // 
            this.numericUpDown_keys_local.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numericUpDown_keys_local.Location = new System.Drawing.Point(136, 48);
            this.numericUpDown_keys_local.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_keys_local.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_keys_local.Name = "numericUpDown_keys_local";
            this.numericUpDown_keys_local.Size = new System.Drawing.Size(59, 26);
            this.numericUpDown_keys_local.TabIndex = 19;
            this.numericUpDown_keys_local.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button_key_add
            // 
            this.button_key_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_key_add.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_key_add.Location = new System.Drawing.Point(585, 10);
            this.button_key_add.Name = "button_key_add";
            this.button_key_add.Size = new System.Drawing.Size(74, 74);
            this.button_key_add.TabIndex = 8;
            this.button_key_add.Text = "Dodaj";
            this.button_key_add.UseVisualStyleBackColor = true;
            this.button_key_add.Click += new System.EventHandler(this.button_key_add_Click);
            // 
            // comboBox_keyType
            // 
            this.comboBox_keyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_keyType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox_keyType.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comboBox_keyType.FormattingEnabled = true;
            this.comboBox_keyType.Items.AddRange(new object[] {
            "Pastylka",
            "Karta xxx:xxxxx",
            "Karta xxxxxxxx"});
            this.comboBox_keyType.Location = new System.Drawing.Point(434, 47);
            this.comboBox_keyType.Name = "comboBox_keyType";
            this.comboBox_keyType.Size = new System.Drawing.Size(134, 30);
            this.comboBox_keyType.TabIndex = 7;
            this.comboBox_keyType.SelectedIndexChanged += new System.EventHandler(this.comboBox_keyType_SelectedIndexChanged);
            // 
            // button_key_delateAll
            // 
            this.button_key_delateAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_key_delateAll.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_key_delateAll.Location = new System.Drawing.Point(6, 226);
            this.button_key_delateAll.Name = "button_key_delateAll";
            this.button_key_delateAll.Size = new System.Drawing.Size(113, 58);
            this.button_key_delateAll.TabIndex = 10;
            this.button_key_delateAll.Text = "Usuń   wszystkie";
            this.button_key_delateAll.UseVisualStyleBackColor = true;
            this.button_key_delateAll.Click += new System.EventHandler(this.button_key_delateAll_Click);
            // 
            // button_key_delateSelected
            // 
            this.button_key_delateSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_key_delateSelected.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_key_delateSelected.Location = new System.Drawing.Point(6, 162);
            this.button_key_delateSelected.Name = "button_key_delateSelected";
            this.button_key_delateSelected.Size = new System.Drawing.Size(113, 58);
            this.button_key_delateSelected.TabIndex = 9;
            this.button_key_delateSelected.Text = "Usuń zaznaczone";
            this.button_key_delateSelected.UseVisualStyleBackColor = true;
            this.button_key_delateSelected.Click += new System.EventHandler(this.button_key_delateSelected_Click);
            // 
            // tabPage_locators
            // 
            this.tabPage_locators.Controls.Add(this.button_key_exportLocators);
            this.tabPage_locators.Controls.Add(this.button_generateDefaultLocators);
            this.tabPage_locators.Controls.Add(this.label_locators_info);
            this.tabPage_locators.Controls.Add(this.Locators_add_groupBox);
            this.tabPage_locators.Controls.Add(this.button_locators_delateAll);
            this.tabPage_locators.Controls.Add(this.button_locators_delate);
            this.tabPage_locators.Controls.Add(this.locators_dataGridView);
            this.tabPage_locators.Location = new System.Drawing.Point(4, 27);
            this.tabPage_locators.Name = "tabPage_locators";
            this.tabPage_locators.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_locators.Size = new System.Drawing.Size(906, 557);
            this.tabPage_locators.TabIndex = 1;
            this.tabPage_locators.Text = "Lokatorzy";
            this.tabPage_locators.UseVisualStyleBackColor = true;
            // 
            // button_generateDefaultLocators
            // 
            this.button_generateDefaultLocators.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_generateDefaultLocators.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_generateDefaultLocators.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_generateDefaultLocators.Location = new System.Drawing.Point(797, 187);
            this.button_generateDefaultLocators.Name = "button_generateDefaultLocators";
            this.button_generateDefaultLocators.Size = new System.Drawing.Size(106, 58);
            this.button_generateDefaultLocators.TabIndex = 19;
            this.button_generateDefaultLocators.Text = "Generuj lokatorów";
            this.button_generateDefaultLocators.UseVisualStyleBackColor = true;
            this.button_generateDefaultLocators.Click += new System.EventHandler(this.button_generateDefaultLocators_Click);
            // 
            // label_locators_info
            // 
            this.label_locators_info.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_locators_info.Location = new System.Drawing.Point(119, 11);
            this.label_locators_info.Name = "label_locators_info";
            this.label_locators_info.Size = new System.Drawing.Size(595, 55);
            this.label_locators_info.TabIndex = 18;
            this.label_locators_info.Text = "Info";
            this.label_locators_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_locators_info.Visible = false;
            // 
            // Locators_add_groupBox
            // 
            this.Locators_add_groupBox.Controls.Add(this.checkBox_locators_main);
            this.Locators_add_groupBox.Controls.Add(this.locators_raiser_comboBox);
            this.Locators_add_groupBox.Controls.Add(this.maskedTextBox_locators_openCode);
            this.Locators_add_groupBox.Controls.Add(this.numericUpDown_locators_mainLocalNumber);
            this.Locators_add_groupBox.Controls.Add(this.label3);
            this.Locators_add_groupBox.Controls.Add(this.numericUpDown_locators_localNumber);
            this.Locators_add_groupBox.Controls.Add(this.numericUpDown_locators_physicalAdress);
            this.Locators_add_groupBox.Controls.Add(this.label4);
            this.Locators_add_groupBox.Controls.Add(this.label_locators_openCode);
            this.Locators_add_groupBox.Controls.Add(this.label_locators_local_main);
            this.Locators_add_groupBox.Controls.Add(this.label_locators_physical);
            this.Locators_add_groupBox.Controls.Add(this.label_locators_local);
            this.Locators_add_groupBox.Controls.Add(this.button_locators_add);
            this.Locators_add_groupBox.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Locators_add_groupBox.Location = new System.Drawing.Point(123, 69);
            this.Locators_add_groupBox.Name = "Locators_add_groupBox";
            this.Locators_add_groupBox.Size = new System.Drawing.Size(670, 112);
            this.Locators_add_groupBox.TabIndex = 15;
            this.Locators_add_groupBox.TabStop = false;
            this.Locators_add_groupBox.Text = "Dodawanie";
            // 
            // checkBox_locators_main
            // 
            this.checkBox_locators_main.AutoSize = true;
            this.checkBox_locators_main.Checked = true;
            this.checkBox_locators_main.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_locators_main.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_locators_main.Location = new System.Drawing.Point(290, 88);
            this.checkBox_locators_main.Name = "checkBox_locators_main";
            this.checkBox_locators_main.Size = new System.Drawing.Size(12, 11);
            this.checkBox_locators_main.TabIndex = 24;
            this.checkBox_locators_main.UseVisualStyleBackColor = true;
            this.checkBox_locators_main.CheckedChanged += new System.EventHandler(this.checkBox_locators_main_CheckedChanged);
            // 
            // locators_raiser_comboBox
            // 
            this.locators_raiser_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.locators_raiser_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locators_raiser_comboBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.locators_raiser_comboBox.FormattingEnabled = true;
            this.locators_raiser_comboBox.Items.AddRange(new object[] {
            "LU1",
            "LU2"});
            this.locators_raiser_comboBox.Location = new System.Drawing.Point(215, 23);
            this.locators_raiser_comboBox.Name = "locators_raiser_comboBox";
            this.locators_raiser_comboBox.Size = new System.Drawing.Size(54, 30);
            this.locators_raiser_comboBox.TabIndex = 19;
            this.locators_raiser_comboBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.locators_KeyUp_sumUp);
            // 
            // maskedTextBox_locators_openCode
            // 
            this.maskedTextBox_locators_openCode.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.maskedTextBox_locators_openCode.Location = new System.Drawing.Point(506, 77);
            this.maskedTextBox_locators_openCode.Mask = "####";
            this.maskedTextBox_locators_openCode.Name = "maskedTextBox_locators_openCode";
            this.maskedTextBox_locators_openCode.Size = new System.Drawing.Size(39, 26);
            this.maskedTextBox_locators_openCode.TabIndex = 23;
            this.maskedTextBox_locators_openCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.locators_KeyUp_sumUp);
            // 
            // numericUpDown_locators_mainLocalNumber
            // 
            this.numericUpDown_locators_mainLocalNumber.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numericUpDown_locators_mainLocalNumber.Location = new System.Drawing.Point(309, 78);
            this.numericUpDown_locators_mainLocalNumber.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_locators_mainLocalNumber.Name = "numericUpDown_locators_mainLocalNumber";
            this.numericUpDown_locators_mainLocalNumber.Size = new System.Drawing.Size(53, 26);
            this.numericUpDown_locators_mainLocalNumber.TabIndex = 22;
            this.numericUpDown_locators_mainLocalNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_locators_mainLocalNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.locators_KeyUp_sumUp);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(-4, -49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(595, 55);
            this.label3.TabIndex = 16;
            this.label3.Text = "Info";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Visible = false;
            // 
            // numericUpDown_locators_localNumber
            // 
            this.numericUpDown_locators_localNumber.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numericUpDown_locators_localNumber.Location = new System.Drawing.Point(109, 78);
            this.numericUpDown_locators_localNumber.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_locators_localNumber.Name = "numericUpDown_locators_localNumber";
            this.numericUpDown_locators_localNumber.Size = new System.Drawing.Size(53, 26);
            this.numericUpDown_locators_localNumber.TabIndex = 21;
            this.numericUpDown_locators_localNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_locators_localNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.locators_KeyUp_sumUp);
            // 
            // numericUpDown_locators_physicalAdress
            // 
            this.numericUpDown_locators_physicalAdress.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numericUpDown_locators_physicalAdress.Location = new System.Drawing.Point(296, 24);
            this.numericUpDown_locators_physicalAdress.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_locators_physicalAdress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_locators_physicalAdress.Name = "numericUpDown_locators_physicalAdress";
            this.numericUpDown_locators_physicalAdress.Size = new System.Drawing.Size(56, 26);
            this.numericUpDown_locators_physicalAdress.TabIndex = 20;
            this.numericUpDown_locators_physicalAdress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_locators_physicalAdress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.locators_KeyUp_sumUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(275, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 24);
            this.label4.TabIndex = 19;
            this.label4.Text = ".";
            // 
            // label_locators_openCode
            // 
            this.label_locators_openCode.AutoSize = true;
            this.label_locators_openCode.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_locators_openCode.Location = new System.Drawing.Point(381, 80);
            this.label_locators_openCode.Name = "label_locators_openCode";
            this.label_locators_openCode.Size = new System.Drawing.Size(119, 22);
            this.label_locators_openCode.TabIndex = 11;
            this.label_locators_openCode.Text = "Kod otwarcia:";
            // 
            // label_locators_local_main
            // 
            this.label_locators_local_main.AutoSize = true;
            this.label_locators_local_main.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_locators_local_main.Location = new System.Drawing.Point(168, 80);
            this.label_locators_local_main.Name = "label_locators_local_main";
            this.label_locators_local_main.Size = new System.Drawing.Size(103, 22);
            this.label_locators_local_main.TabIndex = 9;
            this.label_locators_local_main.Text = "Nr lokalu gł:";
            // 
            // label_locators_physical
            // 
            this.label_locators_physical.AutoSize = true;
            this.label_locators_physical.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_locators_physical.Location = new System.Drawing.Point(78, 26);
            this.label_locators_physical.Name = "label_locators_physical";
            this.label_locators_physical.Size = new System.Drawing.Size(132, 22);
            this.label_locators_physical.TabIndex = 4;
            this.label_locators_physical.Text = "Adres fizyczny :";
            // 
            // label_locators_local
            // 
            this.label_locators_local.AutoSize = true;
            this.label_locators_local.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_locators_local.Location = new System.Drawing.Point(19, 80);
            this.label_locators_local.Name = "label_locators_local";
            this.label_locators_local.Size = new System.Drawing.Size(84, 22);
            this.label_locators_local.TabIndex = 5;
            this.label_locators_local.Text = "Nr lokalu:";
            // 
            // button_locators_add
            // 
            this.button_locators_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_locators_add.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_locators_add.Location = new System.Drawing.Point(552, 9);
            this.button_locators_add.Name = "button_locators_add";
            this.button_locators_add.Size = new System.Drawing.Size(112, 100);
            this.button_locators_add.TabIndex = 8;
            this.button_locators_add.Text = "Dodaj / Modyfikuj";
            this.button_locators_add.UseVisualStyleBackColor = true;
            this.button_locators_add.Click += new System.EventHandler(this.button_locators_add_Click);
            // 
            // button_locators_delateAll
            // 
            this.button_locators_delateAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_locators_delateAll.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_locators_delateAll.Location = new System.Drawing.Point(6, 251);
            this.button_locators_delateAll.Name = "button_locators_delateAll";
            this.button_locators_delateAll.Size = new System.Drawing.Size(113, 58);
            this.button_locators_delateAll.TabIndex = 14;
            this.button_locators_delateAll.Text = "Usuń   wszystkie";
            this.button_locators_delateAll.UseVisualStyleBackColor = true;
            this.button_locators_delateAll.Click += new System.EventHandler(this.button_locators_delateAll_Click);
            // 
            // button_locators_delate
            // 
            this.button_locators_delate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_locators_delate.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_locators_delate.Location = new System.Drawing.Point(6, 187);
            this.button_locators_delate.Name = "button_locators_delate";
            this.button_locators_delate.Size = new System.Drawing.Size(113, 58);
            this.button_locators_delate.TabIndex = 13;
            this.button_locators_delate.Text = "Usuń zaznaczone";
            this.button_locators_delate.UseVisualStyleBackColor = true;
            this.button_locators_delate.Click += new System.EventHandler(this.button_locators_delate_Click);
            // 
            // locators_dataGridView
            // 
            this.locators_dataGridView.AllowUserToAddRows = false;
            this.locators_dataGridView.AllowUserToResizeRows = false;
            this.locators_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.locators_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.locators_dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.locators_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.locators_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.physical,
            this.logic,
            this.logic_global,
            this.open_code});
            this.locators_dataGridView.Location = new System.Drawing.Point(123, 187);
            this.locators_dataGridView.Margin = new System.Windows.Forms.Padding(50, 3, 50, 3);
            this.locators_dataGridView.Name = "locators_dataGridView";
            this.locators_dataGridView.ReadOnly = true;
            this.locators_dataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.locators_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.locators_dataGridView.Size = new System.Drawing.Size(670, 379);
            this.locators_dataGridView.TabIndex = 12;
            this.locators_dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.locators_dataGridView_CellDoubleClick);
            // 
            // physical
            // 
            this.physical.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.physical.DefaultCellStyle = dataGridViewCellStyle6;
            this.physical.HeaderText = "Adres unifonu";
            this.physical.Name = "physical";
            this.physical.ReadOnly = true;
            this.physical.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // logic
            // 
            this.logic.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.logic.DefaultCellStyle = dataGridViewCellStyle7;
            this.logic.HeaderText = "Nr lokalu";
            this.logic.Name = "logic";
            this.logic.ReadOnly = true;
            this.logic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // logic_global
            // 
            this.logic_global.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.logic_global.DefaultCellStyle = dataGridViewCellStyle8;
            this.logic_global.HeaderText = "Nr lokalu gł";
            this.logic_global.Name = "logic_global";
            this.logic_global.ReadOnly = true;
            this.logic_global.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // open_code
            // 
            this.open_code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.open_code.DefaultCellStyle = dataGridViewCellStyle9;
            this.open_code.HeaderText = "Kod otwarcia";
            this.open_code.Name = "open_code";
            this.open_code.ReadOnly = true;
            this.open_code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage_globalCode
            // 
            this.tabPage_globalCode.Controls.Add(this.button_key_exportGlobalCode);
            this.tabPage_globalCode.Controls.Add(this.label_OKO_info);
            this.tabPage_globalCode.Controls.Add(this.OKO_add_groupBox);
            this.tabPage_globalCode.Controls.Add(this.button_oko_delate_all);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
