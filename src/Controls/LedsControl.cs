/*
 * Lays out fourteen LED controls with three bulk buttons and wires them all to one device. The
 * constructor gives each child its index 0 to 13 and a base colour, and Device and Buttons fan out
 * to every child. Read All asks the device for all modes and copies them into the children, while
 * All Off and All On only write to the device. Indices 12 and 13 are read or written only when the
 * device's major version is 3 or more.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BXconfig.Controls
{
  public partial class LedsControl : UserControl
  {
    private BXdevice Xb;

    public LedsControl()
    {
      InitializeComponent();

      LedA.ID = 0;
      LedA.LedBrush = Brushes.Green;

      LedB.ID = 1;
      LedB.LedBrush = Brushes.Green;

      LedC.ID = 2;
      LedC.LedBrush = Brushes.Green;

      LedD.ID = 3;
      LedD.LedBrush = Brushes.Green;

      LedE.ID = 4;
      LedE.LedBrush = Brushes.Green;

      LedF.ID = 5;
      LedF.LedBrush = Brushes.Green;

      LedG.ID = 6;
      LedG.LedBrush = Brushes.Green;
      // LedG and LedL are disabled as whole controls, so their buttons stay unusable even when
      // Buttons is set to true.
      LedG.Enabled = false;

      LedH.ID = 7;
      // Orange and red bases are among the three colours LED_Toggle and LED_On handle; any other
      // colour would make ON and blink throw.
      LedH.LedBrush = Brushes.DarkOrange;

      LedI.ID = 8;
      LedI.LedBrush = Brushes.DarkOrange;

      LedJ.ID = 9;
      LedJ.LedBrush = Brushes.DarkRed;

      LedK.ID = 10;
      LedK.LedBrush = Brushes.DarkRed;

      LedL.ID = 11;
      LedL.LedBrush = Brushes.DarkRed;
      LedL.Enabled = false;

      LedM.ID = 12;
      LedM.LedBrush = Brushes.Green;

      LedN.ID = 13;
      LedN.LedBrush = Brushes.Green;
    }

    public BXdevice Device
    {
      set
      {
        Xb = value;
        LedA.Device = value;
        LedB.Device = value;
        LedC.Device = value;
        LedD.Device = value;
        LedE.Device = value;
        LedF.Device = value;
        LedG.Device = value;
        LedH.Device = value;
        LedI.Device = value;
        LedJ.Device = value;
        LedK.Device = value;
        LedL.Device = value;
        LedM.Device = value;
        LedN.Device = value;
      }
    }

    public bool Buttons
    {
      set
      {
        Btn_AllRead.Enabled = value;
        Btn_AllOff.Enabled = value;
        Btn_AllOn.Enabled = value;

        LedA.Buttons = value;
        LedB.Buttons = value;
        LedC.Buttons = value;
        LedD.Buttons = value;
        LedE.Buttons = value;
        LedF.Buttons = value;
        LedG.Buttons = value;
        LedH.Buttons = value;
        LedI.Buttons = value;
        LedJ.Buttons = value;
        LedK.Buttons = value;
        LedL.Buttons = value;
        LedM.Buttons = value;
        LedN.Buttons = value;
      }
    }

    private void Btn_AllRead_Click(object sender, EventArgs e)
    {
      // Children are updated only when Leds_Read returns false; indices 0 to 11 of Xb.Data.LedMode
      // are then read unconditionally.
      if (!Xb.Leds_Read())
      {
        LedA.Mode = Xb.Data.LedMode[0];
        LedB.Mode = Xb.Data.LedMode[1];
        LedC.Mode = Xb.Data.LedMode[2];
        LedD.Mode = Xb.Data.LedMode[3];
        LedE.Mode = Xb.Data.LedMode[4];
        LedF.Mode = Xb.Data.LedMode[5];
        LedG.Mode = Xb.Data.LedMode[6];
        LedH.Mode = Xb.Data.LedMode[7];
        LedI.Mode = Xb.Data.LedMode[8];
        LedJ.Mode = Xb.Data.LedMode[9];
        LedK.Mode = Xb.Data.LedMode[10];
        LedL.Mode = Xb.Data.LedMode[11];

        // For major versions below 3, LedM and LedN keep their previous mode.
        if (Xb.Data.Version.Major >= 3)
        {
          LedM.Mode = Xb.Data.LedMode[12];
          LedN.Mode = Xb.Data.LedMode[13];
        }
      }
    }

    private void Btn_AllOff_Click(object sender, EventArgs e)
    {
      // c is the LED count: 12, or 14 for major version 3 or later.
      ushort c = 12;
      if (Xb.Data.Version.Major >= 3)
      {
        c = 14;
      }

      LedMode mode = LedMode.LED_MODE_OFF;
      for (int i = 0; i < c; i++)
      {
        // Return values are ignored and the children's Mode is not changed, so the displays show
        // the new state only after Read All.
        Xb.LedMode_Write(i, (ushort)mode);
      }
    }

    private void Btn_AllOn_Click(object sender, EventArgs e)
    {
      ushort c = 12;
      if (Xb.Data.Version.Major >= 3)
      {
        c = 14;
      }

      LedMode mode = LedMode.LED_MODE_ON;
      for (int i = 0; i < c; i++)
      {
        Xb.LedMode_Write(i, (ushort)mode);
      }
    }
  }
}
