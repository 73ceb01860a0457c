namespace Oscilloscopio1
{
    partial class Voltmetro : global::System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelMinimo;
        private System.Windows.Forms.Label labelMassimo;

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
            this.labelMinimo = new System.Windows.Forms.Label();
            this.labelMassimo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMinimo
            // 
            this.labelMinimo.Location = new System.Drawing.Point(20, 160);
            this.labelMinimo.Name = "labelMinimo";
            this.labelMinimo.Size = new System.Drawing.Size(80, 20);
            // 
            // labelMassimo
            // 
            this.labelMassimo.Location = new System.Drawing.Point(200, 160);
            this.labelMassimo.Name = "labelMassimo";
            this.labelMassimo.Size = new System.Drawing.Size(80, 20);
            this.labelMassimo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Voltmetro
            // 
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.labelMinimo);
            this.Controls.Add(this.labelMassimo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Voltmetro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Voltmetro";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Voltmetro_Paint);
            this.ResumeLayout(false);
        }
    }
}
