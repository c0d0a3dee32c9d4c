/*
 * Reads and writes a device's monitor state through the Device field. Each click handler follows
 * the same pattern: disable its button, show a clock icon, call one Device method, then copy
 * values from Device.Data into controls and show an accept icon, or show an error icon. A false
 * return from a Device method counts as success. Every handler dereferences Device, so the caller
 * must set it before any button, timer tick or Buttons change can fire a handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BXconfig.Controls
{
  public partial class MonitorControl : UserControl
  {

    /// <summary>
    /// Set from outside after construction; it stays null until then.
    /// </summary>
    public BXdevice Device = null;


    /// <summary>
    /// Contructor
    /// </summary>
    public MonitorControl()
    {
      InitializeComponent();
      // The warning box starts hidden and is only shown by Btn_VersionRead_Click when the read
      // version needs replacing.
      Txb_VersionInfo.Visible = false;

      // Channel numbers follow the bit order used in Btn_MonitorRead_Click, so BXinputN always
      // shows bit N of the inputs byte.
      this.BXinput7.Channel = 7;
      this.BXinput6.Channel = 6;
      this.BXinput5.Channel = 5;
      this.BXinput4.Channel = 4;
      this.BXinput3.Channel = 3;
      this.BXinput2.Channel = 2;
      this.BXinput1.Channel = 1;
      this.BXinput0.Channel = 0;

      this.PeriodSelect.OnHandler += new MiscLib.PeriodSelect.PriodSelect_Handler(PeriodSelect_OnHandler);
    }


    /// <summary>
    /// Each period event runs the same read as the Read button; the null sender and args are unused
    /// by that handler.
    /// </summary>
    void PeriodSelect_OnHandler()
    {
      Btn_MonitorRead_Click(null, null);
    }

    /// <summary>
    /// Update controls
    /// </summary>
    public Boolean Buttons
    {
      // Write-only; it sets Enabled on every action button and the period selector together, for
      // example to lock them while the device is unavailable.
      set{
        Btn_MonitorRead.Enabled = value;
        PeriodSelect.Enabled = value;
        Btn_BOUTRead.Enabled = value;
        Btn_BOUTWrite.Enabled = value;

        Btn_RunModeRead.Enabled = value;
        Btn_RunModeBATWrite.Enabled = value;
        Btn_RunModeEPSWrite.Enabled = value;

        Btn_VersionRead.Enabled = value;
        Btn_Reset.Enabled = value;
        
      }
    }

    private void Btn_MonitorRead_Click(object sender, EventArgs e)
    {
      Btn_MonitorRead.Enabled = false;
      pic_Read.Image = BXconfig.Properties.Resources.clock;
      // The control is repainted now so the clock icon appears before the blocking device call
      // that follows.
      pic_Read.Refresh();

      if (!Device.MonitorRead())
      {
        // Bit N of Inputs drives BXinputN: Inputs 0x05 (binary 00000101) turns on BXinput0 and
        // BXinput2 and turns off the other six.
        BXinput7.Value = ((Device.Data.Inputs & 0x80) > 0 ? true : false);
        BXinput6.Value = ((Device.Data.Inputs & 0x40) > 0 ? true : false);
        BXinput5.Value = ((Device.Data.Inputs & 0x20) > 0 ? true : false);
        BXinput4.Value = ((Device.Data.Inputs & 0x10) > 0 ? true : false);
        BXinput3.Value = ((Device.Data.Inputs & 0x08) > 0 ? true : false);
        BXinput2.Value = ((Device.Data.Inputs & 0x04) > 0 ? true : false);
        BXinput1.Value = ((Device.Data.Inputs & 0x02) > 0 ? true : false);
        BXinput0.Value = ((Device.Data.Inputs & 0x01) > 0 ? true : false);

        pic_Read.Image = BXconfig.Properties.Resources.accept;
      }
      else
      {
        pic_Read.Image = BXconfig.Properties.Resources.error1;
      } 

      Btn_MonitorRead.Enabled = true;
    }

    private void Btn_BOUTRead_Click(object sender, EventArgs e)
    {
      Btn_BOUTRead.Enabled = false;
      pic_BOUT.Image = BXconfig.Properties.Resources.clock;
      pic_BOUT.Refresh();
      
      if (!Device.BOUTRead())
      {
        // Only the low three bits of Outputs are shown: Outputs 0x06 checks BOUT1 and INT and
        // clears BOUT0.
        if ((Device.Data.Outputs & 0x01) == 0x01) chb_BOUT0.Checked = true; else chb_BOUT0.Checked = false;
        if ((Device.Data.Outputs & 0x02) == 0x02) chb_BOUT1.Checked = true; else chb_BOUT1.Checked = false;
        if ((Device.Data.Outputs & 0x04) == 0x04) chb_BOUT2.Checked = true; else chb_BOUT2.Checked = false;
        pic_BOUT.Image = BXconfig.Properties.Resources.accept;
      }
      else
      {
        pic_BOUT.Image = BXconfig.Properties.Resources.error1;
      }

      Btn_BOUTRead.Enabled = true;
    }

    private void Btn_BOUTWrite_Click(object sender, EventArgs e)
    {
      // Built as the inverse of the read mapping: BOUT0 and INT checked gives 0x01 | 0x04 = 0x05.
      Int16 boutData=0x00;
  		 
      if (chb_BOUT0.Checked) boutData |= 0x01;
      if (chb_BOUT1.Checked) boutData |= 0x02;
      if (chb_BOUT2.Checked) boutData |= 0x04;

      Btn_BOUTWrite.Enabled = false;
      pic_BOUT.Image = BXconfig.Properties.Resources.clock;
      pic_BOUT.Refresh();
      
      if (!Device.BOUTWrite(boutData))
      {
        pic_BOUT.Image = BXconfig.Properties.Resources.accept;
      }
      else
      {
        pic_BOUT.Image = BXconfig.Properties.Resources.error1;
      }
      
      Btn_BOUTWrite.Enabled = true;
    }

    private void Btn_RunModeRead_Click(object sender, EventArgs e)
    {
      Btn_RunModeRead.Enabled = false;
      pic_RunMode.Image = BXconfig.Properties.Resources.clock;
      pic_RunMode.Refresh();

      // Cleared first so a failed read leaves "???" instead of a stale mode.
      lbl_RunMode.Text = "???";

      if (!Device.RunModeRead())
      {
        // Shows the mode name followed by its raw value in parentheses.
        string str = Device.Data.RunModeStr + String.Format(" ({0})", Device.Data.RunMode);
        lbl_RunMode.Text = str;

        pic_RunMode.Image = BXconfig.Properties.Resources.accept;
      }
      else
      {
        pic_RunMode.Image = BXconfig.Properties.Resources.error1;
      }

      Btn_RunModeRead.Enabled = true;
    }

    private void Btn_RunModeEPSWrite_Click(object sender, EventArgs e)
    {
      Btn_RunModeEPSWrite.Enabled = false;
      pic_RunMode.Image = BXconfig.Properties.Resources.clock;
      pic_RunMode.Refresh();
      
      if (!Device.RunModeEPSWrite())
      {
        pic_RunMode.Image = BXconfig.Properties.Resources.accept;
        // After a successful write the mode is read back, which replaces the accept icon with the
        // read's own result and toggles the Read button.
        Btn_RunModeRead_Click(sender, e);
      }
      else
      {
        pic_RunMode.Image = BXconfig.Properties.Resources.error1;
      }
      
      Btn_RunModeEPSWrite.Enabled = true;
    }

    private void Btn_RunModeBATWrite_Click(object sender, EventArgs e)
    {
      Btn_RunModeBATWrite.Enabled = false;
      pic_RunMode.Image = BXconfig.Properties.Resources.clock;
      pic_RunMode.Refresh();
      
      if (!Device.RunModeBATWrite())
      {
        pic_RunMode.Image = BXconfig.Properties.Resources.accept;
        // Same read-back as the EPS write, so the label reflects the mode the device now reports.
        Btn_RunModeRead_Click(sender, e);
      }
      else
      {
        pic_RunMode.Image = BXconfig.Properties.Resources.error1;
      }
      
      Btn_RunModeBATWrite.Enabled = true;
    }




    /// <summary>
    /// Public, so code outside this control can trigger a version read directly.
    /// </summary>
    public void Btn_VersionRead_Click(object sender, EventArgs e)
    {
      Btn_VersionRead.Enabled = false;
      pic_Version.Image = BXconfig.Properties.Resources.clock;
      pic_Version.Refresh();

      txb_Version.Text = "???";
      Txb_VersionInfo.Visible = false;

      if (!Device.VersionRead())
      {
        txb_Version.Text = String.Format("{0}",Device.Data.Version.ToString());

        // NeedReplace decides the warning; the box stays hidden on a failed read because it was
        // hidden above.
        if (Device.Data.Version.NeedReplace())
        {
          Txb_VersionInfo.Visible = true;
        }

        pic_Version.Image = BXconfig.Properties.Resources.accept;
      }
      else
      {
        pic_Version.Image = BXconfig.Properties.Resources.error1;
      }

      Btn_VersionRead.Enabled = true;
    }

    private void Btn_Reset_Click(object sender, EventArgs e)
    {
      Btn_Reset.Enabled = false;

      // Writes work mode 0x04; the return value is not checked and no status icon changes.
      Device.WorkModeWrite(0x04);

      Btn_Reset.Enabled = true;
    }
  }
}
