using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// Asks whether the firmware file is a DFU or a BIN file. After ShowDialog, Res_StateIsY tells
    /// whether the user confirmed, and Res_DownFirmwareType holds the GlobalConstVar.CV_DownFirmware_*
    /// value of the choice.
    /// </summary>
    public class FormDownFirmwareSelType : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays false when the dialog is closed by Cancel or the title bar. Res_DownFirmwareType
        /// then keeps its DFU default.
        /// </summary>
        public bool Res_StateIsY = false;
        public int Res_DownFirmwareType = GlobalConstVar.CV_DownFirmware_001_DFU01;

        private System.Windows.Forms.RadioButton rdoDFU;
        private System.Windows.Forms.RadioButton rdoBIN;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public FormDownFirmwareSelType()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Res_StateIsY = true;
            // BIN only when its radio button is checked; otherwise DFU.
            Res_DownFirmwareType = rdoBIN.Checked ? GlobalConstVar.CV_DownFirmware_002_BIN01 : GlobalConstVar.CV_DownFirmware_001_DFU01;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.rdoDFU = new System.Windows.Forms.RadioButton();
            this.rdoBIN = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // rdoDFU
            //
            this.rdoDFU.AutoSize = true;
            this.rdoDFU.Checked = true;
            this.rdoDFU.Location = new System.Drawing.Point(30, 20);
            this.rdoDFU.Name = "rdoDFU";
            this.rdoDFU.Text = "DFU";
            //
            // rdoBIN
            //
            this.rdoBIN.AutoSize = true;
            this.rdoBIN.Location = new System.Drawing.Point(130, 20);
            this.rdoBIN.Name = "rdoBIN";
            this.rdoBIN.Text = "BIN";
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(30, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(130, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.Text = GlobalLangVar.SLang_All_00240412_06;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // FormDownFirmwareSelType
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(240, 105);
            this.Controls.Add(this.rdoDFU);
            this.Controls.Add(this.rdoBIN);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDownFirmwareSelType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = GlobalLangVar.SLang_All_00230107_03;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
