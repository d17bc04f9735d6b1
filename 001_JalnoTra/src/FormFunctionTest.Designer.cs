namespace JalnoTra
{
    partial class FormFunctionTest : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public FormFunctionTest()
        {
            InitializeComponent();
            this.Text = BRITETO.Printer.GlobalLangVar.SLang_Pos_00020001_11 + System.Windows.Forms.Application.ProductVersion;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Name = "FormFunctionTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
