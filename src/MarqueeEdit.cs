/*
 * Shows a marquee widget's fields in the dialog, lets the font name be typed or picked from
 * Program.Fonts, and writes every field back to the widget when OK is clicked. The constructor
 * fills the font list before loading values, so a stored font name can match an entry. Picking an
 * entry overwrites the two font file boxes from Program.Fonts. Cancel changes nothing, because
 * only the OK handler touches the widget or Program.Fonts.
 */
using System;
using System.Windows.Forms;

namespace ISXTwitchSceneEditor
{
    /// <summary>
    /// Edits a marquee widget. The font is picked from Program.Fonts or named anew; on OK the
    /// fields are written back and the named font is added or replaced.
    /// </summary>
    public partial class MarqueeEdit : Form
    {
        private MarqueeWidget widget;

        public MarqueeEdit(MarqueeWidget widget)
        {
            InitializeComponent();
            this.widget = widget;
            foreach (var name in Program.Fonts.Keys)
                comboBoxFontName.Items.Add(name);
            textBoxName.Text = widget.Name;
            textBoxImageFilename.Text = widget.ImageFilename;
            textBoxTextFilename.Text = widget.TextFilename;
            // Each NumericUpDown throws if given a value outside its range, which here runs from
            // the default minimum of zero up to int.MaxValue.
            numericUpDownTextFilePollMS.Value = widget.TextFilePollMS;
            textBoxText.Text = widget.Text;
            numericUpDownPixelsPerSecond.Value = (decimal)widget.PixelsPerSecond;
            numericUpDownTrailingPixels.Value = widget.TrailingPixels;
            // If this text matches a list entry and selects it, the selection handler fills the
            // font file boxes from Program.Fonts; the next two lines run afterwards so the
            // widget's own filenames are what is shown.
            comboBoxFontName.Text = widget.FontName;
            textBoxFontFilename.Text = widget.FontFilename;
            textBoxCharacterMapFilename.Text = widget.CharacterMapFilename;
            numericUpDownFontHeight.Value = widget.FontHeight;
            textBoxFontColor.Text = widget.FontColor.Hex;
        }

        private void comboBoxFontName_SelectedIndexChanged(object sender, EventArgs e)
        {
            var font = Program.Fonts[(string)comboBoxFontName.SelectedItem];
            textBoxFontFilename.Text = font.Filename;
            textBoxCharacterMapFilename.Text = font.CharacterMapFilename;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            widget.Name = textBoxName.Text;
            widget.ImageFilename = textBoxImageFilename.Text;
            widget.TextFilename = textBoxTextFilename.Text;
            widget.TextFilePollMS = (int)numericUpDownTextFilePollMS.Value;
            widget.Text = textBoxText.Text;
            widget.PixelsPerSecond = (float)numericUpDownPixelsPerSecond.Value;
            widget.TrailingPixels = (int)numericUpDownTrailingPixels.Value;
            widget.FontName = comboBoxFontName.Text;
            widget.FontFilename = textBoxFontFilename.Text;
            widget.CharacterMapFilename = textBoxCharacterMapFilename.Text;
            widget.FontHeight = (int)numericUpDownFontHeight.Value;
            widget.FontColor = new ARGBColor(textBoxFontColor.Text);
            // Like scenes, a font without a name is not kept.
            if (!String.IsNullOrEmpty(widget.FontName))
                Program.Fonts[widget.FontName] = new ISXTwitchFont { Name = widget.FontName, Filename = widget.FontFilename, CharacterMapFilename = widget.CharacterMapFilename };
        }
    }
}
