/*
 * Sets layout, fonts, value ranges and event handlers for the electric-lock group, digitizer tab,
 * summary grid, cards page and toolbar buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using MBSEMINI.Properties;
using OfficeOpenXml;
using OfficeOpenXml.Table;


namespace MBSEMINI
{
    public partial class MBSEmini : Form
    {
        #region Internal functions

        /// <summary>
        /// Only sets properties on existing controls, so every referenced control field must
        /// already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MBSEmini));
            this.groupBox_electrical_lock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.groupBox_electrical_lock.Controls.Add(this.p706_comboBox);
            this.groupBox_electrical_lock.Controls.Add(this.p709_checkBox);
            this.groupBox_electrical_lock.Controls.Add(this.p707_label);
            this.groupBox_electrical_lock.Controls.Add(this.p109_checkBox);
            this.groupBox_electrical_lock.Controls.Add(this.p707_numericUpDown);
            this.groupBox_electrical_lock.Controls.Add(this.p706_label);
            this.groupBox_electrical_lock.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox_electrical_lock.Location = new System.Drawing.Point(3, 3);
            this.groupBox_electrical_lock.Name = "groupBox_electrical_lock";
            this.groupBox_electrical_lock.Size = new System.Drawing.Size(454, 282);
            this.groupBox_electrical_lock.TabIndex = 5;
            this.groupBox_electrical_lock.TabStop = false;
            this.groupBox_electrical_lock.Text = "Elektrozaczep";
            // 
            // p706_comboBox
            // 
            this.p706_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.p706_comboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.p706_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p706_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.p706_comboBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.p706_comboBox.FormattingEnabled = true;
            this.p706_comboBox.Items.AddRange(new object[] {
            "DC",
            "25",
            "26",
            "27",
            "29",
            "31",
            "33",
            "35",
            "38",
            "41",
            "45",
            "50",
            "55",
            "62",
            "71",
            "83",
            "100",
            "125",
            "166",
            "250",
            "500"});
            this.p706_comboBox.Location = new System.Drawing.Point(21, 227);
            this.p706_comboBox.Name = "p706_comboBox";
            this.p706_comboBox.Size = new System.Drawing.Size(216, 30);
            this.p706_comboBox.TabIndex = 12;
            this.toolTip_help.SetToolTip(this.p706_comboBox, "p706");
            // 
            // p709_checkBox
            // 
            this.p709_checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.p709_checkBox.AutoSize = true;
            this.p709_checkBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.p709_checkBox.Location = new System.Drawing.Point(21, 66);
            this.p709_checkBox.Name = "p709_checkBox";
            this.p709_checkBox.Size = new System.Drawing.Size(110, 26);
            this.p709_checkBox.TabIndex = 16;
            this.p709_checkBox.Text = "Rewersyjny";
            this.toolTip_help.SetToolTip(this.p709_checkBox, "p709");
            this.p709_checkBox.UseVisualStyleBackColor = true;
            this.p709_checkBox.Visible = false;
            // 
            // p707_label
            // 
            this.p707_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.p707_label.AutoSize = true;
            this.p707_label.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.p707_label.ForeColor = System.Drawing.SystemColors.ControlText;
            this.p707_label.Location = new System.Drawing.Point(17, 105);
            this.p707_label.Name = "p707_label";
            this.p707_label.Size = new System.Drawing.Size(123, 22);
            this.p707_label.TabIndex = 8;
            this.p707_label.Text = "Czas stały [ms]";
            // 
            // p109_checkBox
            // 
            this.p109_checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.p109_checkBox.AutoSize = true;
            this.p109_checkBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.p109_checkBox.Location = new System.Drawing.Point(21, 34);
            this.p109_checkBox.Name = "p109_checkBox";
            this.p109_checkBox.Size = new System.Drawing.Size(415, 26);
            this.p109_checkBox.TabIndex = 15;
            this.p109_checkBox.Text = "zamiana funkcji przekaźnika z funkcją elektrozaczepu";
            this.toolTip_help.SetToolTip(this.p109_checkBox, "p109");
            this.p109_checkBox.UseVisualStyleBackColor = true;
            // 
            // p707_numericUpDown
            // 
            this.p707_numericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.p707_numericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p707_numericUpDown.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.p707_numericUpDown.Location = new System.Drawing.Point(21, 130);
            this.p707_numericUpDown.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.p707_numericUpDown.Name = "p707_numericUpDown";
            this.p707_numericUpDown.Size = new System.Drawing.Size(216, 26);
            this.p707_numericUpDown.TabIndex = 7;
            this.toolTip_help.SetToolTip(this.p707_numericUpDown, "p707");
            this.p707_numericUpDown.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // p706_label
            // 
            this.p706_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.p706_label.AutoSize = true;
            this.p706_label.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.p706_label.ForeColor = System.Drawing.SystemColors.ControlText;
            this.p706_label.Location = new System.Drawing.Point(17, 202);
            this.p706_label.Name = "p706_label";
            this.p706_label.Size = new System.Drawing.Size(376, 22);
            this.p706_label.TabIndex = 1;
            this.p706_label.Text = "Częstotliwość kluczowania elektrozaczepu [Hz]";
            this.toolTip_help.SetToolTip(this.p706_label, "p706");
            // 
            // Page_8
            // 
            this.Page_8.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.Page_8.Controls.Add(this.tabControl2);
            this.Page_8.Location = new System.Drawing.Point(4, 27);
            this.Page_8.Name = "Page_8";
            this.Page_8.Padding = new System.Windows.Forms.Padding(3);
            this.Page_8.Size = new System.Drawing.Size(972, 600);
            this.Page_8.TabIndex = 7;
            this.Page_8.Text = "Digitalizery";
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage_digi);
            this.tabControl2.Location = new System.Drawing.Point(31, 6);
            this.tabControl2.MinimumSize = new System.Drawing.Size(914, 588);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(914, 588);
            this.tabControl2.TabIndex = 8;
            // 
            // tabPage_digi
            // 
            this.tabPage_digi.Controls.Add(this.label_digi_info);
            this.tabPage_digi.Controls.Add(this.digi_add_groupBox);
            this.tabPage_digi.Controls.Add(this.button_digi_delateAll);
            this.tabPage_digi.Controls.Add(this.button_digi_delateSelected);
            this.tabPage_digi.Controls.Add(this.digi_dataGridView);
            this.tabPage_digi.Location = new System.Drawing.Point(4, 27);
            this.tabPage_digi.Name = "tabPage_digi";
            this.tabPage_digi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_digi.Size = new System.Drawing.Size(906, 557);
            this.tabPage_digi.TabIndex = 2;
            this.tabPage_digi.Text = "Ustawienia";
            this.tabPage_digi.UseVisualStyleBackColor = true;
            // 
            // label_digi_info
            // 
            this.label_digi_info.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_digi_info.Location = new System.Drawing.Point(123, 13);
            this.label_digi_info.Name = "label_digi_info";
            this.label_digi_info.Size = new System.Drawing.Size(595, 55);
            this.label_digi_info.TabIndex = 23;
            this.label_digi_info.Text = "Info";
            this.label_digi_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_digi_info.Visible = false;
            // 
            // digi_add_groupBox
            // 
            this.digi_add_groupBox.Controls.Add(this.label_digi_digi);
            this.digi_add_groupBox.Controls.Add(this.digi_riser_citofono_comboBox);
            this.digi_add_groupBox.Controls.Add(this.numericUpDown_digi_citofono);
            this.digi_add_groupBox.Controls.Add(this.numericUpDown_digi_button);
            this.digi_add_groupBox.Controls.Add(this.label1);
            this.digi_add_groupBox.Controls.Add(this.label_digi_button);
            this.digi_add_groupBox.Controls.Add(this.label_digi_citofono);
            this.digi_add_groupBox.Controls.Add(this.numericUpDown_digi_digi);
            this.digi_add_groupBox.Controls.Add(this.button_digi_add);
            this.digi_add_groupBox.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digi_add_groupBox.Location = new System.Drawing.Point(123, 71);
            this.digi_add_groupBox.Margin = new System.Windows.Forms.Padding(0);
            this.digi_add_groupBox.Name = "digi_add_groupBox";
            this.digi_add_groupBox.Size = new System.Drawing.Size(665, 115);
            this.digi_add_groupBox.TabIndex = 22;
            this.digi_add_groupBox.TabStop = false;
            this.digi_add_groupBox.Text = "Dodawanie";
            // 
            // label_digi_digi
            // 
            this.label_digi_digi.AutoSize = true;
            this.label_digi_digi.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_digi_digi.Location = new System.Drawing.Point(30, 75);
            this.label_digi_digi.Name = "label_digi_digi";
            this.label_digi_digi.Size = new System.Drawing.Size(150, 22);
            this.label_digi_digi.TabIndex = 28;
            this.label_digi_digi.Text = "Adres digitalizera:";
            // 
            // digi_riser_citofono_comboBox
            // 
            this.digi_riser_citofono_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.digi_riser_citofono_comboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.digi_riser_citofono_comboBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.digi_riser_citofono_comboBox.FormattingEnabled = true;
            this.digi_riser_citofono_comboBox.Items.AddRange(new object[] {
            "LU1",
            "LU2"});
            this.digi_riser_citofono_comboBox.Location = new System.Drawing.Point(187, 18);
            this.digi_riser_citofono_comboBox.Name = "digi_riser_citofono_comboBox";
            this.digi_riser_citofono_comboBox.Size = new System.Drawing.Size(54, 30);
            this.digi_riser_citofono_comboBox.TabIndex = 25;
            // 
            // numericUpDown_digi_citofono
            // 
            this.numericUpDown_digi_citofono.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numericUpDown_digi_citofono.Location = new System.Drawing.Point(268, 19);
            this.numericUpDown_digi_citofono.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_digi_citofono.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_digi_citofono.Name = "numericUpDown_digi_citofono";
            this.numericUpDown_digi_citofono.Size = new System.Drawing.Size(56, 26);
            this.numericUpDown_digi_citofono.TabIndex = 27;
            this.numericUpDown_digi_citofono.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_digi_button
            // 
            this.numericUpDown_digi_button.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numericUpDown_digi_button.Location = new System.Drawing.Point(419, 73);
            this.numericUpDown_digi_button.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDown_digi_button.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_digi_button.Name = "numericUpDown_digi_button";
            this.numericUpDown_digi_button.Size = new System.Drawing.Size(59, 26);
            this.numericUpDown_digi_button.TabIndex = 22;
            this.numericUpDown_digi_button.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(247, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 24);
            this.label1.TabIndex = 26;
            this.label1.Text = ".";
            // 
            // label_digi_button
            // 
            this.label_digi_button.AutoSize = true;
            this.label_digi_button.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_digi_button.Location = new System.Drawing.Point(273, 75);
            this.label_digi_button.Name = "label_digi_button";
            this.label_digi_button.Size = new System.Drawing.Size(133, 22);
            this.label_digi_button.TabIndex = 21;
            this.label_digi_button.Text = "Przycisk panela:";
            // 
            // label_digi_citofono
            // 
            this.label_digi_citofono.AutoSize = true;
            this.label_digi_citofono.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_digi_citofono.Location = new System.Drawing.Point(30, 21);
            this.label_digi_citofono.Name = "label_digi_citofono";
            this.label_digi_citofono.Size = new System.Drawing.Size(132, 22);
            this.label_digi_citofono.TabIndex = 24;
            this.label_digi_citofono.Text = "Adres fizyczny :";
            // 
            // numericUpDown_digi_digi
            // 
            this.numericUpDown_digi_digi.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numericUpDown_digi_digi.Location = new System.Drawing.Point(187, 73);
            this.numericUpDown_digi_digi.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.numericUpDown_digi_digi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_digi_digi.Name = "numericUpDown_digi_digi";
            this.numericUpDown_digi_digi.Size = new System.Drawing.Size(59, 26);
            this.numericUpDown_digi_digi.TabIndex = 20;
            this.numericUpDown_digi_digi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button_digi_add
            // 
            this.button_digi_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_digi_add.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_digi_add.Location = new System.Drawing.Point(518, 10);
            this.button_digi_add.Name = "button_digi_add";
            this.button_digi_add.Size = new System.Drawing.Size(141, 99);
            this.button_digi_add.TabIndex = 8;
            this.button_digi_add.Text = "Dodaj";
            this.button_digi_add.UseVisualStyleBackColor = true;
            this.button_digi_add.Click += new System.EventHandler(this.button_digi_add_Click);
            // 
            // button_digi_delateAll
            // 
            this.button_digi_delateAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_digi_delateAll.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_digi_delateAll.Location = new System.Drawing.Point(6, 253);
            this.button_digi_delateAll.Name = "button_digi_delateAll";
            this.button_digi_delateAll.Size = new System.Drawing.Size(113, 58);
            this.button_digi_delateAll.TabIndex = 21;
            this.button_digi_delateAll.Text = "Usuń   wszystkie";
            this.button_digi_delateAll.UseVisualStyleBackColor = true;
            this.button_digi_delateAll.Click += new System.EventHandler(this.button_digi_delateAll_Click);
            // 
            // button_digi_delateSelected
            // 
            this.button_digi_delateSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_digi_delateSelected.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_digi_delateSelected.Location = new System.Drawing.Point(6, 189);
            this.button_digi_delateSelected.Name = "button_digi_delateSelected";
            this.button_digi_delateSelected.Size = new System.Drawing.Size(113, 58);
            this.button_digi_delateSelected.TabIndex = 20;
            this.button_digi_delateSelected.Text = "Usuń zaznaczone";
            this.button_digi_delateSelected.UseVisualStyleBackColor = true;
            this.button_digi_delateSelected.Click += new System.EventHandler(this.button_digi_delateSelected_Click);
            // 
            // digi_dataGridView
            // 
            this.digi_dataGridView.AllowUserToAddRows = false;
            this.digi_dataGridView.AllowUserToResizeRows = false;
            this.digi_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.digi_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.digi_dataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.digi_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.digi_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.digi_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.no_1,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13});
            this.digi_dataGridView.Location = new System.Drawing.Point(123, 189);
            this.digi_dataGridView.Margin = new System.Windows.Forms.Padding(50, 3, 50, 3);
            this.digi_dataGridView.Name = "digi_dataGridView";
            this.digi_dataGridView.ReadOnly = true;
            this.digi_dataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.digi_dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.digi_dataGridView.RowHeadersVisible = false;
            this.digi_dataGridView.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.digi_dataGridView.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.digi_dataGridView.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            this.digi_dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.digi_dataGridView.Size = new System.Drawing.Size(665, 365);
            this.digi_dataGridView.TabIndex = 19;
            // 
            // no_1
            // 
            this.no_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.no_1.FillWeight = 8F;
            this.no_1.HeaderText = "";
            this.no_1.Name = "no_1";
            this.no_1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn11.FillWeight = 50F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Adres unifonu";
            this.dataGridViewTextBoxColumn11.MaxInputLength = 3;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn12.FillWeight = 50F;
            this.dataGridViewTextBoxColumn12.HeaderText = "Adres digitalizera";
            this.dataGridViewTextBoxColumn12.MaxInputLength = 4;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.FillWeight = 50F;
            this.dataGridViewTextBoxColumn13.HeaderText = "Przycisk panela";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Page_6
            // 
            this.Page_6.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.Page_6.Controls.Add(this.button2);
            this.Page_6.Controls.Add(this.dataGridView_sumUp);
            this.Page_6.Location = new System.Drawing.Point(4, 27);
            this.Page_6.Name = "Page_6";
            this.Page_6.Size = new System.Drawing.Size(972, 600);
            this.Page_6.TabIndex = 5;
            this.Page_6.Text = "Podsumowanie";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button2.Image = global::MBSEMINI.Properties.Resources.printer;
            this.button2.Location = new System.Drawing.Point(4, 13);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(60, 53);
            this.button2.TabIndex = 17;
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.print_sumUp_Click);
            // 
            // dataGridView_sumUp
            // 
            this.dataGridView_sumUp.AllowUserToAddRows = false;
            this.dataGridView_sumUp.AllowUserToDeleteRows = false;
            this.dataGridView_sumUp.AllowUserToResizeColumns = false;
            this.dataGridView_sumUp.AllowUserToResizeRows = false;
            this.dataGridView_sumUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_sumUp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_sumUp.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_sumUp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridView_sumUp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_sumUp.ColumnHeadersVisible = false;
            this.dataGridView_sumUp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.X,
            this.Description,
            this.actual,
            this.fabric});
            this.dataGridView_sumUp.Location = new System.Drawing.Point(69, 13);
            this.dataGridView_sumUp.Margin = new System.Windows.Forms.Padding(50, 3, 50, 3);
            this.dataGridView_sumUp.MinimumSize = new System.Drawing.Size(886, 575);
            this.dataGridView_sumUp.MultiSelect = false;
            this.dataGridView_sumUp.Name = "dataGridView_sumUp";
            this.dataGridView_sumUp.ReadOnly = true;
            this.dataGridView_sumUp.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_sumUp.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridView_sumUp.RowHeadersVisible = false;
            this.dataGridView_sumUp.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dataGridView_sumUp.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView_sumUp.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            this.dataGridView_sumUp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_sumUp.Size = new System.Drawing.Size(886, 575);
            this.dataGridView_sumUp.TabIndex = 3;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle19;
            this.Column1.FillWeight = 4F;
            this.Column1.HeaderText = "P";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn1.FillWeight = 4F;
            this.dataGridViewTextBoxColumn1.HeaderText = "X";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 2000;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewTextBoxColumn2.FillWeight = 4F;
            this.dataGridViewTextBoxColumn2.HeaderText = "X";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 2000;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // X
            // 
            this.X.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.X.DefaultCellStyle = dataGridViewCellStyle22;
            this.X.FillWeight = 4F;
            this.X.HeaderText = "X";
            this.X.Name = "X";
            this.X.ReadOnly = true;
            // 
            // Description
            // 
            this.Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Description.DefaultCellStyle = dataGridViewCellStyle23;
            this.Description.FillWeight = 64F;
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // actual
            // 
            this.actual.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.actual.DefaultCellStyle = dataGridViewCellStyle24;
            this.actual.FillWeight = 10F;
            this.actual.HeaderText = "actual";
            this.actual.Name = "actual";
            this.actual.ReadOnly = true;
            // 
            // fabric
            // 
            this.fabric.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.fabric.DefaultCellStyle = dataGridViewCellStyle25;
            this.fabric.FillWeight = 10F;
            this.fabric.HeaderText = "fabric";
            this.fabric.Name = "fabric";
            this.fabric.ReadOnly = true;
            // 
            // Page_7
            // 
            this.Page_7.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.Page_7.Controls.Add(this.Line2_italic_checkBox);
            this.Page_7.Controls.Add(this.Line2_underline_checkBox);
            this.Page_7.Controls.Add(this.Line2_bold_checkBox);
            this.Page_7.Controls.Add(this.Line1_italic_checkBox);
            this.Page_7.Controls.Add(this.Line1_underline_checkBox);
            this.Page_7.Controls.Add(this.Line1_bold_checkBox);
            this.Page_7.Controls.Add(this.IKO_leaflets_line2_textBox);
            this.Page_7.Controls.Add(this.IKO_leaflets_line1_textBox);
            this.Page_7.Controls.Add(this.IKO_leaflets_sinthesi_checkBox);
            this.Page_7.Controls.Add(this.printPreviewControl_card);
            this.Page_7.Controls.Add(this.Button_refresh_cards);
            this.Page_7.Location = new System.Drawing.Point(4, 27);
            this.Page_7.Name = "Page_7";
            this.Page_7.Padding = new System.Windows.Forms.Padding(3);
            this.Page_7.Size = new System.Drawing.Size(972, 600);
            this.Page_7.TabIndex = 6;
            this.Page_7.Text = "Wizytówki";
            // 
            // Line2_italic_checkBox
            // 
            this.Line2_italic_checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Line2_italic_checkBox.AutoSize = true;
            this.Line2_italic_checkBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Line2_italic_checkBox.Location = new System.Drawing.Point(831, 523);
            this.Line2_italic_checkBox.Name = "Line2_italic_checkBox";
            this.Line2_italic_checkBox.Size = new System.Drawing.Size(67, 26);
            this.Line2_italic_checkBox.TabIndex = 26;
            this.Line2_italic_checkBox.Text = "italic";
            this.Line2_italic_checkBox.UseVisualStyleBackColor = true;
            this.Line2_italic_checkBox.Visible = false;
            // 
            // Line2_underline_checkBox
            // 
            this.Line2_underline_checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Line2_underline_checkBox.AutoSize = true;
            this.Line2_underline_checkBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Line2_underline_checkBox.Location = new System.Drawing.Point(711, 523);
            this.Line2_underline_checkBox.Name = "Line2_underline_checkBox";
            this.Line2_underline_checkBox.Size = new System.Drawing.Size(99, 26);
            this.Line2_underline_checkBox.TabIndex = 25;
            this.Line2_underline_checkBox.Text = "underline";
            this.Line2_underline_checkBox.UseVisualStyleBackColor = true;
            this.Line2_underline_checkBox.Visible = false;
            // 
            // Line2_bold_checkBox
            // 
            this.Line2_bold_checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Line2_bold_checkBox.AutoSize = true;
            this.Line2_bold_checkBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Line2_bold_checkBox.Location = new System.Drawing.Point(626, 523);
            this.Line2_bold_checkBox.Name = "Line2_bold_checkBox";
            this.Line2_bold_checkBox.Size = new System.Drawing.Size(69, 26);
            this.Line2_bold_checkBox.TabIndex = 24;
            this.Line2_bold_checkBox.Text = "BOLD";
            this.Line2_bold_checkBox.UseVisualStyleBackColor = true;
            this.Line2_bold_checkBox.CheckedChanged += new System.EventHandler(this.cards_force_refresh);
            // 
            // Line1_italic_checkBox
            // 
            this.Line1_italic_checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Line1_italic_checkBox.AutoSize = true;
            this.Line1_italic_checkBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Line1_italic_checkBox.Location = new System.Drawing.Point(831, 491);
            this.Line1_italic_checkBox.Name = "Line1_italic_checkBox";
            this.Line1_italic_checkBox.Size = new System.Drawing.Size(67, 26);
            this.Line1_italic_checkBox.TabIndex = 23;
            this.Line1_italic_checkBox.Text = "italic";
            this.Line1_italic_checkBox.UseVisualStyleBackColor = true;
            this.Line1_italic_checkBox.Visible = false;
            // 
            // Line1_underline_checkBox
            // 
            this.Line1_underline_checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Line1_underline_checkBox.AutoSize = true;
            this.Line1_underline_checkBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Line1_underline_checkBox.Location = new System.Drawing.Point(711, 491);
            this.Line1_underline_checkBox.Name = "Line1_underline_checkBox";
            this.Line1_underline_checkBox.Size = new System.Drawing.Size(99, 26);
            this.Line1_underline_checkBox.TabIndex = 22;
            this.Line1_underline_checkBox.Text = "underline";
            this.Line1_underline_checkBox.UseVisualStyleBackColor = true;
            this.Line1_underline_checkBox.Visible = false;
            // 
            // Line1_bold_checkBox
            // 
            this.Line1_bold_checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Line1_bold_checkBox.AutoSize = true;
            this.Line1_bold_checkBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Line1_bold_checkBox.Location = new System.Drawing.Point(626, 491);
            this.Line1_bold_checkBox.Name = "Line1_bold_checkBox";
            this.Line1_bold_checkBox.Size = new System.Drawing.Size(69, 26);
            this.Line1_bold_checkBox.TabIndex = 21;
            this.Line1_bold_checkBox.Text = "BOLD";
            this.Line1_bold_checkBox.UseVisualStyleBackColor = true;
            this.Line1_bold_checkBox.CheckedChanged += new System.EventHandler(this.cards_force_refresh);
            // 
            // IKO_leaflets_line2_textBox
            // 
            this.IKO_leaflets_line2_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IKO_leaflets_line2_textBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IKO_leaflets_line2_textBox.Location = new System.Drawing.Point(119, 521);
            this.IKO_leaflets_line2_textBox.MaxLength = 50;
            this.IKO_leaflets_line2_textBox.Name = "IKO_leaflets_line2_textBox";
            this.IKO_leaflets_line2_textBox.Size = new System.Drawing.Size(499, 26);
            this.IKO_leaflets_line2_textBox.TabIndex = 20;
            this.IKO_leaflets_line2_textBox.Text = "Miejsce dla instalatora";
            // 
            // IKO_leaflets_line1_textBox
            // 
            this.IKO_leaflets_line1_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IKO_leaflets_line1_textBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IKO_leaflets_line1_textBox.Location = new System.Drawing.Point(119, 489);
            this.IKO_leaflets_line1_textBox.MaxLength = 50;
            this.IKO_leaflets_line1_textBox.Name = "IKO_leaflets_line1_textBox";
            this.IKO_leaflets_line1_textBox.Size = new System.Drawing.Size(499, 26);
            this.IKO_leaflets_line1_textBox.TabIndex = 19;
            this.IKO_leaflets_line1_textBox.Text = "Miejsce dla instalatora";
            // 
            // IKO_leaflets_sinthesi_checkBox
            // 
            this.IKO_leaflets_sinthesi_checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.IKO_leaflets_sinthesi_checkBox.AutoSize = true;
            this.IKO_leaflets_sinthesi_checkBox.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IKO_leaflets_sinthesi_checkBox.Location = new System.Drawing.Point(389, 556);
            this.IKO_leaflets_sinthesi_checkBox.Name = "IKO_leaflets_sinthesi_checkBox";
            this.IKO_leaflets_sinthesi_checkBox.Size = new System.Drawing.Size(94, 26);
            this.IKO_leaflets_sinthesi_checkBox.TabIndex = 18;
            this.IKO_leaflets_sinthesi_checkBox.Text = "SINTHESI";
            this.IKO_leaflets_sinthesi_checkBox.UseVisualStyleBackColor = true;
            this.IKO_leaflets_sinthesi_checkBox.CheckedChanged += new System.EventHandler(this.cards_force_refresh);
            // 
            // printPreviewControl_card
            // 
            this.printPreviewControl_card.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.printPreviewControl_card.Location = new System.Drawing.Point(119, 17);
            this.printPreviewControl_card.MinimumSize = new System.Drawing.Size(750, 451);
            this.printPreviewControl_card.Name = "printPreviewControl_card";
            this.printPreviewControl_card.Size = new System.Drawing.Size(750, 451);
            this.printPreviewControl_card.TabIndex = 0;
            // 
            // Button_refresh_cards
            // 
            this.Button_refresh_cards.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Button_refresh_cards.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Button_refresh_cards.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_refresh_cards.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_refresh_cards.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Button_refresh_cards.Image = global::MBSEMINI.Properties.Resources.refresh;
            this.Button_refresh_cards.Location = new System.Drawing.Point(65, 17);
            this.Button_refresh_cards.Margin = new System.Windows.Forms.Padding(0);
            this.Button_refresh_cards.Name = "Button_refresh_cards";
            this.Button_refresh_cards.Size = new System.Drawing.Size(51, 53);
            this.Button_refresh_cards.TabIndex = 17;
            this.Button_refresh_cards.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Button_refresh_cards.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Button_refresh_cards.UseVisualStyleBackColor = false;
            this.Button_refresh_cards.Click += new System.EventHandler(this.Button_refresh_cards_Click);
            // 
            // progressBar_info
            // 
            this.progressBar_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_info.Location = new System.Drawing.Point(1, 719);
            this.progressBar_info.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.progressBar_info.Maximum = 511;
            this.progressBar_info.Name = "progressBar_info";
            this.progressBar_info.Size = new System.Drawing.Size(915, 22);
            this.progressBar_info.TabIndex = 8;
            // 
            // toolTip_help
            // 
            this.toolTip_help.AutoPopDelay = 5000;
            this.toolTip_help.InitialDelay = 0;
            this.toolTip_help.ReshowDelay = 100;
            this.toolTip_help.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // Button_saveFile
            // 
            this.Button_saveFile.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Button_saveFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Button_saveFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_saveFile.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_saveFile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Button_saveFile.Image = global::MBSEMINI.Properties.Resources.save_as;
            this.Button_saveFile.Location = new System.Drawing.Point(537, 1);
            this.Button_saveFile.Margin = new System.Windows.Forms.Padding(0);
            this.Button_saveFile.Name = "Button_saveFile";
            this.Button_saveFile.Size = new System.Drawing.Size(85, 84);
            this.Button_saveFile.TabIndex = 8;
            this.Button_saveFile.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Button_saveFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip_help.SetToolTip(this.Button_saveFile, "Ctrl+S");
            this.Button_saveFile.UseVisualStyleBackColor = false;
            this.Button_saveFile.Click += new System.EventHandler(this.Button_saveFile_Click);
            // 
            // Button_connect
            // 
            this.Button_connect.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Button_connect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Button_connect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_connect.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_connect.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Button_connect.Image = ((System.Drawing.Image)(resources.GetObject("Button_connect.Image")));
            this.Button_connect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Button_connect.Location = new System.Drawing.Point(0, 0);
            this.Button_connect.Margin = new System.Windows.Forms.Padding(0);
            this.Button_connect.Name = "Button_connect";
            this.Button_connect.Size = new System.Drawing.Size(138, 84);
            this.Button_connect.TabIndex = 1;
            this.Button_connect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip_help.SetToolTip(this.Button_connect, "F5");
            this.Button_connect.UseVisualStyleBackColor = false;
            this.Button_connect.Click += new System.EventHandler(this.Button_connect_Click);
            // 
            // Button_writeDevice
            // 
            this.Button_writeDevice.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Button_writeDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Button_writeDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_writeDevice.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_writeDevice.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Button_writeDevice.Image = global::MBSEMINI.Properties.Resources.export;
            this.Button_writeDevice.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Button_writeDevice.Location = new System.Drawing.Point(367, 1);
            this.Button_writeDevice.Margin = new System.Windows.Forms.Padding(0);
            this.Button_writeDevice.Name = "Button_writeDevice";
            this.Button_writeDevice.Size = new System.Drawing.Size(85, 84);
            this.Button_writeDevice.TabIndex = 6;
            this.Button_writeDevice.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Button_writeDevice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip_help.SetToolTip(this.Button_writeDevice, "Ctrl+W");
            this.Button_writeDevice.UseVisualStyleBackColor = false;
            this.Button_writeDevice.Click += new System.EventHandler(this.Button_writeDevice_Click);
            // 
            // Button_readDevice
            // 
            this.Button_readDevice.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Button_readDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Button_readDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_readDevice.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_readDevice.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Button_readDevice.Image = global::MBSEMINI.Properties.Resources.import;
            this.Button_readDevice.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Button_readDevice.Location = new System.Drawing.Point(282, 1);
            this.Button_readDevice.Margin = new System.Windows.Forms.Padding(0);
            this.Button_readDevice.Name = "Button_readDevice";
            this.Button_readDevice.Size = new System.Drawing.Size(85, 84);
            this.Button_readDevice.TabIndex = 6;
            this.Button_readDevice.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Button_readDevice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip_help.SetToolTip(this.Button_readDevice, "Ctrl+R");
            this.Button_readDevice.UseVisualStyleBackColor = false;
            this.Button_readDevice.Click += new System.EventHandler(this.Button_readDevice_Click);
            // 
            // Button_openFile
            // 
            this.Button_openFile.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Button_openFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Button_openFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_openFile.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_openFile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Button_openFile.Image = global::MBSEMINI.Properties.Resources.folder_add;
            this.Button_openFile.Location = new System.Drawing.Point(452, 1);
            this.Button_openFile.Margin = new System.Windows.Forms.Padding(0);
            this.Button_openFile.Name = "Button_openFile";
            this.Button_openFile.Size = new System.Drawing.Size(85, 84);
            this.Button_openFile.TabIndex = 5;
            this.Button_openFile.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Button_openFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip_help.SetToolTip(this.Button_openFile, "Ctrl+O");
            this.Button_openFile.UseVisualStyleBackColor = false;
            this.Button_openFile.Click += new System.EventHandler(this.Button_openFile_Click);
            // 
            // Button_printIKO
            // 
            this.Button_printIKO.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Button_printIKO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Button_printIKO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_printIKO.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_printIKO.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Button_printIKO.Image = global::MBSEMINI.Properties.Resources.printer;
            this.Button_printIKO.Location = new System.Drawing.Point(622, 1);
            this.Button_printIKO.Margin = new System.Windows.Forms.Padding(0);
            this.Button_printIKO.Name = "Button_printIKO";
            this.Button_printIKO.Size = new System.Drawing.Size(85, 84);
            this.Button_printIKO.TabIndex = 16;
            this.Button_printIKO.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Button_printIKO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip_help.SetToolTip(this.Button_printIKO, "Ctrl+P");
            this.Button_printIKO.UseVisualStyleBackColor = false;
            this.Button_printIKO.Click += new System.EventHandler(this.Button_printIKO_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.Controls.Add(this.Button_default_settings);
            this.panel1.Controls.Add(this.Button_help);
            this.panel1.Controls.Add(this.Button_printIKO);
            this.panel1.Controls.Add(this.label_device_fw_label);
            this.panel1.Controls.Add(this.label_device_sn_title);
            this.panel1.Controls.Add(this.label_device_adr_title);
            this.panel1.Controls.Add(this.label_device_fw);
            this.panel1.Controls.Add(this.label_device_addr);
            this.panel1.Controls.Add(this.Button_saveFile);
            this.panel1.Controls.Add(this.label_device_sn);
            this.panel1.Controls.Add(this.ComboBox_comList);
            this.panel1.Controls.Add(this.Button_connect);
            this.panel1.Controls.Add(this.Button_writeDevice);
            this.panel1.Controls.Add(this.Button_readDevice);
            this.panel1.Controls.Add(this.Button_openFile);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.MinimumSize = new System.Drawing.Size(880, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(980, 85);
            this.panel1.TabIndex = 9;
            // 
            // Button_default_settings
            // 
            this.Button_default_settings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_default_settings.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Button_default_settings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Button_default_settings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_default_settings.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_default_settings.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Button_default_settings.Image = global::MBSEMINI.Properties.Resources._default;
            this.Button_default_settings.Location = new System.Drawing.Point(810, 1);
            this.Button_default_settings.Margin = new System.Windows.Forms.Padding(0);
            this.Button_default_settings.Name = "Button_default_settings";
            this.Button_default_settings.Size = new System.Drawing.Size(85, 84);
            this.Button_default_settings.TabIndex = 18;
            this.Button_default_settings.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Button_default_settings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Button_default_settings.UseVisualStyleBackColor = false;
            this.Button_default_settings.Click += new System.EventHandler(this.Button_default_settings_Click);
            // 
            // Button_help
            // 
            this.Button_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_help.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Button_help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Button_help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_help.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Button_help.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Button_help.Image = global::MBSEMINI.Properties.Resources.help;
            this.Button_help.Location = new System.Drawing.Point(895, 1);
            this.Button_help.Margin = new System.Windows.Forms.Padding(0);
            this.Button_help.Name = "Button_help";
            this.Button_help.Size = new System.Drawing.Size(85, 84);
            this.Button_help.TabIndex = 17;
            this.Button_help.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Button_help.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Button_help.UseVisualStyleBackColor = false;
            this.Button_help.Click += new System.EventHandler(this.Button_help_Click);
            // 
            // label_device_fw_label
            // 
            this.label_device_fw_label.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.label_device_fw_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_device_fw_label.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_device_fw_label.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_device_fw_label.Location = new System.Drawing.Point(140, 58);
            this.label_device_fw_label.Name = "label_device_fw_label";
            this.label_device_fw_label.Size = new System.Drawing.Size(71, 26);
            this.label_device_fw_label.TabIndex = 15;
            this.label_device_fw_label.Text = "FW.:";
            this.label_device_fw_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_device_sn_title
            // 
            this.label_device_sn_title.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.label_device_sn_title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_device_sn_title.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_device_sn_title.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_device_sn_title.Location = new System.Drawing.Point(140, 29);
            this.label_device_sn_title.Name = "label_device_sn_title";
            this.label_device_sn_title.Size = new System.Drawing.Size(71, 29);
            this.label_device_sn_title.TabIndex = 14;
            this.label_device_sn_title.Text = "SN.:";
            this.label_device_sn_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_device_adr_title
            // 
            this.label_device_adr_title.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.label_device_adr_title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_device_adr_title.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_device_adr_title.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_device_adr_title.Location = new System.Drawing.Point(140, 2);
            this.label_device_adr_title.Name = "label_device_adr_title";
            this.label_device_adr_title.Size = new System.Drawing.Size(71, 27);
            this.label_device_adr_title.TabIndex = 13;
            this.label_device_adr_title.Text = "ADR.:";
            this.label_device_adr_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_device_fw
            // 
            this.label_device_fw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_device_fw.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_device_fw.Location = new System.Drawing.Point(210, 58);
            this.label_device_fw.Name = "label_device_fw";
            this.label_device_fw.Size = new System.Drawing.Size(71, 26);
            this.label_device_fw.TabIndex = 12;
            this.label_device_fw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }
        #endregion
    }
}
