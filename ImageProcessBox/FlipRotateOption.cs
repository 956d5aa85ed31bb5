using System.Windows.Forms;

namespace ImageProcessBox
{
    /// <summary>
    /// Asks for one of a horizontal flip, a vertical flip or a rotation, with the rotation's angle
    /// in degrees from 0 to 90.
    /// </summary>
    public partial class FlipRotateOption : Form
    {
        public FlipRotateOption()
        {
            InitializeComponent();
        }

        public bool FlipHorizontal
        {
            get { return flipHorizontalRadioButton.Checked; }
        }

        public bool FlipVertical
        {
            get { return flipVerticalRadioButton.Checked; }
        }

        public bool Rotate
        {
            get { return rotateRadioButton.Checked; }
        }

        public int Angle
        {
            get { return (int)angleNumericUpDown.Value; }
        }
    }
}
