/*
 * Handles this settings form's control events: it disposes components, turns the buzzer check
 * boxes into a device byte, checks and clamps text inputs, and reads or writes the AD value and AD
 * threshold over the printer port. Reading and writing both branch on which model lists the
 * printer's name appears in, and each listed model gets its own raw command bytes before the
 * shared steps run. Writing keeps a fixed order: validate, open the port, send model-specific
 * bytes, then unlock, set the threshold, save, optionally reset, and show a result message. Both
 * AD handlers use the same printer object and close the port in finally only when the state they
 * captured says it was closed.
 */
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
namespace BRITETO.Printer.Settings
{
  // Token: 0x02000202 RID: 514
  public partial class FormSetting_TP80BE : Form
  {
    // Token: 0x060008D7 RID: 2263 RVA: 0x0005A34C File Offset: 0x0005854C
    protected override void Dispose(bool disposing)
    {
      // components is disposed only on the disposing path, while base.Dispose runs in every case.
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    // Token: 0x060008DC RID: 2268 RVA: 0x0005A408 File Offset: 0x00058608
    private void Act_ShowToDevData_01(ref byte[] tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable)
    {
      // Fills only byte 0 of the caller's array, and the internal buzzer check box wins over the
      // external one. Example: internal checked gives 1 even when external is also checked, and
      // neither checked gives 0.
      int num = 0;
      string text = "";
      string text2 = "";
      if (BuzzerC_chkBuzzerInBuzzerState.Checked)
      {
        tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = 1;
        return;
      }
      if (BuzzerC_chkBuzzerOutBuzzerState.Checked)
      {
        text2 = BuzzerC_cmbBuzzerOutBuzzerType.Text;
        // The external buzzer type is held as a caption in the combo box and is mapped to its
        // device value through M_Dict_BuzzerC_BuzzerOutBuzzerType. DictCaption2Value also sets num
        // through ref, and num is compared with 1 below.
        text = GlobalCmnDalnerixVar.DictCaption2Value(text2, M_Dict_BuzzerC_BuzzerOutBuzzerType, ref num);
        // When num is not 1, the method returns without writing, so byte 0 keeps whatever the
        // caller put there.
        if (num == 1)
        {
          // byte.Parse throws if the mapped text is not an integer from 0 to 255.
          tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = byte.Parse(text);
          return;
        }
        return;
      }
      tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] = 0;
    }
    
    // Token: 0x060008E4 RID: 2276 RVA: 0x0005AB58 File Offset: 0x00058D58
    private bool CheckTheData_WhenClickBtnSetAdA(ref string tmpvTipStr)
    {
      // Clearing the tip first means a true result always comes with an empty string. Callers show
      // the tip only when it is non-empty.
      tmpvTipStr = "";
      // The threshold is checked only when the permission type equals the _01_IsY constant. For
      // any other type the check passes.
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
      {
        if (!CheckTheData_AdThreshold(ref tmpvTipStr))
        {
          return false;
        }
      }
      return true;
    }
    
