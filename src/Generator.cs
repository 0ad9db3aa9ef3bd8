/*
 * A modal dialog that collects four starting codes for generated locators, two per riser. The
 * constructor builds the controls, replaces the built-in texts with those of the current language,
 * and seeds the defaults from the riser-1 handset count. Pressing generate (or Enter) copies the
 * spinner values into the public fields and sets generate. Cancel (or Escape) only clears
 * generate. Callers should read the four fields only when generate is true.
 */
using System;
using System.Windows.Forms;

namespace MBSEMINI
{
    /// <summary>
    /// Asks for the first codes of the generated locators (button_generateDefaultLocators_Click):
    /// the first logical code and the first main-entrance code of riser 1 (LU1) and riser 2
    /// (LU2). After ShowDialog, generate is true only when the user confirmed; the four codes
    /// are then set. A main code of 0 means no main-entrance codes for that riser.
    /// </summary>
    public partial class Generator : System.Windows.Forms.Form
    {
        #region *** public members ***

        /// <summary>
        /// True only when the user confirmed with button_generate. Closing the window or
        /// button_cancel leaves it false.
        /// </summary>
        public bool generate = false;
        /// <summary>
        /// These are copied from the spinners only on generate. Logical codes range over 1..9999
        /// and main codes over 0..9999, so both fit a ushort.
        /// </summary>
        public ushort LU1_logical;
        public ushort LU2_logical;
        public ushort LU1_main;
        public ushort LU2_main;

        /// <param name="rm">Texts of the current language.</param>
        /// <param name="LU1count">Handsets of riser 1; riser 2's logical codes start after them.</param>
        /// <param name="LU2count">Handsets of riser 2.</param>
        public Generator(Translation.language rm, ushort LU1count, ushort LU2count)
        {
            // This must run first, because it creates the controls that the lines below fill in.
            InitializeComponent();

            // The window title and the generate button share one text.
            this.Text = rm.generator_window_label_1;
            this.button_generate.Text = rm.generator_window_label_1;
            this.label_logical.Text = rm.generator_window_label_2;
            this.label_main.Text = rm.generator_window_label_3;

            // Riser 1 is numbered from 1 and riser 2 follows it, so the two do not overlap.
            this.numericUpDown_LU1_logical.Value = 1;
            // For example, an LU1count of 24 gives 25. The value must stay within the spinner's
            // 1..9999 range.
            this.numericUpDown_LU2_logical.Value = LU1count + 1;
            this.numericUpDown_LU1_main.Value = 0;
            this.numericUpDown_LU2_main.Value = 0;
        }

        #endregion

        #region *** private members ***

