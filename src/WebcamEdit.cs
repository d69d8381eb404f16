/*
 * Dialog that copies a webcam widget's name, device name and size into its controls when it is
 * built. It writes them back only in the OK click handler, so Cancel leaves the widget as it was.
 */
using System;
using System.Windows.Forms;

namespace ISXTwitchSceneEditor
{
    /// <summary>
    /// Edits a webcam widget; the fields are written back only on OK.
    /// </summary>
    public partial class WebcamEdit : Form
    {
        private WebcamWidget widget;

        public WebcamEdit(WebcamWidget widget)
        {
            InitializeComponent();
            this.widget = widget;
            textBoxName.Text = widget.Name;
            textBoxWebcamName.Text = widget.WebcamName;
            // The NumericUpDown Value setter throws if the number is outside Minimum..Maximum. The
            // designer sets Maximum to int.MaxValue and leaves Minimum at its default of 0.
            numericUpDownWebcamWidth.Value = widget.WebcamWidth;
            numericUpDownWebcamHeight.Value = widget.WebcamHeight;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            widget.Name = textBoxName.Text;
            widget.WebcamName = textBoxWebcamName.Text;
            // The cast cannot overflow because the control's Maximum is int.MaxValue.
            widget.WebcamWidth = (int)numericUpDownWebcamWidth.Value;
            widget.WebcamHeight = (int)numericUpDownWebcamHeight.Value;
        }
    }
}