    // Token: 0x060008E5 RID: 2277 RVA: 0x0005AB9C File Offset: 0x00058D9C
    private bool CheckTheData_AdThreshold(ref string tmpfTipStr)
    {
      int num = 0;
      tmpfTipStr = "";
      // The permission test is repeated here, so this method gives the same answer when called on
      // its own.
      if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
      {
        // Text that is not an int fails for every model, before the model list is consulted. The
        // message is built by putting the field caption into {0}.
        if (!int.TryParse(this.txtAdThreshold.Text, out num))
        {
          tmpfTipStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010022_12, "{0}", GlobalLangVar.SLang_All_00210131_11);
          return false;
        }
        // The range check applies only to models in this list, and other models accept any int.
        // The bounds are inclusive, so a value equal to AdThreshold_ValueMin or
        // AdThreshold_ValueMax passes.
        if (GlobalConst.FTN_CheckADOrADFStyle__02_From_300_To_3700.Contains("," + this.printer.ModelName + ","))
        {
			if (!int.TryParse(this.txtAdThreshold.Text, out num))
			{
				tmpfTipStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010022_12, "{0}", GlobalLangVar.SLang_All_00210131_11);
				return false;
			}
			if (num < this.AdThreshold_ValueMin || num > this.AdThreshold_ValueMax)
			{
				// The placeholders are replaced one at a time, each call taking the previous
				// result: {0} gets the field caption, {1} the minimum and {2} the maximum.
				tmpfTipStr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010021_11, "{0}", GlobalLangVar.SLang_All_00210131_11);
				tmpfTipStr = GlobalCmnVar.StringFullReplace(tmpfTipStr, "{1}", this.AdThreshold_ValueMin.ToString());
				tmpfTipStr = GlobalCmnVar.StringFullReplace(tmpfTipStr, "{2}", this.AdThreshold_ValueMax.ToString());
				return false;
			}
        }
      }
      return true;
    }
    
    // Token: 0x060008EF RID: 2287 RVA: 0x0005B233 File Offset: 0x00059433
    private void button2_Click(object sender, EventArgs e)
    {
      // Closes the form without sending anything to the printer.
      this.Close();
    }
    
    // Token: 0x060008F1 RID: 2289 RVA: 0x0005B240 File Offset: 0x00059440
    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
      // Both groups follow checkBox1, and then for models in NotNeedCutterSetting_TL31 the lines
      // below override this and keep them enabled whatever the box shows. The override only works
      // because it comes after these two assignments.
      this.groupBox2.Enabled = this.checkBox1.Checked;
      this.groupBox3.Enabled = this.checkBox1.Checked;
      if (GlobalConst.NotNeedCutterSetting_TL31.Contains("," + this.printer.ModelName + ",")) {
        this.groupBox2.Enabled = true;
        this.groupBox3.Enabled = true;
      }
    }
    
    // Token: 0x06000901 RID: 2305 RVA: 0x0005BA8A File Offset: 0x00059C8A
    private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    
    // Token: 0x06000918 RID: 2328 RVA: 0x0005DF5A File Offset: 0x0005C15A
    private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    
    // Token: 0x06000930 RID: 2352 RVA: 0x0005F810 File Offset: 0x0005DA10
    private void CheckImportNumber(object sender, KeyPressEventArgs e)
    {
      // Digits and backspace pass, and marking any other key Handled stops the text box from
      // taking it. Example: '5' is accepted, while '-' and '.' are dropped, so a sign or decimal
      // point cannot be typed.
      if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
      {
        e.Handled = true;
      }
    }
    
    // Token: 0x06000934 RID: 2356 RVA: 0x0005F874 File Offset: 0x0005DA74 
    private void CheckValue(object sender, EventArgs e)
    {
      // This handler is shared by several text boxes, and sender says which one fired. Empty or
      // whitespace text becomes "0" and the method returns before any range check, so that "0" is
      // not clamped.
      if (((TextBox)sender).Text.Trim() == "")
      {
        ((TextBox)sender).Text = "0";
        return;
      }
      // The three BuzzerIn boxes are clamped in one else-if chain: beep times to 1–255, and
      // beeping time and stop time to 1–64. Example: "300" in beep times becomes "255", and "0"
      // becomes "1".
      if (sender == this.txtBuzzerInBuzzerBeepTimes)
      {
        if (this.txtBuzzerInBuzzerBeepTimes.Text.Trim() == "")
        {
          this.txtBuzzerInBuzzerBeepTimes.Text = "1";
        }
        else if (int.Parse(this.txtBuzzerInBuzzerBeepTimes.Text.Trim()) > 255)
        {
          this.txtBuzzerInBuzzerBeepTimes.Text = "255";
        }
        else if (int.Parse(this.txtBuzzerInBuzzerBeepTimes.Text.Trim()) < 1)
        {
          this.txtBuzzerInBuzzerBeepTimes.Text = "1";
        }
      }
      else if (sender == this.txtBuzzerInBuzzerBeepingTime)
      {
        if (this.txtBuzzerInBuzzerBeepingTime.Text.Trim() == "")
        {
          this.txtBuzzerInBuzzerBeepingTime.Text = "1";
        }
        else if (int.Parse(this.txtBuzzerInBuzzerBeepingTime.Text.Trim()) > 64)
        {
          this.txtBuzzerInBuzzerBeepingTime.Text = "64";
        }
        else if (int.Parse(this.txtBuzzerInBuzzerBeepingTime.Text.Trim()) < 1)
        {
          this.txtBuzzerInBuzzerBeepingTime.Text = "1";
        }
      }
      else if (sender == this.txtBuzzerInBuzzerTimeForStopBeeping)
      {
        if (this.txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim() == "")
        {
          this.txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
        }
        else if (int.Parse(this.txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) > 64)
        {
          this.txtBuzzerInBuzzerTimeForStopBeeping.Text = "64";
        }
        else if (int.Parse(this.txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) < 1)
        {
          this.txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
        }
      }
      // BuzzerB beeping time is clamped to the BeepingTimeMin and BeepingTimeMax fields rather
      // than to fixed numbers.
      if (sender == this.BuzzerB_txtBeepingTime)
      {
        if (this.BuzzerB_txtBeepingTime.Text.Trim() == "")
        {
          this.BuzzerB_txtBeepingTime.Text = this.BeepingTimeMin.ToString();
        }
        else if (int.Parse(this.BuzzerB_txtBeepingTime.Text.Trim()) > this.BeepingTimeMax)
        {
          this.BuzzerB_txtBeepingTime.Text = this.BeepingTimeMax.ToString();
        }
        else if (int.Parse(this.BuzzerB_txtBeepingTime.Text.Trim()) < this.BeepingTimeMin)
        {
          this.BuzzerB_txtBeepingTime.Text = this.BeepingTimeMin.ToString();
        }
      }
      // The BuzzerC internal buzzer boxes use the same fixed limits as the BuzzerIn boxes above.
      if (sender == this.BuzzerC_txtBuzzerInBuzzerBeepTimes)
      {
        if (this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim() == "")
        {
          this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "1";
        }
        else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim()) > 255)
        {
          this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "255";
        }
        else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text.Trim()) < 1)
        {
          this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = "1";
        }
      }
      else if (sender == this.BuzzerC_txtBuzzerInBuzzerBeepingTime)
      {
        if (this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim() == "")
        {
          this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "1";
        }
        else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim()) > 64)
        {
          this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "64";
        }
        else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text.Trim()) < 1)
        {
          this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = "1";
        }
      }
      else if (sender == this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping)
      {
        if (this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim() == "")
        {
          this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
        }
        else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) > 64)
        {
          this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "64";
        }
        else if (int.Parse(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text.Trim()) < 1)
        {
          this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = "1";
        }
      }
      // The external beep count is limited to 1–255, as the internal one is.
      if (sender == this.txtBuzzerOutBuzzerBeepTimes)
      {
        if (this.txtBuzzerOutBuzzerBeepTimes.Text.Trim() == "")
        {
          this.txtBuzzerOutBuzzerBeepTimes.Text = "1";
        }
        else if (int.Parse(this.txtBuzzerOutBuzzerBeepTimes.Text.Trim()) > 255)
        {
          this.txtBuzzerOutBuzzerBeepTimes.Text = "255";
        }
        else if (int.Parse(this.txtBuzzerOutBuzzerBeepTimes.Text.Trim()) < 1)
        {
          this.txtBuzzerOutBuzzerBeepTimes.Text = "1";
        }
      }
      // BuzzerC external beeping time uses its own min and max fields. The returns here simply end
      // the method, since this is the last check.
      if (sender == this.BuzzerC_txtBuzzerOutBuzzerBeepingTime)
      {
        if (this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim() == "")
        {
          this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = this.BuzzerC_BuzzerOutBuzzerBeepingTimeMin.ToString();
          return;
        }
        if (int.Parse(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim()) > this.BuzzerC_BuzzerOutBuzzerBeepingTimeMax)
        {
          this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = this.BuzzerC_BuzzerOutBuzzerBeepingTimeMax.ToString();
          return;
        }
        if (int.Parse(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text.Trim()) < this.BuzzerC_BuzzerOutBuzzerBeepingTimeMin)
        {
          this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = this.BuzzerC_BuzzerOutBuzzerBeepingTimeMin.ToString();
        }
      }
    }
    
    // Token: 0x06000937 RID: 2359 RVA: 0x0005FD24 File Offset: 0x0005DF24
    private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Models in FTN_PaperWidth_DpiMode_1 leave the paper-width combo untouched whatever
      // comboBox9 shows.
      if (GlobalConst.FTN_PaperWidth_DpiMode_1.Contains("," + this.printer.ModelName + ",")) {
        return;
      }
      // Index 1 forces paper width to index 3 and locks that combo. Any other index unlocks it but
      // keeps its current selection.
      if (this.comboBox9.SelectedIndex == 1)
      {
        this.cmbPaperWidth.SelectedIndex = 3;
        this.cmbPaperWidth.Enabled = false;
        return;
      }
      this.cmbPaperWidth.Enabled = true;
    }

    // Token: 0x06000938 RID: 2360 RVA: 0x000C6554 File Offset: 0x000C4754 
    private void btnGetAdA_Click(object sender, EventArgs e)
    {
      // The port is opened up front because the model branches below write to it directly.
      if (!this.printer.IsPortOpen)
      {
          this.printer.OpenPort();
      }
      byte[] array;
      int num;
      int num2;
      int num3;
      byte[] array2;
      // The comma-wrapped name is passed through ModelName2ModelName before ContainsBritetoName
      // tests it against the POS80K list.
      if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_POS80K))
      {
        // The reply to this command is shown in txtAdValue.
        array = new byte[]
        {
          27,
          28,
          38,
          32,
          86,
          49,
          32,
          103,
          101,
          116,
          118,
          97,
          108,
          32,
          34,
          112,
          97,
          112,
          101,
          114,
          95,
          97,
          100,
          34,
          13,
          10
        };
        this.printer.WriteData(array, array.Length);
        // Waits 150 ms before reading, which is longer than the 30 ms used after the other
        // commands.
        System.Threading.Thread.Sleep(150);
        num = 0;
        num2 = 256;
        num3 = 0;
        array2 = null;
        // Makes up to four reads, with buffers of 256, 192, 128 and 64 bytes, and the first read
        // that returns a positive count stops the loop. num2 never exceeds 1024 here, so num
        // always equals num2.
        for (; num2 > 0; num2 -= 64)
        {
          num = ((num2 > 1024) ? 1024 : num2);
          array2 = new byte[num];
          num3 = this.printer.ReadDataS(ref array2, 0, num, true);
          if (num3 > 0)
          {
            break;
          }
        }
        if (num3 > 0)
        {
          // Decodes all num bytes of the buffer with the system default code page, including any
          // bytes beyond the num3 that were read.
          this.txtAdValue.Text = Encoding.Default.GetString(array2);
        }
        // The support text box is cleared after every read, whether or not a reply came.
        this.txtSupport_AdValue.Text = "";
        // For this second command, the first four bytes of the reply become the threshold.
        byte[] array3 = new byte[]
        {
          27,
          28,
          38,
          32,
          86,
          49,
          32,
          103,
          101,
          116,
          107,
          101,
          121,
          13,
          10,
          1,
          229,
          0,
          4
        };
        this.printer.WriteData(array3, array3.Length);
        System.Threading.Thread.Sleep(30);
        num2 = 256;
        for (; num2 > 0; num2 -= 64)
        {
          num = ((num2 > 1024) ? 1024 : num2);
          array2 = new byte[num];
          num3 = this.printer.ReadDataS(ref array2, 0, num, true);
          if (num3 > 0)
          {
            break;
          }
        }
        if (num3 > 0)
        {
          // BitConverter.ToInt32 reads bytes 0–3 in the machine's byte order. On a little-endian
          // machine, bytes 10 0 0 0 give "10".
          this.txtAdThreshold.Text = BitConverter.ToInt32(array2, 0).ToString();
        }
        this.txtSupport_AdThreshold.Text = "";
      }
      
        byte[] array4;
      int num4;
      int num5;
      int num6;
      byte[] array5;
      // The model checks are separate ifs, not else-ifs, so a model found in more than one list
      // runs every matching branch in turn.
      if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP80BL))
      {
        array4 = new byte[]
        {
          27,
          28,
          38,
          32,
          86,
          49,
          32,
          103,
          101,
          116,
          118,
          97,
          108,
          32,
          34,
          112,
          97,
          112,
          101,
          114,
          34,
          13,
          10
        };
        this.printer.WriteData(array4, array4.Length);
        System.Threading.Thread.Sleep(30);
        num4 = 0;
        num5 = 256;
        num6 = 0;
        array5 = null;
        // Each of up to four tries reads into a fixed 1024-byte buffer.
        for (; num5 > 0; num5 -= 64)
        {
          num4 = 1024;
          array5 = new byte[num4];
          num6 = this.printer.ReadDataS(ref array5, 0, num4, true);
          if (num6 > 0)
          {
            break;
          }
        }
        if (num6 > 0)
        {
          this.txtAdValue.Text = Encoding.Default.GetString(array5);
        }
        this.txtSupport_AdValue.Text = "";
        byte[] array6 = new byte[]
        {
          27,
          28,
          38,
          32,
          86,
          49,
          32,
          103,
          101,
          116,
          107,
          101,
          121,
          13,
          10,
          1,
          226,
          0,
          4
        };
        this.printer.WriteData(array6, array6.Length);
        System.Threading.Thread.Sleep(30);
        // The threshold read uses shrinking buffers, as in the POS80K branch.
        num5 = 256;
        for (; num5 > 0; num5 -= 64)
        {
          num4 = ((num5 > 1024) ? 1024 : num5);
          array5 = new byte[num4];
          num6 = this.printer.ReadDataS(ref array5, 0, num4, true);
          if (num6 > 0)
          {
            break;
          }
        }
        if (num6 > 0)
        {
          this.txtAdThreshold.Text = BitConverter.ToInt32(array5, 0).ToString();
        }
        this.txtSupport_AdThreshold.Text = "";
        
      }
      byte[] array7;
      int num7;
      int num8;
      int num9;
      byte[] array8;
      // This list is tested with the raw comma-wrapped model name, without ModelName2ModelName.
      if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
      {
        array7 = new byte[2]
        {
          18,
          35
        };
        this.printer.WriteData(array7, array7.Length);
        System.Threading.Thread.Sleep(30);
        num7 = 0;
        num8 = 256;
        num9 = 0;
        array8 = null;
        // num8 starts at 256, and subtracting 1024 takes it below zero, so this loop reads once
        // with a 256-byte buffer. num9 comes from that single read.
        while (num8 > 0)
        {
          num7 = ((num8 > 1024) ? 1024 : num8);
          array8 = new byte[num7];
          num9 = printer.ReadDataS(ref array8, 0, num7, true);
          num8 -= 1024;
        }
        if (num9 > 0)
        {
          txtAdValue.Text = Encoding.Default.GetString(array8);
        }
        txtSupport_AdValue.Text = "";
        byte[] array9 = new byte[3]
        {
          29,
          73,
          75
        };
        printer.WriteData(array9, array9.Length);
        System.Threading.Thread.Sleep(30);
        num8 = 256;
        while (num8 > 0)
        {
          num7 = ((num8 > 1024) ? 1024 : num8);
          array8 = new byte[num7];
          num9 = printer.ReadDataS(ref array8, 0, num7, true);
          num8 -= 1024;
        }
        if (num9 > 0)
        {
          // The threshold is taken from the first four reply bytes, as in the other branches.
          txtAdThreshold.Text = BitConverter.ToInt32(array8, 0).ToString();
        }
        txtSupport_AdThreshold.Text = "";
      }

      // Whichever model branch ran, Action_DoGet_AdA is then called for every model, and it fills
      // text by ref.
      bool isOK_OfCmdGetEnd = false;
      string text = "";
      // The state is captured here, and finally closes the port only if it was closed at this
      // point and is open afterwards.
      bool isPortOpen = this.printer.IsPortOpen;
      try
      {
        this.Cursor = Cursors.WaitCursor;
        
          if (!isPortOpen)
          {
              this.printer.OpenPort();
          }
          isOK_OfCmdGetEnd = this.Action_DoGet_AdA(false, ref text);
        // A failure that returns an empty message shows nothing.
        if (!isOK_OfCmdGetEnd && !string.IsNullOrEmpty(text))
        {
          GlobalCmnVar.ShowDefMsg(text);
        }
      }
      catch (Exception ex)
      {
        // Exceptions are shown in a message box, and finally still restores the cursor.
        MessageBox.Show(ex.Message);
      }
      finally
      {
        if (!isPortOpen && this.printer.IsPortOpen)
        {
            this.printer.ClosePort();
        }
        this.Cursor = Cursors.Arrow;
      }
    }
    
    // Token: 0x0600093B RID: 2363 RVA: 0x000C6B98 File Offset: 0x000C4D98 
    private void btnSetAdA_Click(object sender, EventArgs e)
    {
      string tmpvTipStr = "";
      string empty = "";
      // tmpfIsNeew4SendReset_OfCmdBoo stays true. num starts at CSKRState_Fail and, like flag2, is
      // passed by ref to Action_SetAdThreshold.
      bool tmpfIsNeew4SendReset_OfCmdBoo = true;
      bool flag = false;
      bool flag2 = false;
      int num = GlobalConstVar.CSKRState_Fail;
      bool flag3 = false;
      bool flag4 = false;
      int num2 = 0;
      // Validation runs before the port is touched, so a value that fails sends nothing.
      if (!CheckTheData_WhenClickBtnSetAdA(ref tmpvTipStr))
      {
        if (!string.IsNullOrEmpty(tmpvTipStr))
        {
          GlobalCmnVar.ShowDefMsg(tmpvTipStr);
        }
        return;
      }
      // The model branches below write at once, so the port is opened before them; an open that
      // fails is tried again, and shown, in the try below.
      bool isPortOpen = this.printer.IsPortOpen;
      this.printer.OpenPort(true);
      if (GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + printer.ModelName + ","))
      {
        // Only all-digit text passes. Signs, spaces and empty text show the message and leave the
        // method before the try block runs.
        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^\\d+$");
        if (regex.IsMatch(txtAdThreshold.Text))
        {
          int num3 = Convert.ToInt32(txtAdThreshold.Text);
          byte[] array = new byte[19]
          {
            27,
            28,
            38,
            32,
            86,
            49,
            32,
            115,
            101,
            116,
            107,
            101,
            121,
            13,
            10,
            1,
            229,
            0,
            4
          };
          // The frame is the 19 command bytes followed by the bytes from intToByte, copied into
          // array3 in that order. A save of the parameter zone follows the write at once.
          byte[] array2 = intToByte(num3);
          byte[] array3 = new byte[array.Length + array2.Length];
          array.CopyTo(array3, 0);
          array2.CopyTo(array3, array.Length);
          printer.WriteData(array3, array3.Length);
          P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
        }
        else
        {
          MessageBox.Show("请输入正确Ad阈值参数");
          return;
        }
      }
      // This is a separate if, so it is checked even after the POS80K branch ran.
      if (GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ","))
      {

        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^\\d+$");
        if (regex.IsMatch(txtAdThreshold.Text))
        {
          int num4 = Convert.ToInt32(txtAdThreshold.Text);
          byte[] array4 = new byte[19]
          {
            27,
            28,
            38,
            32,
            86,
            49,
            32,
            115,
            101,
            116,
            107,
            101,
            121,
            13,
            10,
            1,
            226,
            0,
            4
          };
          byte[] array5 = intToByte(num4);
          byte[] array6 = new byte[array4.Length + array5.Length];
          array4.CopyTo(array6, 0);
          array5.CopyTo(array6, array4.Length);
          printer.WriteData(array6, array6.Length);
          P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
        }
        else
        {
          MessageBox.Show("请输入正确Ad阈值参数");
          return;
        }
      }
      if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ","))
      {
        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^\\d+$");
        if (regex.IsMatch(txtAdThreshold.Text))
        {
          int num5 = Convert.ToInt32(txtAdThreshold.Text);
          byte[] array7 = new byte[3]
          {
            29,
            73,
            76
          };
          // This model uses a three-byte command and Int2Byte, a different helper from the
          // intToByte used above.
          byte[] array8 = Int2Byte(num5);
          byte[] array9 = new byte[array7.Length + array8.Length];
          array7.CopyTo(array9, 0);
          array8.CopyTo(array9, array7.Length);
          printer.WriteData(array9, array9.Length);
          P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
        }
        else
        {
          MessageBox.Show("请输入正确Ad阈值参数");
          return;
        }
      }
      try
      {
        // Marks the old cursor as Arrow before SetCursorStart, and finally undoes this.
        GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
        GlobalCmnVar.Cursor_OfTemp_OfOld_Value = Cursors.Arrow;
        GlobalCmnVar.SetCursorStart(this);
        
          if (!isPortOpen)
          {
              this.printer.OpenPort();
          }
          // The unlock is sent before any parameter is written, and only when paraArea is 0 and the
          // model is listed.
          if (this.paraArea == GlobalConstVar.Area_0_Factory && GlobalConst.FactoryUnlock_N31BT.Contains("," + printer.ModelName + ","))
        {
          this.P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
        }
            // flag turns on the set-key result read, either for listed models or when the temp
            // file exists under GBasePath.
            if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ",")) {
                flag = true;
            }
            if (!flag && File.Exists(GlobalUtilityVar.GBasePath + "temp_IsDevReadSetKeyRes_20200325_095101.txt")) {
                flag = true;
            }
            // flag3 turns on reading the device's reply to the save action, only for listed
            // models.
            if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ",")) {
                flag3 = true;
            }
            Action_SetAdThreshold(ref empty, flag, ref flag2, tmpfIsNeew4SendReset_OfCmdBoo, ref num);
            // For listed models, the save runs only when Is_DOSaveParamZone is set. It comes after
            // a wait and a read-buffer clear, so the optional reply read is not mixed with older
            // bytes. Other models always save.
            if (GlobalConst.FTN_DoSaveParamZone.Contains("," + this.printer.ModelName + ",")) {
              if (GlobalDevBriteto.Is_DOSaveParamZone) {
                System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);
                GlobalDalnerixVar.ClearReadBuffer(this.printer);
                this.P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                if (flag3) {
                  // An error while reading the save reply is swallowed, and flag4 and num2 keep
                  // their earlier values.
                  try {
                    flag4 = this.P_GDS.DevReadDoActiveRes_DoSaveParamZone(ref num2);
                  } catch {
                  }
                }
              }
            } else {
              this.P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
            }
            // A 100 ms pause and ReadOldData come before the reset is sent.
            System.Threading.Thread.Sleep(100);
            this.printer.ReadOldData();
            // The reset is sent unless the model is in FTN_N_IsSendRestartWhenSetPara or the OEM
            // setting equals 1.
            if (!GlobalConst.FTN_N_IsSendRestartWhenSetPara.Contains("," + printer.ModelName + ",") && GlobalCmnDalnerixVar.OemTC.Dev_IsNotSendRestartWhenSetPara != 1) {
                P_GDS.DoActive(PrinterGDS.DO_reset_printer);
            }
            // The success message depends on the model list. Models in neither list get the
            // restarting message, even when no reset was sent.
            if (GlobalConst.FTN_SetOkTip_Type1.Contains("," + printer.ModelName + ",")) {
                MessageBox.Show(ResourceMine.SavingSettingOK);
            } else if (GlobalConst.FTN_SetOkTip_Type2.Contains("," + printer.ModelName + ",")) {
                MessageBox.Show(ResourceMine.SettingsSuccess);
            } else {
                MessageBox.Show(ResourceMine.SetOKRestaring);
            }
        }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
      finally
      {
        // Errors while closing are swallowed, so the cursor is always restored.
        try
        {
            if (!isPortOpen && this.printer.IsPortOpen)
            {
                this.printer.ClosePort();
            }
        }
        catch
        {
        }
        // Pairs with SetCursorStart and the flag set at the top of the try.
        GlobalCmnVar.SetCursorStop(this);
        GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;
      }
    }

    // Token: 0x06000940 RID: 2368 RVA: 0x000C6D92 File Offset: 0x000C4F92
    private void SetTip1(string tmpfTssTip)
    {
      // Refresh repaints the status strip at once, so the tip shows even while the calling handler
      // keeps the UI thread busy.
      this.toolStripStatusLabelA.Text = tmpfTssTip;
      this.statusStripA.Refresh();
    }
  }
}
