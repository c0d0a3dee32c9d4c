using System.Drawing;
using System.Windows.Forms;

namespace BXconfig.Controls
{
    /// <summary>
    /// One input lamp of the Monitor tab: lit while its input is on, dark while it is off.
    /// </summary>
    public partial class InputControl : UserControl
    {
        private bool _Value;

        public InputControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Input number, shown as the lamp's label, e.g. "IN5".
        /// </summary>
        public int Channel
        {
            set { Lbl_Channel.Text = "IN" + value.ToString(); }
        }

        public bool Value
        {
            get { return _Value; }
            set
            {
                if (_Value != value)
                {
                    _Value = value;
                    Pic_Input.Invalidate();
                }
            }
        }

        private void Pic_Input_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            int d = System.Math.Min(Pic_Input.Width, Pic_Input.Height) - 4;
            int x = (Pic_Input.Width - d) / 2;
            g.FillEllipse(_Value ? Brushes.LightGreen : Brushes.DarkGreen, x, 2, d, d);
            using (Pen shp = new Pen(Color.DimGray, 2.0f))
            {
                g.DrawEllipse(shp, x, 2, d, d);
            }
        }
    }
}
