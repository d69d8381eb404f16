namespace ISXTwitchSceneEditor
{
    partial class Form1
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
            this.listBoxScenes = new System.Windows.Forms.ListBox();
            this.textBoxSceneName = new System.Windows.Forms.TextBox();
            this.buttonNewScene = new System.Windows.Forms.Button();
            this.listBoxWidgets = new System.Windows.Forms.ListBox();
            this.buttonAddImage = new System.Windows.Forms.Button();
            this.buttonAddAnimation = new System.Windows.Forms.Button();
            this.buttonAddMarquee = new System.Windows.Forms.Button();
            this.buttonAddWebcam = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonSaveToInnerSpace = new System.Windows.Forms.Button();
            this.checkBoxSnapToEdges = new System.Windows.Forms.CheckBox();
            this.sceneView = new ISXTwitchSceneEditor.Visualization.SceneView();
            this.SuspendLayout();
            // 
            // listBoxScenes
            // 
            this.listBoxScenes.FormattingEnabled = true;
            this.listBoxScenes.Location = new System.Drawing.Point(12, 12);
            this.listBoxScenes.Name = "listBoxScenes";
            this.listBoxScenes.Size = new System.Drawing.Size(200, 212);
            this.listBoxScenes.TabIndex = 0;
            this.listBoxScenes.SelectedIndexChanged += new System.EventHandler(this.listBoxScenes_SelectedIndexChanged);
            // 
            // textBoxSceneName
            // 
            this.textBoxSceneName.Location = new System.Drawing.Point(12, 230);
            this.textBoxSceneName.Name = "textBoxSceneName";
            this.textBoxSceneName.Size = new System.Drawing.Size(120, 20);
            this.textBoxSceneName.TabIndex = 1;
            // 
            // buttonNewScene
            // 
            this.buttonNewScene.Location = new System.Drawing.Point(138, 228);
            this.buttonNewScene.Name = "buttonNewScene";
            this.buttonNewScene.Size = new System.Drawing.Size(74, 23);
            this.buttonNewScene.TabIndex = 2;
            this.buttonNewScene.Text = "New scene";
            this.buttonNewScene.UseVisualStyleBackColor = true;
            this.buttonNewScene.Click += new System.EventHandler(this.buttonNewScene_Click);
            // 
            // listBoxWidgets
            // 
            this.listBoxWidgets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxWidgets.FormattingEnabled = true;
            this.listBoxWidgets.Location = new System.Drawing.Point(218, 12);
            this.listBoxWidgets.Name = "listBoxWidgets";
            this.listBoxWidgets.Size = new System.Drawing.Size(540, 212);
            this.listBoxWidgets.TabIndex = 3;
            this.listBoxWidgets.DoubleClick += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonAddImage
            // 
            this.buttonAddImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddImage.Location = new System.Drawing.Point(764, 12);
            this.buttonAddImage.Name = "buttonAddImage";
            this.buttonAddImage.Size = new System.Drawing.Size(96, 23);
            this.buttonAddImage.TabIndex = 4;
            this.buttonAddImage.Text = "Add image";
            this.buttonAddImage.UseVisualStyleBackColor = true;
            this.buttonAddImage.Click += new System.EventHandler(this.buttonAddImage_Click);
            // 
            // buttonAddAnimation
            // 
            this.buttonAddAnimation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddAnimation.Location = new System.Drawing.Point(764, 41);
            this.buttonAddAnimation.Name = "buttonAddAnimation";
            this.buttonAddAnimation.Size = new System.Drawing.Size(96, 23);
            this.buttonAddAnimation.TabIndex = 5;
            this.buttonAddAnimation.Text = "Add animation";
            this.buttonAddAnimation.UseVisualStyleBackColor = true;
            this.buttonAddAnimation.Click += new System.EventHandler(this.buttonAddAnimation_Click);
            // 
            // buttonAddMarquee
            // 
            this.buttonAddMarquee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddMarquee.Location = new System.Drawing.Point(764, 70);
            this.buttonAddMarquee.Name = "buttonAddMarquee";
            this.buttonAddMarquee.Size = new System.Drawing.Size(96, 23);
            this.buttonAddMarquee.TabIndex = 6;
            this.buttonAddMarquee.Text = "Add marquee";
            this.buttonAddMarquee.UseVisualStyleBackColor = true;
            this.buttonAddMarquee.Click += new System.EventHandler(this.buttonAddMarquee_Click);
            // 
            // buttonAddWebcam
            // 
            this.buttonAddWebcam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddWebcam.Location = new System.Drawing.Point(764, 99);
            this.buttonAddWebcam.Name = "buttonAddWebcam";
            this.buttonAddWebcam.Size = new System.Drawing.Size(96, 23);
            this.buttonAddWebcam.TabIndex = 7;
            this.buttonAddWebcam.Text = "Add webcam";
            this.buttonAddWebcam.UseVisualStyleBackColor = true;
            this.buttonAddWebcam.Click += new System.EventHandler(this.buttonAddWebcam_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(764, 128);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(96, 23);
            this.buttonEdit.TabIndex = 8;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonSaveToInnerSpace
            // 
            this.buttonSaveToInnerSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveToInnerSpace.Location = new System.Drawing.Point(764, 188);
            this.buttonSaveToInnerSpace.Name = "buttonSaveToInnerSpace";
            this.buttonSaveToInnerSpace.Size = new System.Drawing.Size(96, 36);
            this.buttonSaveToInnerSpace.TabIndex = 9;
            this.buttonSaveToInnerSpace.Text = "Save to Inner Space";
            this.buttonSaveToInnerSpace.UseVisualStyleBackColor = true;
            this.buttonSaveToInnerSpace.Click += new System.EventHandler(this.buttonSaveToInnerSpace_Click);
            // 
            // checkBoxSnapToEdges
            // 
            this.checkBoxSnapToEdges.AutoSize = true;
            this.checkBoxSnapToEdges.Checked = true;
            this.checkBoxSnapToEdges.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSnapToEdges.Location = new System.Drawing.Point(218, 232);
            this.checkBoxSnapToEdges.Name = "checkBoxSnapToEdges";
            this.checkBoxSnapToEdges.Size = new System.Drawing.Size(92, 17);
            this.checkBoxSnapToEdges.TabIndex = 10;
            this.checkBoxSnapToEdges.Text = "Snap to edges";
            this.checkBoxSnapToEdges.UseVisualStyleBackColor = true;
            this.checkBoxSnapToEdges.CheckedChanged += new System.EventHandler(this.checkBoxSnapToEdges_CheckedChanged);
            // 
            // sceneView
            // 
            this.sceneView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sceneView.Location = new System.Drawing.Point(12, 258);
            this.sceneView.Name = "sceneView";
            this.sceneView.Size = new System.Drawing.Size(848, 477);
            this.sceneView.TabIndex = 11;
            this.sceneView.RegionDropped += new System.EventHandler(this.sceneView_RegionDropped);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 747);
            this.Controls.Add(this.sceneView);
            this.Controls.Add(this.checkBoxSnapToEdges);
            this.Controls.Add(this.buttonSaveToInnerSpace);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAddWebcam);
            this.Controls.Add(this.buttonAddMarquee);
            this.Controls.Add(this.buttonAddAnimation);
            this.Controls.Add(this.buttonAddImage);
            this.Controls.Add(this.listBoxWidgets);
            this.Controls.Add(this.buttonNewScene);
            this.Controls.Add(this.textBoxSceneName);
            this.Controls.Add(this.listBoxScenes);
            this.Name = "Form1";
            this.Text = "ISX Twitch Scene Editor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxScenes;
        private System.Windows.Forms.TextBox textBoxSceneName;
        private System.Windows.Forms.Button buttonNewScene;
        private System.Windows.Forms.ListBox listBoxWidgets;
        private System.Windows.Forms.Button buttonAddImage;
        private System.Windows.Forms.Button buttonAddAnimation;
        private System.Windows.Forms.Button buttonAddMarquee;
        private System.Windows.Forms.Button buttonAddWebcam;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonSaveToInnerSpace;
        private System.Windows.Forms.CheckBox checkBoxSnapToEdges;
        private ISXTwitchSceneEditor.Visualization.SceneView sceneView;
    }
}
