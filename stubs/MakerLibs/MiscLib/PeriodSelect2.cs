// Stand-in for the maker's MiscLib (not available from any registry): written from its callers in BXconfig.
using System;
using System.Windows.Forms;

namespace MiscLib.PeriodSelect
{
    public delegate void PriodSelect_Handler();

    /// <summary>
    /// Raises OnHandler every PeriodValue ms while Auto is checked and the control is enabled.
    /// </summary>
    public partial class PeriodSelect2 : UserControl
    {
        public event PriodSelect_Handler OnHandler;

        public PeriodSelect2()
        {
            InitializeComponent();
            UpdateTimer();
        }

        public bool Auto
        {
            get { return Chb_Auto.Checked; }
            set { Chb_Auto.Checked = value; }
        }

        /// <summary>
        /// Period in milliseconds.
        /// </summary>
        public int PeriodValue
        {
            get { return (int)Nud_Period.Value; }
            set { Nud_Period.Value = value; }
        }

        private void UpdateTimer()
        {
            Tmr_Period.Interval = PeriodValue;
            Tmr_Period.Enabled = Auto && Enabled;
        }

        private void Chb_Auto_CheckedChanged(object sender, EventArgs e)
        {
            UpdateTimer();
        }

        private void Nud_Period_ValueChanged(object sender, EventArgs e)
        {
            UpdateTimer();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateTimer();
        }

        private void Tmr_Period_Tick(object sender, EventArgs e)
        {
            OnHandler?.Invoke();
        }
    }
}
