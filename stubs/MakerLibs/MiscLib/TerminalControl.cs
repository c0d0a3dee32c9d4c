// Stand-in for the maker's MiscLib (not available from any registry): written from its callers in BXconfig.
using System.Drawing;
using System.Windows.Forms;

namespace MiscLib.Terminal
{
    public delegate void Delegate_TerminalMessage(Color CC, string MM);

    /// <summary>
    /// A read-only log view: each RowInsert appends coloured text and scrolls to it.
    /// </summary>
    public partial class TerminalControl : UserControl
    {
        public TerminalControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Kept for the caller; nothing is written there.
        /// </summary>
        public string LogsPath { get; set; }

        public bool SendItems { get; set; }

        public void RowInsert(Color CC, string MM)
        {
            Rtb_Terminal.SelectionStart = Rtb_Terminal.TextLength;
            Rtb_Terminal.SelectionLength = 0;
            Rtb_Terminal.SelectionColor = CC;
            Rtb_Terminal.AppendText(MM);
            Rtb_Terminal.SelectionStart = Rtb_Terminal.TextLength;
            Rtb_Terminal.ScrollToCaret();
        }
    }
}
