/*
 * Dialog that shows and changes one printer setting, PrinterGDS.PARA_4g_set. Loading reads it and
 * checks radioButton1 for "on" or radioButton2 for any other value, and button1 writes "on" or
 * "off" depending on radioButton1. Both handlers open the port only if it was closed and, in
 * finally, close it again only in that case, so a port the caller left open stays open.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.CurrentError;

namespace BRITETO.PrinterSetting
{
     public partial class Form4GSwitch : Form
     {
          private BasePrinter printer = null;
          private PrinterGDS PG;

          public Form4GSwitch(BasePrinter print)
          {
               InitializeComponent();
               printer = print;

               // PG works through the same printer object whose port the handlers open and close.
               PG = new PrinterGDS(print);
          }

          private void btnClose_Click(object sender, EventArgs e)
          {
               this.Close();
          }

          private void Form4GSwitch_Load(object sender, EventArgs e)
          {
               bool printerIsOpen = this.printer.IsPortOpen;
               try
               {
                    if (!printerIsOpen)
                    {
                         this.printer.OpenPort();
                    }
                    string val = PG.GetVal(PrinterGDS.PARA_4g_set);
                    if (val == "on") this.radioButton1.Checked = true;
                    else this.radioButton2.Checked = true;
               }
               catch (Exception ex)
               {
                    // A failed read reports the exception and closes the dialog, so no radio
                    // button is left showing a guessed state.
                    ExceptionHandler.ProcessException(this, ex);
                    this.Close();
               }
               finally
               {
                    if (!printerIsOpen && printer.IsPortOpen)
                    {
                         this.printer.ClosePort();
                    }
               }
          }

          private void button1_Click(object sender, EventArgs e)
          {
               bool printerIsOpen = this.printer.IsPortOpen;
               try
               {
                    if (!printerIsOpen)
                    {
                         this.printer.OpenPort();
                    }
                    this.PG.SetVal(PrinterGDS.PARA_4g_set, this.radioButton1.Checked ? "on" : "off");
                    MessageBox.Show(PrinterConfigure.ResourceMine.SavingSettingOK);
               }
               catch (Exception ex)
               {
                    // A failed save only shows the message, and the dialog stays open for another
                    // try.
                    MessageBox.Show(ex.Message);
               }
               finally
               {
                    if (!printerIsOpen && printer.IsPortOpen)
                    {
                         this.printer.ClosePort();
                    }
               }
          }
     }
}
