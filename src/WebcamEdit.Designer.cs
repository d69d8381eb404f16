namespace ISXTwitchSceneEditor
{
    partial class WebcamEdit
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
            this.labelWebcamName = new System.Windows.Forms.Label();
            this.textBoxWebcamName = new System.Windows.Forms.TextBox();
            this.labelWebcamWidth = new System.Windows.Forms.Label();
            this.numericUpDownWebcamWidth = new System.Windows.Forms.NumericUpDown();
            this.labelWebcamHeight = new System.Windows.Forms.Label();
            this.numericUpDownWebcamHeight = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWebcamWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWebcamHeight)).BeginInit();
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
            // labelWebcamName
            // 
            this.labelWebcamName.AutoSize = true;
            this.labelWebcamName.Location = new System.Drawing.Point(12, 41);
            this.labelWebcamName.Name = "labelWebcamName";
            this.labelWebcamName.Size = new System.Drawing.Size(41, 13);
            this.labelWebcamName.TabIndex = 2;
            this.labelWebcamName.Text = "Webcam";
            // 
            // textBoxWebcamName
            // 
            this.textBoxWebcamName.Location = new System.Drawing.Point(140, 38);
            this.textBoxWebcamName.Name = "textBoxWebcamName";
            this.textBoxWebcamName.Size = new System.Drawing.Size(230, 20);
            this.textBoxWebcamName.TabIndex = 3;
            // 
            // labelWebcamWidth
            // 
            this.labelWebcamWidth.AutoSize = true;
            this.labelWebcamWidth.Location = new System.Drawing.Point(12, 67);
            this.labelWebcamWidth.Name = "labelWebcamWidth";
            this.labelWebcamWidth.Size = new System.Drawing.Size(35, 13);
            this.labelWebcamWidth.TabIndex = 4;
            this.labelWebcamWidth.Text = "Width";
            // 
            // numericUpDownWebcamWidth
            // 
            this.numericUpDownWebcamWidth.Location = new System.Drawing.Point(140, 64);
            this.numericUpDownWebcamWidth.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numericUpDownWebcamWidth.Name = "numericUpDownWebcamWidth";
            this.numericUpDownWebcamWidth.Size = new System.Drawing.Size(230, 20);
            this.numericUpDownWebcamWidth.TabIndex = 5;
            // 
            // labelWebcamHeight
            // 
            this.labelWebcamHeight.AutoSize = true;
            this.labelWebcamHeight.Location = new System.Drawing.Point(12, 93);
            this.labelWebcamHeight.Name = "labelWebcamHeight";
            this.labelWebcamHeight.Size = new System.Drawing.Size(41, 13);
            this.labelWebcamHeight.TabIndex = 6;
            this.labelWebcamHeight.Text = "Height";
            // 
            // numericUpDownWebcamHeight
            // 
            this.numericUpDownWebcamHeight.Location = new System.Drawing.Point(140, 90);
            this.numericUpDownWebcamHeight.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numericUpDownWebcamHeight.Name = "numericUpDownWebcamHeight";
            this.numericUpDownWebcamHeight.Size = new System.Drawing.Size(230, 20);
            this.numericUpDownWebcamHeight.TabIndex = 7;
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
            // WebcamEdit
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(382, 159);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.numericUpDownWebcamHeight);
            this.Controls.Add(this.labelWebcamHeight);
            this.Controls.Add(this.numericUpDownWebcamWidth);
            this.Controls.Add(this.labelWebcamWidth);
            this.Controls.Add(this.textBoxWebcamName);
            this.Controls.Add(this.labelWebcamName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebcamEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Webcam";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWebcamWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWebcamHeight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelWebcamName;
        private System.Windows.Forms.TextBox textBoxWebcamName;
        private System.Windows.Forms.Label labelWebcamWidth;
        private System.Windows.Forms.NumericUpDown numericUpDownWebcamWidth;
        private System.Windows.Forms.Label labelWebcamHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownWebcamHeight;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
