namespace Oscilloscopio1
{
    partial class Info : global::System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelNome;
        private System.Windows.Forms.Label labelVersione;
        private System.Windows.Forms.Button buttonOK;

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
            this.labelNome = new System.Windows.Forms.Label();
            this.labelVersione = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNome
            // 
            this.labelNome.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.labelNome.Location = new System.Drawing.Point(12, 15);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new System.Drawing.Size(236, 28);
            this.labelNome.Text = "Oscilloscopio1";
            // 
            // labelVersione
            // 
            this.labelVersione.Location = new System.Drawing.Point(12, 50);
            this.labelVersione.Name = "labelVersione";
            this.labelVersione.Size = new System.Drawing.Size(236, 20);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(88, 80);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 28);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // Info
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(260, 120);
            this.Controls.Add(this.labelNome);
            this.Controls.Add(this.labelVersione);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informazioni";
            this.ResumeLayout(false);
        }
    }
}
