namespace ISXTwitchSceneEditor
{
    partial class AnimationEdit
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
            this.labelAnimationName = new System.Windows.Forms.Label();
            this.comboBoxAnimationName = new System.Windows.Forms.ComboBox();
            this.labelAnimationFilename = new System.Windows.Forms.Label();
            this.textBoxAnimationFilename = new System.Windows.Forms.TextBox();
            this.labelReplayDelay = new System.Windows.Forms.Label();
            this.numericUpDownReplayDelay = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReplayDelay)).BeginInit();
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
            // labelAnimationName
            // 
            this.labelAnimationName.AutoSize = true;
            this.labelAnimationName.Location = new System.Drawing.Point(12, 41);
            this.labelAnimationName.Name = "labelAnimationName";
            this.labelAnimationName.Size = new System.Drawing.Size(59, 13);
            this.labelAnimationName.TabIndex = 2;
            this.labelAnimationName.Text = "Animation";
            // 
            // comboBoxAnimationName
            // 
            this.comboBoxAnimationName.FormattingEnabled = true;
            this.comboBoxAnimationName.Location = new System.Drawing.Point(140, 38);
            this.comboBoxAnimationName.Name = "comboBoxAnimationName";
            this.comboBoxAnimationName.Size = new System.Drawing.Size(230, 21);
            this.comboBoxAnimationName.TabIndex = 3;
            this.comboBoxAnimationName.SelectedIndexChanged += new System.EventHandler(this.comboBoxAnimationName_SelectedIndexChanged);
            // 
            // labelAnimationFilename
            // 
            this.labelAnimationFilename.AutoSize = true;
            this.labelAnimationFilename.Location = new System.Drawing.Point(12, 67);
            this.labelAnimationFilename.Name = "labelAnimationFilename";
            this.labelAnimationFilename.Size = new System.Drawing.Size(89, 13);
            this.labelAnimationFilename.TabIndex = 4;
            this.labelAnimationFilename.Text = "Animation file";
            // 
            // textBoxAnimationFilename
            // 
            this.textBoxAnimationFilename.Location = new System.Drawing.Point(140, 64);
            this.textBoxAnimationFilename.Name = "textBoxAnimationFilename";
            this.textBoxAnimationFilename.Size = new System.Drawing.Size(230, 20);
            this.textBoxAnimationFilename.TabIndex = 5;
            // 
            // labelReplayDelay
            // 
            this.labelReplayDelay.AutoSize = true;
            this.labelReplayDelay.Location = new System.Drawing.Point(12, 93);
            this.labelReplayDelay.Name = "labelReplayDelay";
            this.labelReplayDelay.Size = new System.Drawing.Size(77, 13);
            this.labelReplayDelay.TabIndex = 6;
            this.labelReplayDelay.Text = "Replay delay";
            // 
            // numericUpDownReplayDelay
            // 
            this.numericUpDownReplayDelay.Location = new System.Drawing.Point(140, 90);
            this.numericUpDownReplayDelay.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numericUpDownReplayDelay.Name = "numericUpDownReplayDelay";
            this.numericUpDownReplayDelay.Size = new System.Drawing.Size(230, 20);
            this.numericUpDownReplayDelay.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(214, 124);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(295, 124);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // AnimationEdit
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(382, 159);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.numericUpDownReplayDelay);
            this.Controls.Add(this.labelReplayDelay);
            this.Controls.Add(this.textBoxAnimationFilename);
            this.Controls.Add(this.labelAnimationFilename);
            this.Controls.Add(this.comboBoxAnimationName);
            this.Controls.Add(this.labelAnimationName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnimationEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Animation";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReplayDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelAnimationName;
        private System.Windows.Forms.ComboBox comboBoxAnimationName;
        private System.Windows.Forms.Label labelAnimationFilename;
        private System.Windows.Forms.TextBox textBoxAnimationFilename;
        private System.Windows.Forms.Label labelReplayDelay;
        private System.Windows.Forms.NumericUpDown numericUpDownReplayDelay;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
