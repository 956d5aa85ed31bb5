using System.Windows.Forms;

namespace ImageProcessBox
{
    /// <summary>
    /// Asks for a stretch in percent (100 leaves a side as it is) and a skew in degrees (0 is
    /// none) in each direction.
    /// </summary>
    public partial class StretchSkewOption : Form
    {
        public StretchSkewOption()
        {
            InitializeComponent();
        }

        public int StretchHorazontal
        {
            get { return (int)stretchHorazontalNumericUpDown.Value; }
        }

        public int StretchVertical
        {
            get { return (int)stretchVerticalNumericUpDown.Value; }
        }

        public int SkewHorazontal
        {
            get { return (int)skewHorazontalNumericUpDown.Value; }
        }

        public int SkewVertical
        {
            get { return (int)skewVerticalNumericUpDown.Value; }
        }
    }
}
