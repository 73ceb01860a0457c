namespace Oscilloscopio1
{
    partial class FormImpostazioni : global::System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelSfondo;
        private System.Windows.Forms.Label labelGriglia;
        private System.Windows.Forms.Label labelSegnale;
        private System.Windows.Forms.ComboBox comboBoxSfondo;
        private System.Windows.Forms.ComboBox comboBoxGriglia;
        private System.Windows.Forms.ComboBox comboBoxSegnale;
        private System.Windows.Forms.CheckBox checkBoxInterpolazione;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAnnulla;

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
            this.labelSfondo = new System.Windows.Forms.Label();
            this.labelGriglia = new System.Windows.Forms.Label();
            this.labelSegnale = new System.Windows.Forms.Label();
            this.comboBoxSfondo = new System.Windows.Forms.ComboBox();
            this.comboBoxGriglia = new System.Windows.Forms.ComboBox();
            this.comboBoxSegnale = new System.Windows.Forms.ComboBox();
            this.checkBoxInterpolazione = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSfondo
            // 
            this.labelSfondo.Location = new System.Drawing.Point(12, 15);
            this.labelSfondo.Name = "labelSfondo";
            this.labelSfondo.Size = new System.Drawing.Size(80, 20);
            this.labelSfondo.Text = "Sfondo";
            // 
            // labelGriglia
            // 
            this.labelGriglia.Location = new System.Drawing.Point(12, 45);
            this.labelGriglia.Name = "labelGriglia";
            this.labelGriglia.Size = new System.Drawing.Size(80, 20);
            this.labelGriglia.Text = "Griglia";
            // 
            // labelSegnale
            // 
            this.labelSegnale.Location = new System.Drawing.Point(12, 75);
            this.labelSegnale.Name = "labelSegnale";
            this.labelSegnale.Size = new System.Drawing.Size(80, 20);
            this.labelSegnale.Text = "Segnale";
            // 
            // comboBoxSfondo
            // 
            this.comboBoxSfondo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSfondo.Location = new System.Drawing.Point(100, 12);
            this.comboBoxSfondo.Name = "comboBoxSfondo";
            this.comboBoxSfondo.Size = new System.Drawing.Size(140, 24);
            // 
            // comboBoxGriglia
            // 
            this.comboBoxGriglia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGriglia.Location = new System.Drawing.Point(100, 42);
            this.comboBoxGriglia.Name = "comboBoxGriglia";
            this.comboBoxGriglia.Size = new System.Drawing.Size(140, 24);
            // 
            // comboBoxSegnale
            // 
            this.comboBoxSegnale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSegnale.Location = new System.Drawing.Point(100, 72);
            this.comboBoxSegnale.Name = "comboBoxSegnale";
            this.comboBoxSegnale.Size = new System.Drawing.Size(140, 24);
            // 
            // checkBoxInterpolazione
            // 
            this.checkBoxInterpolazione.Checked = true;
            this.checkBoxInterpolazione.Location = new System.Drawing.Point(12, 105);
            this.checkBoxInterpolazione.Name = "checkBoxInterpolazione";
            this.checkBoxInterpolazione.Size = new System.Drawing.Size(228, 24);
            this.checkBoxInterpolazione.Text = "Interpolazione";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(60, 140);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 28);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(155, 140);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(85, 28);
            this.buttonAnnulla.Text = "Annulla";
            // 
            // FormImpostazioni
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(255, 180);
            this.Controls.Add(this.labelSfondo);
            this.Controls.Add(this.labelGriglia);
            this.Controls.Add(this.labelSegnale);
            this.Controls.Add(this.comboBoxSfondo);
            this.Controls.Add(this.comboBoxGriglia);
            this.Controls.Add(this.comboBoxSegnale);
            this.Controls.Add(this.checkBoxInterpolazione);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonAnnulla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormImpostazioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Impostazioni";
            this.ResumeLayout(false);
        }
    }
}
