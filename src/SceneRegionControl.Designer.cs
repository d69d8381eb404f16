namespace ISXTwitchSceneEditor
{
    namespace Visualization
    {
        partial class SceneRegionControl
        {
            /// <summary> 
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;
            private System.Windows.Forms.Button buttonRegion;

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

            #region Component Designer generated code

            /// <summary> 
            /// Required method for Designer support - do not modify 
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.buttonRegion = new System.Windows.Forms.Button();
                this.SuspendLayout();
                // 
                // buttonRegion
                // 
                this.buttonRegion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right));
                this.buttonRegion.BackColor = System.Drawing.Color.ForestGreen;
                this.buttonRegion.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
                this.buttonRegion.FlatAppearance.BorderSize = 3;
                this.buttonRegion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
                this.buttonRegion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Olive;
                this.buttonRegion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.buttonRegion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.buttonRegion.ForeColor = System.Drawing.Color.White;
                this.buttonRegion.Location = new System.Drawing.Point(0, 0);
                this.buttonRegion.Name = "buttonRegion";
                this.buttonRegion.Size = new System.Drawing.Size(150, 150);
                this.buttonRegion.TabIndex = 1;
                this.buttonRegion.Text = "Widget";
                this.buttonRegion.UseVisualStyleBackColor = false;
                // 
                // SceneRegionControl
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.buttonRegion);
                this.Name = "SceneRegionControl";
                this.ResumeLayout(false);

            }

            #endregion
        }
    }
}
