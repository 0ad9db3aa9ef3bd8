/*
 * Builds the main window of a Windows Forms tool that imports serial-port, EPPlus (OfficeOpenXml)
 * and printing namespaces. The constructor creates the controls, selects Polish culture and a
 * Polish translation object, and records the designer position of the read button. It then creates
 * an empty downloaded configuration and a serial link, and starts a separate thread on Comunicate
 * before it finishes setting combo boxes, defaults and selections. Because that thread runs
 * alongside the rest of construction, the serial link and LastConfiguration are assigned before it
 * starts. The remaining fields hold print state, configuration state and the controls and grid
 * columns that InitializeComponent creates.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using OfficeOpenXml;
using System.Globalization;
using System.Drawing.Printing;
using System.IO.Ports;


namespace MBSEMINI
{
    public partial class MBSEmini : Form
    {
        #region *** public members ***
	
        /// <summary>
        /// Construction order matters here: controls exist only after InitializeComponent, the
        /// translation object must be set before setResources, and the worker thread is started
        /// part-way through, so it can already be running while later combo boxes and defaults are
        /// still being assigned.
        /// </summary>
        public MBSEmini()
        {
            // Called before InitializeComponent and every other step, so whatever this sets up for
            // the "MBSEMINI" and "EPPlus" names is in place before any control or handler of the
            // form is built.
            EmbeddedAssembly.Load("MBSEMINI", "EPPlus");
            // Every designer control field below is null until this call creates it, so no control
            // may be touched above this point.
            InitializeComponent();
            // Fixes the form's culture to pl-PL in ci, independent of the machine's current
            // culture.
            this.ci = new CultureInfo("pl-PL");
            // rm is declared as the language type but receives the Polish implementation;
            // setResources runs right after and so sees this choice.
            rm = new global::MBSEMINI.Translation.polish();
            setResources();
            // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException if the combo box has
            // no items, so this and each later SelectedIndex = 0 relies on the designer having
            // filled the list.
            comboBox_keyType.SelectedIndex = 0;
            // Taken from the designer layout before DeviceInfoShow(false) runs, so buttonRowOrigin
            // holds the position the button had when the form was built.
            buttonRowOrigin = this.Button_readDevice.Location;
            DeviceInfoShow(false);
            // Read after InitializeComponent on the constructing thread; in Windows Forms,
            // creating a control installs a WindowsFormsSynchronizationContext on that thread, so
            // this normally holds the UI thread's context rather than null.
            uiContext = SynchronizationContext.Current;
            // LastConfiguration starts as a fresh DownloadedConfiguration rather than null, and it
            // is assigned before the worker thread starts.
            LastConfiguration = new Config_1052_33R.DownloadedConfiguration();
            // The link is created with 2400, 8, Parity.None and StopBits.One, and it exists before
            // the thread on Comunicate is started.
            MatibusSerialDataLink = new SerialDataLink(2400, Parity.None, 8, StopBits.One);
            // new Thread makes a foreground thread by default, so while Comunicate is still
            // running it keeps the process alive even after the form closes.
            comunicationThread = new Thread(new ThreadStart(Comunicate));
            // From here on Comunicate runs concurrently with the rest of this constructor and with
            // the UI thread.
            comunicationThread.Start();
            // Fills the port list after the worker has already started, so the worker cannot rely
            // on ComboBox_comList being populated when it begins.
            SetListOfCOMsInComboBox();
            p110_comboBox.SelectedIndex = 0;
            p010_comboBox_comunication_LU1.SelectedIndex = 0;
            p011_comboBox_comunication_LU2.SelectedIndex = 0;
            p715_comboBox.SelectedIndex = 0;
            p107_comboBox.SelectedIndex = 0;
            p108_comboBox.SelectedIndex = 0;
            p104_comboBox.SelectedIndex = 0;
            p805_comboBox.SelectedIndex = 0;
            p804_comboBox.SelectedIndex = 0;
            p703_comboBox.SelectedIndex = 0;
            p702_comboBox.SelectedIndex = 0;
            p701_p710_comboBox.SelectedIndex = 0;
            p904_comboBox.SelectedIndex = 0;
            p905_comboBox.SelectedIndex = 0;
            comboBox_oko_main_additional.SelectedIndex = 0;
            p701_p710_comboBox.SelectedIndex = 0;
            p706_comboBox.SelectedIndex = 0;
            locators_raiser_comboBox.SelectedIndex = 0;
            digi_riser_citofono_comboBox.SelectedIndex = 0;
            // print_more is set to true before Default_configuration(false) runs.
            print_more = true;
            Default_configuration(false);
            // Index 1 selects the second page, so tabControl_keys must have at least two pages or
            // the assignment throws.
            tabControl_keys.SelectedIndex = 1;
            // Setting a RadioButton's Checked to true raises CheckedChanged, and with AutoCheck on
            // it clears the other radio buttons in the same container.
            OKO_radioButton_one.Checked = true;
            DALLAS_radioButton.Checked = true;
        }
        #endregion
        #region *** private members ***

        /// <summary>
        /// Starts as true; nothing in the constructor changes it.
        /// </summary>
        private bool _continue = true;
        /// <summary>
        /// Created empty at field initialization, before the constructor body runs.
        /// </summary>
        private List<KeysMemory> keysList = new List<KeysMemory>();

        #region *** print-preview ***

        /// <summary>
        /// Not assigned in the constructor, so it stays null until another member creates it.
        /// </summary>
        private System.Drawing.Printing.PrintDocument pdoc;
        private PrintPreviewDialog printPreviewDialog_card;
        /// <summary>
        /// A FIFO of grid rows, so rows leave it in the order they were enqueued; it is null until
        /// assigned.
        /// </summary>
        private Queue<System.Windows.Forms.DataGridViewRow> data;
        /// <summary>
        /// Initialized to true in the constructor before Default_configuration(false) is called.
        /// </summary>
        private bool print_more;
        /// <summary>
        /// Holds the pl-PL culture created in the constructor.
        /// </summary>
        private CultureInfo ci;

        /// <summary>
        /// Declared as the language type, so any translation object of that type can be stored
        /// here; the constructor stores the Polish one.
        /// </summary>
        private global::MBSEMINI.Translation.language rm;

        /// <summary>
        /// Point form buttons for write and read operations
        /// </summary>
        private Point buttonRowOrigin;

        /// <summary>
        /// Assigned once in the constructor before comunicationThread starts.
        /// </summary>
        private SerialDataLink MatibusSerialDataLink;

        /// <summary>
        /// Never null after construction, because the constructor stores a new
        /// DownloadedConfiguration here.
        /// </summary>
        private Config_1052_33R.DownloadedConfiguration LastConfiguration;

        /// <summary>
        /// The constructor leaves this null, unlike LastConfiguration, so code that reads it must
        /// handle the unassigned case.
        /// </summary>
        private Config_1052_33R.DownloadedConfiguration NewConfiguration;

        /// <summary>
        /// Defaults to false, since the constructor does not set it.
        /// </summary>
        private bool _writingOperation;

        /// <summary>
        /// Captured once in the constructor from SynchronizationContext.Current.
        /// </summary>
        private SynchronizationContext uiContext;

        /// <summary>
        /// Holds the thread started on Comunicate in the constructor; it is a foreground thread.
        /// </summary>
        private Thread comunicationThread;
        #endregion
        #endregion


        #region *** Init Componety ***

        /// <summary>
        /// Container for designer-created components such as the tooltips and dialogs, which the
        /// designer registers here so they can be disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Every control field from here on stays null until InitializeComponent assigns it.
        /// </summary>
        private System.Windows.Forms.DataGridView keys_dataGrid;
        private System.Windows.Forms.Label label_key_local;
        private System.Windows.Forms.Label label_key_key;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_key_value;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Page_1;
        private System.Windows.Forms.TabPage Page_2;
        private System.Windows.Forms.ProgressBar progressBar_info;
        private System.Windows.Forms.TabControl tabControl_keys;
        private System.Windows.Forms.TabPage tabPage_keys;
        private System.Windows.Forms.TabPage tabPage_globalCode;
        private System.Windows.Forms.ComboBox comboBox_keyType;
        private System.Windows.Forms.Button button_key_add;
        private System.Windows.Forms.Button button_key_delateAll;
        private System.Windows.Forms.Button button_key_delateSelected;
        private System.Windows.Forms.GroupBox keys_add_groupBox;
        private System.Windows.Forms.Label label_keys_info;
        private System.Windows.Forms.ToolTip toolTip_help;
        private System.Windows.Forms.NumericUpDown numericUpDown_keys_local;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Button_saveFile;
        /// <summary>
        /// Public, unlike most controls, so code outside the form can reach the port list that
        /// SetListOfCOMsInComboBox fills.
        /// </summary>
        public System.Windows.Forms.ComboBox ComboBox_comList;
        private System.Windows.Forms.Button Button_connect;
        private System.Windows.Forms.Button Button_writeDevice;
        private System.Windows.Forms.Button Button_readDevice;
        private System.Windows.Forms.Button Button_openFile;
        private System.Windows.Forms.Button Button_pl;
        private System.Windows.Forms.Button Button_en;
        private System.Windows.Forms.Label label_device_sn;
        private System.Windows.Forms.Label label_device_fw;
        private System.Windows.Forms.Label label_device_addr;
        private System.Windows.Forms.Label label_device_fw_label;
        private System.Windows.Forms.Label label_device_sn_title;
        private System.Windows.Forms.Label label_device_adr_title;
        private System.Windows.Forms.ComboBox p011_comboBox_comunication_LU2;
        private System.Windows.Forms.ComboBox p010_comboBox_comunication_LU1;
        private System.Windows.Forms.Label label_phones_comnication_LU1;
        private System.Windows.Forms.Label label_phones_comnication_LU2;
        private System.Windows.Forms.Label label_p110;
        /// <summary>
        /// Also public, and set to its first item by the constructor.
        /// </summary>
        public System.Windows.Forms.ComboBox p110_comboBox;
        private System.Windows.Forms.TabControl tabControl_conf_phone;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox_lu_currents;
        private System.Windows.Forms.GroupBox groupBox_time_lu;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label_p001;
        /// <summary>
        /// The pNNN prefix pairs each input with the label of the same number; the NumericUpDown
        /// ranges come from the designer, not from this code.
        /// </summary>
        private System.Windows.Forms.NumericUpDown p001_numericUpDown;
        private System.Windows.Forms.Label label_p012;
        private System.Windows.Forms.NumericUpDown p012_numericUpDown;
        private System.Windows.Forms.Label label_p006;
        private System.Windows.Forms.NumericUpDown p006_numericUpDown;
        private System.Windows.Forms.Label label_p005;
        private System.Windows.Forms.NumericUpDown p005_numericUpDown;
        private System.Windows.Forms.Label label_p004;
        private System.Windows.Forms.NumericUpDown p004_numericUpDown;
        private System.Windows.Forms.Label label_p003;
        private System.Windows.Forms.NumericUpDown p003_numericUpDown;
        private System.Windows.Forms.Label label_p002;
        private System.Windows.Forms.NumericUpDown p002_numericUpDown;
        private System.Windows.Forms.Label label_p007;
        private System.Windows.Forms.NumericUpDown p007_numericUpDown;
        private System.Windows.Forms.Label label_p008;
        /// <summary>
        /// Declared out of numeric order, between label_p008 and p008_numericUpDown, which has no
        /// effect on layout.
        /// </summary>
        private System.Windows.Forms.NumericUpDown p009_numericUpDown;
        private System.Windows.Forms.NumericUpDown p008_numericUpDown;
        private System.Windows.Forms.Label label_p009;
        private System.Windows.Forms.GroupBox groupBox_function_keys;
        /// <summary>
        /// Four radio buttons numbered 0 to 3; whether they act as one exclusive group depends on
        /// the container the designer places them in.
        /// </summary>
        private System.Windows.Forms.RadioButton p708_3_radioButton;
        private System.Windows.Forms.RadioButton p708_2_radioButton;
        private System.Windows.Forms.RadioButton p708_1_radioButton;
        private System.Windows.Forms.RadioButton p708_0_radioButton;
        private System.Windows.Forms.GroupBox groupBox_others;
        private System.Windows.Forms.Label label_p712;
        private System.Windows.Forms.NumericUpDown p712_numericUpDown;
        private System.Windows.Forms.CheckBox p901_checkBox;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabPage Page_3;
        private System.Windows.Forms.TabPage Page_4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox p714_groupBox;
        private System.Windows.Forms.CheckBox p714_0_checkBox;
        private System.Windows.Forms.CheckBox p714_2_checkBox;
        private System.Windows.Forms.CheckBox p714_1_checkBox;
        private System.Windows.Forms.GroupBox p906_p902_groupBox;
        private System.Windows.Forms.CheckBox p902_checkBox;
        private System.Windows.Forms.CheckBox p906_checkBox;
        private System.Windows.Forms.GroupBox p715_groupBox;
        private System.Windows.Forms.Label p715_adress_label;
        private System.Windows.Forms.Label p715_entrance_label;
        private System.Windows.Forms.NumericUpDown p715_numericUpDown;
        /// <summary>
        /// Paired with p715_numericUpDown; the constructor sets it to its first item.
        /// </summary>
        private System.Windows.Forms.ComboBox p715_comboBox;
        private System.Windows.Forms.GroupBox p108_p107_groupBox;
        private System.Windows.Forms.Label p108_label;
        private System.Windows.Forms.ComboBox p108_comboBox;
        private System.Windows.Forms.Label p107_label;
        private System.Windows.Forms.ComboBox p107_comboBox;
        private System.Windows.Forms.ComboBox p104_comboBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label p104_label;
        private System.Windows.Forms.GroupBox p804_p702_groupBox;
        private System.Windows.Forms.GroupBox p805_p703_groupBox;
        private System.Windows.Forms.Label p703_addres_label;
        private System.Windows.Forms.NumericUpDown p703_numericUpDown;
        private System.Windows.Forms.ComboBox p703_comboBox;
        private System.Windows.Forms.Label p703_label;
        private System.Windows.Forms.Label p805_addres_label;
        private System.Windows.Forms.Label p805_label;
        private System.Windows.Forms.NumericUpDown p805_numericUpDown;
        private System.Windows.Forms.ComboBox p805_comboBox;
        private System.Windows.Forms.Label p702_addres_label;
        private System.Windows.Forms.ComboBox p804_comboBox;
        private System.Windows.Forms.NumericUpDown p702_numericUpDown;
        private System.Windows.Forms.NumericUpDown p804_numericUpDown;
        private System.Windows.Forms.ComboBox p702_comboBox;
        private System.Windows.Forms.Label p804_label;
        private System.Windows.Forms.Label p702_label;
        private System.Windows.Forms.Label p804_addres_label;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown p704_numericUpDown;
        private System.Windows.Forms.Label p704_label;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown p705_numericUpDown;
        private System.Windows.Forms.Label p705_label;
        private System.Windows.Forms.GroupBox p701_p710_groupBox;
        /// <summary>
        /// Set to index 0 twice in the constructor; the second assignment leaves the value
        /// unchanged.
        /// </summary>
        private System.Windows.Forms.ComboBox p701_p710_comboBox;
        private System.Windows.Forms.GroupBox p711_groupBox;
        private System.Windows.Forms.CheckBox p711_1_checkBox;
        private System.Windows.Forms.CheckBox p711_0_checkBox;
        private System.Windows.Forms.GroupBox groupBox_p20x_times;
        private System.Windows.Forms.Label p206_label;
        private System.Windows.Forms.NumericUpDown p206_numericUpDown;
        private System.Windows.Forms.Label p205_label;
        private System.Windows.Forms.NumericUpDown p205_numericUpDown;
        private System.Windows.Forms.Label p204_label;
        private System.Windows.Forms.NumericUpDown p204_numericUpDown;
        private System.Windows.Forms.Label p203_label;
        private System.Windows.Forms.NumericUpDown p203_numericUpDown;
        private System.Windows.Forms.Label p202_label;
        private System.Windows.Forms.NumericUpDown p202_numericUpDown;
        private System.Windows.Forms.Label p201_label;
        private System.Windows.Forms.NumericUpDown p201_numericUpDown;
        private System.Windows.Forms.GroupBox groupBox_comunications_parameters;
        private System.Windows.Forms.CheckBox p907_checkBox;
        private System.Windows.Forms.CheckBox p801_checkBox;
        private System.Windows.Forms.Label p904_label;
        private System.Windows.Forms.ComboBox p904_comboBox;
        private System.Windows.Forms.ComboBox p905_comboBox;
        private System.Windows.Forms.Label p801_label;
        private System.Windows.Forms.NumericUpDown p801_numericUpDown;
        private System.Windows.Forms.Label p905_label;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.GroupBox p101_groupBox;
        /// <summary>
        /// A MaskedTextBox, so the designer's mask limits what characters can be typed.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox p101_maskedTextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox p103_p106_groupBox;
        private System.Windows.Forms.CheckBox p103_checkBox;
        private System.Windows.Forms.CheckBox p106_checkBox;
        private System.Windows.Forms.TabPage Page_5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.GroupBox groupBox_electrical_lock;
        private System.Windows.Forms.CheckBox p709_checkBox;
        private System.Windows.Forms.CheckBox p109_checkBox;
        private System.Windows.Forms.ComboBox p706_comboBox;
        private System.Windows.Forms.Label p707_label;
        private System.Windows.Forms.NumericUpDown p707_numericUpDown;
        private System.Windows.Forms.Label p706_label;
        private System.Windows.Forms.GroupBox p105_groupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.GroupBox p114_groupBox;
        private System.Windows.Forms.RadioButton p114_2_radioButton;
        private System.Windows.Forms.RadioButton p114_1_radioButton;
        /// <summary>
        /// A TrackBar, so its value is an integer within the designer's minimum and maximum.
        /// </summary>
        private System.Windows.Forms.TrackBar p105_trackBar;
        private System.Windows.Forms.TabPage Page_6;
        /// <summary>
        /// One of two separate print dialogs; this one and printDialog_card keep their own printer
        /// settings.
        /// </summary>
        private System.Windows.Forms.PrintDialog printDialog_1;
        private System.Windows.Forms.Button Button_printIKO;
        private System.Windows.Forms.DataGridView dataGridView_sumUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn X;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn actual;
        private System.Windows.Forms.DataGridViewTextBoxColumn fabric;
        private System.Windows.Forms.TabPage Page_7;
        /// <summary>
        /// An embedded preview control, separate from the printPreviewDialog_card field above,
        /// which is a dialog.
        /// </summary>
        private System.Windows.Forms.PrintPreviewControl printPreviewControl_card;
        private System.Windows.Forms.Button Button_refresh_cards;
        private System.Windows.Forms.PrintDialog printDialog_card;
        /// <summary>
        /// Font-style check boxes for the first leaflet line; Line2_bold_checkBox and the others
        /// below repeat them for the second line.
        /// </summary>
        private CheckBox Line1_italic_checkBox;
        private CheckBox Line1_underline_checkBox;
        private CheckBox Line1_bold_checkBox;
        private TextBox IKO_leaflets_line2_textBox;
        private TextBox IKO_leaflets_line1_textBox;
        private CheckBox IKO_leaflets_sinthesi_checkBox;
        private CheckBox Line2_italic_checkBox;
        private CheckBox Line2_underline_checkBox;
        private CheckBox Line2_bold_checkBox;
        private TabPage tabPage_locators;
        private Button button_generateDefaultLocators;
        private Label label_locators_info;
        private GroupBox Locators_add_groupBox;
        private ComboBox locators_raiser_comboBox;
        /// <summary>
        /// A masked input, like maskedTextBox_oko_open_code and maskedTextBox_key_value.
        /// </summary>
        private MaskedTextBox maskedTextBox_locators_openCode;
        private NumericUpDown numericUpDown_locators_mainLocalNumber;
        private Label label3;
        private NumericUpDown numericUpDown_locators_localNumber;
        private NumericUpDown numericUpDown_locators_physicalAdress;
        private Label label4;
        private Label label_locators_openCode;
        private Label label_locators_local_main;
        private Label label_locators_physical;
        private Label label_locators_local;
        private Button button_locators_add;
        private Button button_locators_delateAll;
        private Button button_locators_delate;
        private DataGridView locators_dataGridView;
        private Label label_OKO_info;
        private GroupBox OKO_add_groupBox;
        private NumericUpDown numericUpDown_oko_panel;
        private Label label_oko_open_code;
        private Button button_oko_add;
        private MaskedTextBox maskedTextBox_oko_open_code;
        private ComboBox comboBox_oko_main_additional;
        private Button button_oko_delate_all;
        private Button button_oko_delate;
        /// <summary>
        /// DataGridView fields here and for keys, locators and digi have their columns declared
        /// below as separate fields.
        /// </summary>
        private DataGridView oko_dataGridView;
        private Button Button_help;
        private Button Button_default_settings;
        private TabPage Page_8;
        private TabControl tabControl2;
        private TabPage tabPage_digi;
        private Label label_digi_info;
        private GroupBox digi_add_groupBox;
        private NumericUpDown numericUpDown_digi_button;
        private Label label_digi_button;
        private NumericUpDown numericUpDown_digi_digi;
        private Button button_digi_add;
        private Button button_digi_delateAll;
        private Button button_digi_delateSelected;
        private DataGridView digi_dataGridView;
        /// <summary>
        /// Column fields are created by InitializeComponent and added to their grids there; a
        /// column belongs to only one grid at a time.
        /// </summary>
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn local;
        private DataGridViewTextBoxColumn key;
        private DataGridViewTextBoxColumn no;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn bus;
        private DataGridViewTextBoxColumn no_1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private ComboBox digi_riser_citofono_comboBox;
        private NumericUpDown numericUpDown_digi_citofono;
        private Label label1;
        private Label label_digi_citofono;
        private Label label_digi_digi;
        private Button button2;
        private ToolTip toolTip_logic;
        private DataGridViewTextBoxColumn physical;
        private DataGridViewTextBoxColumn logic;
        private DataGridViewTextBoxColumn logic_global;
        private DataGridViewTextBoxColumn open_code;
        private CheckBox checkBox_locators_main;
        private TableLayoutPanel tableLayoutPanel8;
        private GroupBox groupBox_entrance_managment;
        private Label p112_label;
        private Label p111_label;
        private ComboBox p112_comboBox;
        private ComboBox p111_comboBox;
        private Label panel_label;
        /// <summary>
        /// The constructor checks OKO_radioButton_one, so OKO_radioButton_all starts unchecked if
        /// the two share a container.
        /// </summary>
        private RadioButton OKO_radioButton_one;
        private RadioButton OKO_radioButton_all;
        /// <summary>
        /// The constructor checks DALLAS_radioButton, so RFID_radioButton starts unchecked if both
        /// share a container.
        /// </summary>
        private RadioButton DALLAS_radioButton;
        private RadioButton RFID_radioButton;
        private Button button_key_exportCardPin;
        private Button button_key_exportLocators;
        /// <summary>
        /// Last of three export buttons on the keys page, alongside button_key_exportCardPin and
        /// button_key_exportLocators.
        /// </summary>
        private Button button_key_exportGlobalCode;

        #endregion



    }
}