        private void button_generate_Click(object sender, EventArgs e)
        {
            // The decimal spinner values are whole numbers in 0..9999, so these casts lose
            // nothing.
            LU1_logical = (ushort)numericUpDown_LU1_logical.Value;
            LU2_logical = (ushort)numericUpDown_LU2_logical.Value;
            LU1_main = (ushort)numericUpDown_LU1_main.Value;
            LU2_main = (ushort)numericUpDown_LU2_main.Value;
            generate = true;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Escape reaches here too, since this button is the form's CancelButton.
            generate = false;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region *** Init Componety ***

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label_LU1;
        private System.Windows.Forms.Label label_LU2;
        private System.Windows.Forms.Label label_logical;
        private System.Windows.Forms.Label label_main;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU1_logical;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU2_logical;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU1_main;
        private System.Windows.Forms.NumericUpDown numericUpDown_LU2_main;
        private System.Windows.Forms.Button button_generate;
        private System.Windows.Forms.Button button_cancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the spinners so Minimum, Maximum and Value are applied
        /// together. The constructor later overwrites the texts set here for the title, the
        /// generate button and the two row labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_LU1 = new System.Windows.Forms.Label();
            this.label_LU2 = new System.Windows.Forms.Label();
            this.label_logical = new System.Windows.Forms.Label();
            this.label_main = new System.Windows.Forms.Label();
            this.numericUpDown_LU1_logical = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LU2_logical = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LU1_main = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LU2_main = new System.Windows.Forms.NumericUpDown();
            this.button_generate = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU1_logical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU2_logical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU1_main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU2_main)).BeginInit();
            this.SuspendLayout();
            // 
            // label_LU1
            // 
            this.label_LU1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_LU1.Location = new System.Drawing.Point(160, 12);
            this.label_LU1.Name = "label_LU1";
            this.label_LU1.Size = new System.Drawing.Size(80, 20);
            this.label_LU1.TabIndex = 0;
            this.label_LU1.Text = "LU1";
            this.label_LU1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_LU2
            // 
            this.label_LU2.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_LU2.Location = new System.Drawing.Point(250, 12);
            this.label_LU2.Name = "label_LU2";
            this.label_LU2.Size = new System.Drawing.Size(80, 20);
            this.label_LU2.TabIndex = 1;
            this.label_LU2.Text = "LU2";
            this.label_LU2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_logical
            // 
            this.label_logical.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_logical.Location = new System.Drawing.Point(12, 40);
            this.label_logical.Name = "label_logical";
            this.label_logical.Size = new System.Drawing.Size(145, 26);
            this.label_logical.TabIndex = 2;
            this.label_logical.Text = "Kody logiczne od:";
            this.label_logical.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_LU1_logical
            // 
            this.numericUpDown_LU1_logical.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numericUpDown_LU1_logical.Location = new System.Drawing.Point(160, 40);
            this.numericUpDown_LU1_logical.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_LU1_logical.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_LU1_logical.Name = "numericUpDown_LU1_logical";
            this.numericUpDown_LU1_logical.Size = new System.Drawing.Size(80, 26);
            this.numericUpDown_LU1_logical.TabIndex = 3;
            this.numericUpDown_LU1_logical.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_LU2_logical
            // 
            this.numericUpDown_LU2_logical.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numericUpDown_LU2_logical.Location = new System.Drawing.Point(250, 40);
            this.numericUpDown_LU2_logical.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_LU2_logical.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_LU2_logical.Name = "numericUpDown_LU2_logical";
            this.numericUpDown_LU2_logical.Size = new System.Drawing.Size(80, 26);
            this.numericUpDown_LU2_logical.TabIndex = 4;
            this.numericUpDown_LU2_logical.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_main
            // 
            this.label_main.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_main.Location = new System.Drawing.Point(12, 76);
            this.label_main.Name = "label_main";
            this.label_main.Size = new System.Drawing.Size(145, 26);
            this.label_main.TabIndex = 5;
            this.label_main.Text = "Kody główne od:";
            this.label_main.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_LU1_main
            // 
            this.numericUpDown_LU1_main.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numericUpDown_LU1_main.Location = new System.Drawing.Point(160, 76);
            this.numericUpDown_LU1_main.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_LU1_main.Name = "numericUpDown_LU1_main";
            this.numericUpDown_LU1_main.Size = new System.Drawing.Size(80, 26);
            this.numericUpDown_LU1_main.TabIndex = 6;
            // 
            // numericUpDown_LU2_main
            // 
            this.numericUpDown_LU2_main.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numericUpDown_LU2_main.Location = new System.Drawing.Point(250, 76);
            this.numericUpDown_LU2_main.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_LU2_main.Name = "numericUpDown_LU2_main";
            this.numericUpDown_LU2_main.Size = new System.Drawing.Size(80, 26);
            this.numericUpDown_LU2_main.TabIndex = 7;
            // 
            // button_generate
            // 
            this.button_generate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_generate.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_generate.Location = new System.Drawing.Point(12, 118);
            this.button_generate.Name = "button_generate";
            this.button_generate.Size = new System.Drawing.Size(228, 34);
            this.button_generate.TabIndex = 8;
            this.button_generate.Text = "Generuj lokatorów";
            this.button_generate.UseVisualStyleBackColor = true;
            this.button_generate.Click += new System.EventHandler(this.button_generate_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_cancel.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_cancel.Location = new System.Drawing.Point(250, 118);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(80, 34);
            this.button_cancel.TabIndex = 9;
            this.button_cancel.Text = "X";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // Generator
            // 
            this.AcceptButton = this.button_generate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(344, 166);
            this.Controls.Add(this.label_LU1);
            this.Controls.Add(this.label_LU2);
            this.Controls.Add(this.label_logical);
            this.Controls.Add(this.numericUpDown_LU1_logical);
            this.Controls.Add(this.numericUpDown_LU2_logical);
            this.Controls.Add(this.label_main);
            this.Controls.Add(this.numericUpDown_LU1_main);
            this.Controls.Add(this.numericUpDown_LU2_main);
            this.Controls.Add(this.button_generate);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Generator";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generuj lokatorów";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU1_logical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU2_logical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU1_main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LU2_main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
