using System;
using System.Windows.Forms;

namespace ISXTwitchSceneEditor
{
    /// <summary>
    /// Edits an image widget; the fields are written back only on OK.
    /// </summary>
    public partial class ImageEdit : Form
    {
        private ImageWidget widget;

        public ImageEdit(ImageWidget widget)
        {
            InitializeComponent();
            this.widget = widget;
            textBoxName.Text = widget.Name;
            textBoxImageFilename.Text = widget.ImageFilename;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            widget.Name = textBoxName.Text;
            widget.ImageFilename = textBoxImageFilename.Text;
        }
    }
}
