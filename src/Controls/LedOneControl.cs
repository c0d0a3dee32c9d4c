/*
 * Shows one device LED as a painted circle with a caption and four buttons that send a mode to the
 * device. Setting Mode only stores the value and starts Tmr_Blink. The tick handler then turns the
 * mode into BrushState: steady modes stop the timer, while blink modes re-arm it to alternate
 * shades. It then invalidates Pic_LED so the paint handler draws BrushState. LedBrush is the base
 * colour and must be Green, DarkRed or DarkOrange for the ON and blink modes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace BXconfig.Controls
{
  public partial class LedOneControl : UserControl
  {
    /// <summary>
    /// Device must be assigned before any button is clicked, because each click handler calls this
    /// directly.
    /// </summary>
    private BXdevice Xb;
    /// <summary>
    /// Index sent with every LedMode_Write call; the ID setter also uses it to pick the caption
    /// letter.
    /// </summary>
    private int LedID;

    public Brush LedBrush { get; set; }
    private Brush BrushState { get; set; }
    /// <summary>
    /// Phase flag flipped by LED_Toggle on every blink tick; true selects the brighter shade.
    /// </summary>
    private bool State { get; set; }

    private LedMode _Mode;
    public LedMode Mode
    {
      get { return _Mode; }
      set
      {
        this._Mode = value;
        // Starting the timer defers the colour change to the next tick, which applies the new mode
        // and decides whether the timer keeps running.
        Tmr_Blink.Enabled = true;
      }
    }

    public LedOneControl()
    {
      this.InitializeComponent();

      LedBrush = Brushes.LightGray;
      BrushState = Brushes.LightGray;
    }

    public BXdevice Device
    {
      set { Xb = value; }
    }

    public bool Buttons
    {
      set
      {
        Btn_LedOff.Enabled = value;
        Btn_LedOn.Enabled = value;
        Btn_LedBlink.Enabled = value;
        Btn_LedBlinkFast.Enabled = value;
      }
    }

    public int ID
    {
      set
      {
        LedID = value;
        // Example: value 7 gives 'A' + 7 = 'H' and the caption "Led H BOUT"; values outside 0 to
        // 13 get only the letter.
        string id = String.Format("Led {0}", (char)('A' + value));
        if (value == 0) id = id + " BIN0";
        if (value == 1) id = id + " BIN1";
        if (value == 2) id = id + " BIN2";
        if (value == 3) id = id + " BIN3";
        if (value == 4) id = id + " BIN4";
        if (value == 5) id = id + " BIN5";
        if (value == 6) id = id + " PWR";
        if (value == 7) id = id + " BOUT";
        if (value == 8) id = id + " GSM";
        if (value == 9) id = id + " SENS";
        if (value == 10) id = id + " PRP";
        if (value == 11) id = id + " GLB";
        if (value == 12) id = id + " BIN6";
        if (value == 13) id = id + " BIN7";

        Grb_LedOne.Text = id;
      }
    }

    private void Pic_LED_Paint(object sender, PaintEventArgs e)
    {
      Graphics g = e.Graphics;
      g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

      using (Pen shp = new Pen(Color.DimGray, 2.0f))
      {
        Point a = new Point(0, 0);
        // BrushState is null after an OFF or FLASH tick with a null LedBrush, and then only the
        // outline is drawn.
        if (BrushState != null)
        {
          g.FillEllipse(BrushState, a.X, a.Y, 25, 25);
        }
        // The outline is one pixel larger than the fill so the 2-pixel pen surrounds it; both sit
        // in the top-left corner of the 48x48 picture box.
        g.DrawEllipse(shp, a.X, a.Y, 26, 26);
      }
    }

    private void Tmr_Blink_Tick(object sender, EventArgs e)
    {
      switch (Mode)
      {
        case LedMode.LED_MODE_OFF:
          BrushState = LedBrush;
          Tmr_Blink.Enabled = false;
          break;
        case LedMode.LED_MODE_ON:
          BrushState = LED_On(LedBrush);
          Tmr_Blink.Enabled = false;
          break;
        case LedMode.LED_MODE_BLINK:
          BrushState = LED_Toggle(LedBrush);
          // Each phase lasts 500 ms, so one full light and dark cycle takes one second; fast blink
          // uses 100 ms phases.
          Tmr_Blink.Interval = 500;
          Tmr_Blink.Enabled = true;
          break;
        case LedMode.LED_MODE_BLINK_FAST:
          BrushState = LED_Toggle(LedBrush);
          Tmr_Blink.Interval = 100;
          Tmr_Blink.Enabled = true;
          break;
        // FLASH is shown like OFF, with the base colour and the timer stopped.
        case LedMode.LED_MODE_FLASH:
          BrushState = LedBrush;
          Tmr_Blink.Enabled = false;
          break;
        default:
          // Unknown modes leave BrushState and the timer state untouched.
          Debug.WriteLine("Unsupportet Mode={0}", Mode);
          break;
      }
      Pic_LED.Invalidate();
    }

    private Brush LED_Toggle(Brush LB)
    {
      // State persists across calls, so successive ticks alternate: with Green, a false State
      // becomes true and returns LightGreen, then the next tick returns Green.
      State = !State;
      if (LB == Brushes.Green)
      {
        if (State)
          return Brushes.LightGreen;
        else
          return Brushes.Green;
      }
      else if (LB == Brushes.DarkRed)
      {
        if (State)
          return Brushes.Red;
        else
          return Brushes.DarkRed;
      }
      else if (LB == Brushes.DarkOrange)
      {
        if (State)
          return Brushes.Orange;
        else
          return Brushes.DarkOrange;
      }

      // Any base brush other than the three handled ones, including null, ends here, so blink
      // modes need LedBrush set to one of them.
      throw new NotImplementedException();
    }

    /// <summary>
    /// Follows the same colour rule as LED_Toggle, so any other brush throws.
    /// </summary>
    private Brush LED_On(Brush LB)
    {
      if (LB == Brushes.Green)
      {
        return Brushes.LightGreen;
      }
      else if (LB == Brushes.DarkRed)
      {
        return Brushes.Red;
      }
      else if (LB == Brushes.DarkOrange)
      {
        return Brushes.Orange;
      }

      throw new NotImplementedException(String.Format("LB={0}", LB.ToString()));
    }

    private void Btn_LedOff_Click(object sender, EventArgs e)
    {
      // The mode is shown locally only when LedMode_Write returns false; the cast sends the enum's
      // numeric value.
      if (!Xb.LedMode_Write(LedID, (ushort)LedMode.LED_MODE_OFF)) Mode = LedMode.LED_MODE_OFF;
    }

    private void Btn_LedOn_Click(object sender, EventArgs e)
    {
      if (!Xb.LedMode_Write(LedID, (ushort)LedMode.LED_MODE_ON)) Mode = LedMode.LED_MODE_ON;
    }

    private void Btn_LedBlink_Click(object sender, EventArgs e)
    {
      if (!Xb.LedMode_Write(LedID, (ushort)LedMode.LED_MODE_BLINK)) Mode = LedMode.LED_MODE_BLINK;
    }

    private void Btn_LedBlinkFast_Click(object sender, EventArgs e)
    {
      if (!Xb.LedMode_Write(LedID, (ushort)LedMode.LED_MODE_BLINK_FAST)) Mode = LedMode.LED_MODE_BLINK_FAST;
    }
  }
}
