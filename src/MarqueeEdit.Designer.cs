namespace ISXTwitchSceneEditor
{
    partial class MarqueeEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelImageFilename = new System.Windows.Forms.Label();
            this.textBoxImageFilename = new System.Windows.Forms.TextBox();
            this.labelTextFilename = new System.Windows.Forms.Label();
            this.textBoxTextFilename = new System.Windows.Forms.TextBox();
            this.labelTextFilePollMS = new System.Windows.Forms.Label();
            this.numericUpDownTextFilePollMS = new System.Windows.Forms.NumericUpDown();
            this.labelText = new System.Windows.Forms.Label();
            this.textBoxText = new System.Windows.Forms.TextBox();
            this.labelPixelsPerSecond = new System.Windows.Forms.Label();
            this.numericUpDownPixelsPerSecond = new System.Windows.Forms.NumericUpDown();
            this.labelTrailingPixels = new System.Windows.Forms.Label();
            this.numericUpDownTrailingPixels = new System.Windows.Forms.NumericUpDown();
            this.labelFontName = new System.Windows.Forms.Label();
            this.comboBoxFontName = new System.Windows.Forms.ComboBox();
            this.labelFontFilename = new System.Windows.Forms.Label();
            this.textBoxFontFilename = new System.Windows.Forms.TextBox();
            this.labelCharacterMapFilename = new System.Windows.Forms.Label();
            this.textBoxCharacterMapFilename = new System.Windows.Forms.TextBox();
            this.labelFontHeight = new System.Windows.Forms.Label();
            this.numericUpDownFontHeight = new System.Windows.Forms.NumericUpDown();
            this.labelFontColor = new System.Windows.Forms.Label();
            this.textBoxFontColor = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTextFilePollMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPixelsPerSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrailingPixels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFontHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(29, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(140, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(230, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // labelImageFilename
            // 
            this.labelImageFilename.AutoSize = true;
            this.labelImageFilename.Location = new System.Drawing.Point(12, 41);
            this.labelImageFilename.Name = "labelImageFilename";
            this.labelImageFilename.Size = new System.Drawing.Size(65, 13);
            this.labelImageFilename.TabIndex = 2;
            this.labelImageFilename.Text = "Image file";
            // 
            // textBoxImageFilename
            // 
            this.textBoxImageFilename.Location = new System.Drawing.Point(140, 38);
            this.textBoxImageFilename.Name = "textBoxImageFilename";
            this.textBoxImageFilename.Size = new System.Drawing.Size(230, 20);
            this.textBoxImageFilename.TabIndex = 3;
            // 
            // labelTextFilename
            // 
            this.labelTextFilename.AutoSize = true;
            this.labelTextFilename.Location = new System.Drawing.Point(12, 67);
            this.labelTextFilename.Name = "labelTextFilename";
            this.labelTextFilename.Size = new System.Drawing.Size(59, 13);
            this.labelTextFilename.TabIndex = 4;
            this.labelTextFilename.Text = "Text file";
            // 
            // textBoxTextFilename
            // 
            this.textBoxTextFilename.Location = new System.Drawing.Point(140, 64);
            this.textBoxTextFilename.Name = "textBoxTextFilename";
            this.textBoxTextFilename.Size = new System.Drawing.Size(230, 20);
            this.textBoxTextFilename.TabIndex = 5;
            // 
            // labelTextFilePollMS
            // 
            this.labelTextFilePollMS.AutoSize = true;
            this.labelTextFilePollMS.Location = new System.Drawing.Point(12, 93);
            this.labelTextFilePollMS.Name = "labelTextFilePollMS";
            this.labelTextFilePollMS.Size = new System.Drawing.Size(119, 13);
            this.labelTextFilePollMS.TabIndex = 6;
            this.labelTextFilePollMS.Text = "Text file poll (ms)";
            // 
            // numericUpDownTextFilePollMS
            // 
            this.numericUpDownTextFilePollMS.Location = new System.Drawing.Point(140, 90);
            this.numericUpDownTextFilePollMS.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numericUpDownTextFilePollMS.Name = "numericUpDownTextFilePollMS";
            this.numericUpDownTextFilePollMS.Size = new System.Drawing.Size(230, 20);
            this.numericUpDownTextFilePollMS.TabIndex = 7;
            // 
            // labelText
            // 
            this.labelText.AutoSize = true;
            this.labelText.Location = new System.Drawing.Point(12, 119);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(29, 13);
            this.labelText.TabIndex = 8;
            this.labelText.Text = "Text";
            // 
            // textBoxText
            // 
            this.textBoxText.Location = new System.Drawing.Point(140, 116);
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.Size = new System.Drawing.Size(230, 20);
            this.textBoxText.TabIndex = 9;
            // 
            // labelPixelsPerSecond
            // 
            this.labelPixelsPerSecond.AutoSize = true;
            this.labelPixelsPerSecond.Location = new System.Drawing.Point(12, 145);
            this.labelPixelsPerSecond.Name = "labelPixelsPerSecond";
            this.labelPixelsPerSecond.Size = new System.Drawing.Size(107, 13);
            this.labelPixelsPerSecond.TabIndex = 10;
            this.labelPixelsPerSecond.Text = "Pixels per second";
            // 
            // numericUpDownPixelsPerSecond
            // 
            this.numericUpDownPixelsPerSecond.DecimalPlaces = 2;
            this.numericUpDownPixelsPerSecond.Location = new System.Drawing.Point(140, 142);
            this.numericUpDownPixelsPerSecond.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numericUpDownPixelsPerSecond.Name = "numericUpDownPixelsPerSecond";
            this.numericUpDownPixelsPerSecond.Size = new System.Drawing.Size(230, 20);
            this.numericUpDownPixelsPerSecond.TabIndex = 11;
            // 
            // labelTrailingPixels
            // 
            this.labelTrailingPixels.AutoSize = true;
            this.labelTrailingPixels.Location = new System.Drawing.Point(12, 171);
            this.labelTrailingPixels.Name = "labelTrailingPixels";
            this.labelTrailingPixels.Size = new System.Drawing.Size(95, 13);
            this.labelTrailingPixels.TabIndex = 12;
            this.labelTrailingPixels.Text = "Trailing pixels";
            // 
            // numericUpDownTrailingPixels
            // 
            this.numericUpDownTrailingPixels.Location = new System.Drawing.Point(140, 168);
            this.numericUpDownTrailingPixels.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numericUpDownTrailingPixels.Name = "numericUpDownTrailingPixels";
            this.numericUpDownTrailingPixels.Size = new System.Drawing.Size(230, 20);
            this.numericUpDownTrailingPixels.TabIndex = 13;
            // 
            // labelFontName
            // 
            this.labelFontName.AutoSize = true;
            this.labelFontName.Location = new System.Drawing.Point(12, 197);
            this.labelFontName.Name = "labelFontName";
            this.labelFontName.Size = new System.Drawing.Size(29, 13);
            this.labelFontName.TabIndex = 14;
            this.labelFontName.Text = "Font";
            // 
            // comboBoxFontName
            // 
            this.comboBoxFontName.FormattingEnabled = true;
            this.comboBoxFontName.Location = new System.Drawing.Point(140, 194);
            this.comboBoxFontName.Name = "comboBoxFontName";
            this.comboBoxFontName.Size = new System.Drawing.Size(230, 21);
            this.comboBoxFontName.TabIndex = 15;
            this.comboBoxFontName.SelectedIndexChanged += new System.EventHandler(this.comboBoxFontName_SelectedIndexChanged);
            // 
            // labelFontFilename
            // 
            this.labelFontFilename.AutoSize = true;
            this.labelFontFilename.Location = new System.Drawing.Point(12, 223);
            this.labelFontFilename.Name = "labelFontFilename";
            this.labelFontFilename.Size = new System.Drawing.Size(59, 13);
            this.labelFontFilename.TabIndex = 16;
            this.labelFontFilename.Text = "Font file";
            // 
            // textBoxFontFilename
            // 
            this.textBoxFontFilename.Location = new System.Drawing.Point(140, 220);
            this.textBoxFontFilename.Name = "textBoxFontFilename";
            this.textBoxFontFilename.Size = new System.Drawing.Size(230, 20);
            this.textBoxFontFilename.TabIndex = 17;
            // 
            // labelCharacterMapFilename
            // 
            this.labelCharacterMapFilename.AutoSize = true;
            this.labelCharacterMapFilename.Location = new System.Drawing.Point(12, 249);
            this.labelCharacterMapFilename.Name = "labelCharacterMapFilename";
            this.labelCharacterMapFilename.Size = new System.Drawing.Size(113, 13);
            this.labelCharacterMapFilename.TabIndex = 18;
            this.labelCharacterMapFilename.Text = "Character map file";
            // 
            // textBoxCharacterMapFilename
            // 
            this.textBoxCharacterMapFilename.Location = new System.Drawing.Point(140, 246);
            this.textBoxCharacterMapFilename.Name = "textBoxCharacterMapFilename";
            this.textBoxCharacterMapFilename.Size = new System.Drawing.Size(230, 20);
            this.textBoxCharacterMapFilename.TabIndex = 19;
            // 
            // labelFontHeight
            // 
            this.labelFontHeight.AutoSize = true;
            this.labelFontHeight.Location = new System.Drawing.Point(12, 275);
            this.labelFontHeight.Name = "labelFontHeight";
            this.labelFontHeight.Size = new System.Drawing.Size(71, 13);
            this.labelFontHeight.TabIndex = 20;
            this.labelFontHeight.Text = "Font height";
            // 
            // numericUpDownFontHeight
            // 
            this.numericUpDownFontHeight.Location = new System.Drawing.Point(140, 272);
            this.numericUpDownFontHeight.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numericUpDownFontHeight.Name = "numericUpDownFontHeight";
            this.numericUpDownFontHeight.Size = new System.Drawing.Size(230, 20);
            this.numericUpDownFontHeight.TabIndex = 21;
            // 
            // labelFontColor
            // 
            this.labelFontColor.AutoSize = true;
            this.labelFontColor.Location = new System.Drawing.Point(12, 301);
            this.labelFontColor.Name = "labelFontColor";
            this.labelFontColor.Size = new System.Drawing.Size(119, 13);
            this.labelFontColor.TabIndex = 22;
            this.labelFontColor.Text = "Font color AARRGGBB";
            // 
            // textBoxFontColor
            // 
            this.textBoxFontColor.Location = new System.Drawing.Point(140, 298);
            this.textBoxFontColor.Name = "textBoxFontColor";
            this.textBoxFontColor.Size = new System.Drawing.Size(230, 20);
            this.textBoxFontColor.TabIndex = 23;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(214, 332);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 24;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(295, 332);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 25;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // MarqueeEdit
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(382, 367);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxFontColor);
            this.Controls.Add(this.labelFontColor);
            this.Controls.Add(this.numericUpDownFontHeight);
            this.Controls.Add(this.labelFontHeight);
            this.Controls.Add(this.textBoxCharacterMapFilename);
            this.Controls.Add(this.labelCharacterMapFilename);
            this.Controls.Add(this.textBoxFontFilename);
            this.Controls.Add(this.labelFontFilename);
            this.Controls.Add(this.comboBoxFontName);
            this.Controls.Add(this.labelFontName);
            this.Controls.Add(this.numericUpDownTrailingPixels);
            this.Controls.Add(this.labelTrailingPixels);
            this.Controls.Add(this.numericUpDownPixelsPerSecond);
            this.Controls.Add(this.labelPixelsPerSecond);
            this.Controls.Add(this.textBoxText);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.numericUpDownTextFilePollMS);
            this.Controls.Add(this.labelTextFilePollMS);
            this.Controls.Add(this.textBoxTextFilename);
            this.Controls.Add(this.labelTextFilename);
            this.Controls.Add(this.textBoxImageFilename);
            this.Controls.Add(this.labelImageFilename);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MarqueeEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Marquee";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTextFilePollMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPixelsPerSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrailingPixels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFontHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelImageFilename;
        private System.Windows.Forms.TextBox textBoxImageFilename;
        private System.Windows.Forms.Label labelTextFilename;
        private System.Windows.Forms.TextBox textBoxTextFilename;
        private System.Windows.Forms.Label labelTextFilePollMS;
        private System.Windows.Forms.NumericUpDown numericUpDownTextFilePollMS;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.TextBox textBoxText;
        private System.Windows.Forms.Label labelPixelsPerSecond;
        private System.Windows.Forms.NumericUpDown numericUpDownPixelsPerSecond;
        private System.Windows.Forms.Label labelTrailingPixels;
        private System.Windows.Forms.NumericUpDown numericUpDownTrailingPixels;
        private System.Windows.Forms.Label labelFontName;
        private System.Windows.Forms.ComboBox comboBoxFontName;
        private System.Windows.Forms.Label labelFontFilename;
        private System.Windows.Forms.TextBox textBoxFontFilename;
        private System.Windows.Forms.Label labelCharacterMapFilename;
        private System.Windows.Forms.TextBox textBoxCharacterMapFilename;
        private System.Windows.Forms.Label labelFontHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownFontHeight;
        private System.Windows.Forms.Label labelFontColor;
        private System.Windows.Forms.TextBox textBoxFontColor;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
