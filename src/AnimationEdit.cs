using System;
using System.Windows.Forms;

namespace ISXTwitchSceneEditor
{
    /// <summary>
    /// Edits an animation widget. The animation is picked from Program.Animations or named anew;
    /// on OK the fields are written back and the named animation is added or replaced.
    /// </summary>
    public partial class AnimationEdit : Form
    {
        private AnimationWidget widget;

        public AnimationEdit(AnimationWidget widget)
        {
            InitializeComponent();
            this.widget = widget;
            foreach (var name in Program.Animations.Keys)
                comboBoxAnimationName.Items.Add(name);
            textBoxName.Text = widget.Name;
            comboBoxAnimationName.Text = widget.AnimationName;
            textBoxAnimationFilename.Text = widget.AnimationFilename;
            numericUpDownReplayDelay.Value = widget.ReplayDelay;
        }

        private void comboBoxAnimationName_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxAnimationFilename.Text = Program.Animations[(string)comboBoxAnimationName.SelectedItem].Filename;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            widget.Name = textBoxName.Text;
            widget.AnimationName = comboBoxAnimationName.Text;
            widget.AnimationFilename = textBoxAnimationFilename.Text;
            widget.ReplayDelay = (int)numericUpDownReplayDelay.Value;
            // Like scenes, an animation without a name is not kept.
            if (!String.IsNullOrEmpty(widget.AnimationName))
                Program.Animations[widget.AnimationName] = new ISXTwitchAnimation { Name = widget.AnimationName, Filename = widget.AnimationFilename };
        }
    }
}
