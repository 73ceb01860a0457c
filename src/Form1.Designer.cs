namespace Oscilloscopio1
{
    partial class Form1 : global::System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelStato;
        private System.Windows.Forms.NumericUpDown numericUpDownAsseY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownAsseX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MenuStrip menuStripPrincipale;
        private System.Windows.Forms.ToolStripMenuItem oscilloscopioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConnetti;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDisconnetti;
        private System.Windows.Forms.ToolStripMenuItem informazioniToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownOffsetX;
        private System.Windows.Forms.NumericUpDown numericUpDownOffsetY;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBoxControlli;
        private System.Windows.Forms.CheckBox checkBoxTrigger;
        private System.Windows.Forms.RadioButton buttonFronteDiscesa;
        private System.Windows.Forms.RadioButton buttonFronteSalita;
        private System.Windows.Forms.GroupBox groupBoxTrigger;
        private System.Windows.Forms.ToolStripMenuItem impostazioniToolStripMenuItem;
        private System.Windows.Forms.TrackBar trackBarCursori;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShapeContorno;
        private System.Windows.Forms.RadioButton radioButtonSimulatore;
        private System.Windows.Forms.RadioButton radioButtonPitascope;
        private System.Windows.Forms.GroupBox groupBoxHardware;
        private System.Windows.Forms.TrackBar trackBarTrigger;
        private System.Windows.Forms.ToolStripMenuItem voltmetroToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxIstantanea;
        private System.Windows.Forms.Button buttonSalvaImmagine;
        private System.Windows.Forms.CheckBox checkBoxPausa;
        private System.Windows.Forms.RadioButton radioButtonCursore1;
        private System.Windows.Forms.RadioButton radioButtonCursore2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelVpp;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelVeff;
        private System.Windows.Forms.Label labelVmedia;
        private System.Windows.Forms.GroupBox groupBoxMisure;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.labelStato = new System.Windows.Forms.Label();
            this.numericUpDownAsseY = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownAsseX = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.menuStripPrincipale = new System.Windows.Forms.MenuStrip();
            this.oscilloscopioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemConnetti = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDisconnetti = new System.Windows.Forms.ToolStripMenuItem();
            this.voltmetroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.impostazioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informazioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownOffsetX = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownOffsetY = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxControlli = new System.Windows.Forms.GroupBox();
            this.buttonFronteDiscesa = new System.Windows.Forms.RadioButton();
            this.buttonFronteSalita = new System.Windows.Forms.RadioButton();
            this.checkBoxTrigger = new System.Windows.Forms.CheckBox();
            this.groupBoxTrigger = new System.Windows.Forms.GroupBox();
            this.trackBarCursori = new System.Windows.Forms.TrackBar();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rectangleShapeContorno = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.radioButtonSimulatore = new System.Windows.Forms.RadioButton();
            this.radioButtonPitascope = new System.Windows.Forms.RadioButton();
            this.groupBoxHardware = new System.Windows.Forms.GroupBox();
            this.trackBarTrigger = new System.Windows.Forms.TrackBar();
            this.groupBoxIstantanea = new System.Windows.Forms.GroupBox();
            this.buttonSalvaImmagine = new System.Windows.Forms.Button();
            this.checkBoxPausa = new System.Windows.Forms.CheckBox();
            this.radioButtonCursore1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCursore2 = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.labelVpp = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelVeff = new System.Windows.Forms.Label();
            this.labelVmedia = new System.Windows.Forms.Label();
            this.groupBoxMisure = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAsseY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAsseX)).BeginInit();
            this.menuStripPrincipale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffsetY)).BeginInit();
            this.groupBoxControlli.SuspendLayout();
            this.groupBoxTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCursori)).BeginInit();
            this.groupBoxHardware.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTrigger)).BeginInit();
            this.groupBoxIstantanea.SuspendLayout();
            this.groupBoxMisure.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelStato
            // 
            resources.ApplyResources(this.labelStato, "labelStato");
            this.labelStato.BackColor = System.Drawing.Color.Transparent;
            this.labelStato.Name = "labelStato";
            // 
            // numericUpDownAsseY
            // 
            this.numericUpDownAsseY.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownAsseY, "numericUpDownAsseY");
            this.numericUpDownAsseY.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownAsseY.Name = "numericUpDownAsseY";
            this.numericUpDownAsseY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAsseY.ValueChanged += new System.EventHandler(this.parametriSegnale);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numericUpDownAsseX
            // 
            this.numericUpDownAsseX.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownAsseX, "numericUpDownAsseX");
            this.numericUpDownAsseX.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownAsseX.Name = "numericUpDownAsseX";
            this.numericUpDownAsseX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAsseX.ValueChanged += new System.EventHandler(this.parametriSegnale);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // menuStripPrincipale
            // 
            this.menuStripPrincipale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oscilloscopioToolStripMenuItem,
            this.voltmetroToolStripMenuItem,
            this.impostazioniToolStripMenuItem,
            this.informazioniToolStripMenuItem});
            resources.ApplyResources(this.menuStripPrincipale, "menuStripPrincipale");
            this.menuStripPrincipale.Name = "menuStripPrincipale";
            // 
            // oscilloscopioToolStripMenuItem
            // 
            this.oscilloscopioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemConnetti,
            this.toolStripMenuItemDisconnetti});
            this.oscilloscopioToolStripMenuItem.Name = "oscilloscopioToolStripMenuItem";
            resources.ApplyResources(this.oscilloscopioToolStripMenuItem, "oscilloscopioToolStripMenuItem");
            // 
            // toolStripMenuItemConnetti
            // 
            this.toolStripMenuItemConnetti.Name = "toolStripMenuItemConnetti";
            resources.ApplyResources(this.toolStripMenuItemConnetti, "toolStripMenuItemConnetti");
            this.toolStripMenuItemConnetti.Click += new System.EventHandler(this.toolStripMenuItemConnetti_Click);
            // 
            // toolStripMenuItemDisconnetti
            // 
            resources.ApplyResources(this.toolStripMenuItemDisconnetti, "toolStripMenuItemDisconnetti");
            this.toolStripMenuItemDisconnetti.Name = "toolStripMenuItemDisconnetti";
            this.toolStripMenuItemDisconnetti.Click += new System.EventHandler(this.toolStripMenuItemDisconnetti_Click);
            // 
            // voltmetroToolStripMenuItem
            // 
            this.voltmetroToolStripMenuItem.Name = "voltmetroToolStripMenuItem";
            resources.ApplyResources(this.voltmetroToolStripMenuItem, "voltmetroToolStripMenuItem");
            this.voltmetroToolStripMenuItem.Click += new System.EventHandler(this.voltmetroToolStripMenuItem_Click);
            // 
            // impostazioniToolStripMenuItem
            // 
            this.impostazioniToolStripMenuItem.Name = "impostazioniToolStripMenuItem";
            resources.ApplyResources(this.impostazioniToolStripMenuItem, "impostazioniToolStripMenuItem");
            this.impostazioniToolStripMenuItem.Click += new System.EventHandler(this.impostazioniToolStripMenuItem_Click);
            // 
            // informazioniToolStripMenuItem
            // 
            this.informazioniToolStripMenuItem.Name = "informazioniToolStripMenuItem";
            resources.ApplyResources(this.informazioniToolStripMenuItem, "informazioniToolStripMenuItem");
            this.informazioniToolStripMenuItem.Click += new System.EventHandler(this.informazioniToolStripMenuItem_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numericUpDownOffsetX
            // 
            resources.ApplyResources(this.numericUpDownOffsetX, "numericUpDownOffsetX");
            this.numericUpDownOffsetX.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numericUpDownOffsetX.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            -2147483648});
            this.numericUpDownOffsetX.Name = "numericUpDownOffsetX";
            this.numericUpDownOffsetX.ValueChanged += new System.EventHandler(this.parametriSegnale);
            // 
            // numericUpDownOffsetY
            // 
            resources.ApplyResources(this.numericUpDownOffsetY, "numericUpDownOffsetY");
            this.numericUpDownOffsetY.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDownOffsetY.Minimum = new decimal(new int[] {
            5000,
            0,
            0,
            -2147483648});
            this.numericUpDownOffsetY.Name = "numericUpDownOffsetY";
            this.numericUpDownOffsetY.ValueChanged += new System.EventHandler(this.parametriSegnale);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBoxControlli
            // 
            this.groupBoxControlli.Controls.Add(this.numericUpDownAsseY);
            this.groupBoxControlli.Controls.Add(this.numericUpDownOffsetY);
            this.groupBoxControlli.Controls.Add(this.numericUpDownAsseX);
            this.groupBoxControlli.Controls.Add(this.label1);
            this.groupBoxControlli.Controls.Add(this.numericUpDownOffsetX);
            this.groupBoxControlli.Controls.Add(this.label3);
            this.groupBoxControlli.Controls.Add(this.label4);
            this.groupBoxControlli.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBoxControlli, "groupBoxControlli");
            this.groupBoxControlli.Name = "groupBoxControlli";
            this.groupBoxControlli.TabStop = false;
            // 
            // buttonFronteDiscesa
            // 
            resources.ApplyResources(this.buttonFronteDiscesa, "buttonFronteDiscesa");
            this.buttonFronteDiscesa.Name = "buttonFronteDiscesa";
            this.buttonFronteDiscesa.UseVisualStyleBackColor = true;
            this.buttonFronteDiscesa.CheckedChanged += new System.EventHandler(this.parametriTrigger);
            // 
            // buttonFronteSalita
            // 
            resources.ApplyResources(this.buttonFronteSalita, "buttonFronteSalita");
            this.buttonFronteSalita.Checked = true;
            this.buttonFronteSalita.Name = "buttonFronteSalita";
            this.buttonFronteSalita.TabStop = true;
            this.buttonFronteSalita.UseVisualStyleBackColor = true;
            this.buttonFronteSalita.CheckedChanged += new System.EventHandler(this.parametriTrigger);
            // 
            // checkBoxTrigger
            // 
            resources.ApplyResources(this.checkBoxTrigger, "checkBoxTrigger");
            this.checkBoxTrigger.Name = "checkBoxTrigger";
            this.checkBoxTrigger.UseVisualStyleBackColor = true;
            this.checkBoxTrigger.CheckedChanged += new System.EventHandler(this.checkBoxTrigger_CheckedChanged);
            // 
            // groupBoxTrigger
            // 
            this.groupBoxTrigger.Controls.Add(this.buttonFronteDiscesa);
            this.groupBoxTrigger.Controls.Add(this.checkBoxTrigger);
            this.groupBoxTrigger.Controls.Add(this.buttonFronteSalita);
            resources.ApplyResources(this.groupBoxTrigger, "groupBoxTrigger");
            this.groupBoxTrigger.Name = "groupBoxTrigger";
            this.groupBoxTrigger.TabStop = false;
            // 
            // trackBarCursori
            // 
            resources.ApplyResources(this.trackBarCursori, "trackBarCursori");
            this.trackBarCursori.Maximum = 800;
            this.trackBarCursori.Name = "trackBarCursori";
            this.trackBarCursori.ValueChanged += new System.EventHandler(this.Marker_ValueChanged);
            // 
            // shapeContainer1
            // 
            resources.ApplyResources(this.shapeContainer1, "shapeContainer1");
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rectangleShapeContorno});
            this.shapeContainer1.TabStop = false;
            // 
            // rectangleShapeContorno
            // 
            resources.ApplyResources(this.rectangleShapeContorno, "rectangleShapeContorno");
            this.rectangleShapeContorno.Name = "rectangleShapeContorno";
            // 
            // radioButtonSimulatore
            // 
            resources.ApplyResources(this.radioButtonSimulatore, "radioButtonSimulatore");
            this.radioButtonSimulatore.Checked = true;
            this.radioButtonSimulatore.Name = "radioButtonSimulatore";
            this.radioButtonSimulatore.TabStop = true;
            this.radioButtonSimulatore.UseVisualStyleBackColor = true;
            this.radioButtonSimulatore.CheckedChanged += new System.EventHandler(this.selezioneHardware);
            // 
            // radioButtonPitascope
            // 
            resources.ApplyResources(this.radioButtonPitascope, "radioButtonPitascope");
            this.radioButtonPitascope.Name = "radioButtonPitascope";
            this.radioButtonPitascope.TabStop = true;
            this.radioButtonPitascope.UseVisualStyleBackColor = true;
            // 
            // groupBoxHardware
            // 
            this.groupBoxHardware.Controls.Add(this.radioButtonPitascope);
            this.groupBoxHardware.Controls.Add(this.radioButtonSimulatore);
            this.groupBoxHardware.Controls.Add(this.labelStato);
            resources.ApplyResources(this.groupBoxHardware, "groupBoxHardware");
            this.groupBoxHardware.Name = "groupBoxHardware";
            this.groupBoxHardware.TabStop = false;
            // 
            // trackBarTrigger
            // 
            resources.ApplyResources(this.trackBarTrigger, "trackBarTrigger");
            this.trackBarTrigger.Maximum = 400;
            this.trackBarTrigger.Minimum = -400;
            this.trackBarTrigger.Name = "trackBarTrigger";
            this.trackBarTrigger.ValueChanged += new System.EventHandler(this.parametriTrigger);
            // 
            // groupBoxIstantanea
            // 
            this.groupBoxIstantanea.Controls.Add(this.buttonSalvaImmagine);
            this.groupBoxIstantanea.Controls.Add(this.checkBoxPausa);
            resources.ApplyResources(this.groupBoxIstantanea, "groupBoxIstantanea");
            this.groupBoxIstantanea.Name = "groupBoxIstantanea";
            this.groupBoxIstantanea.TabStop = false;
            // 
            // buttonSalvaImmagine
            // 
            resources.ApplyResources(this.buttonSalvaImmagine, "buttonSalvaImmagine");
            this.buttonSalvaImmagine.Name = "buttonSalvaImmagine";
            this.buttonSalvaImmagine.UseVisualStyleBackColor = true;
            this.buttonSalvaImmagine.Click += new System.EventHandler(this.buttonSalvaImmagine_Click);
            // 
            // checkBoxPausa
            // 
            resources.ApplyResources(this.checkBoxPausa, "checkBoxPausa");
            this.checkBoxPausa.BackColor = System.Drawing.Color.White;
            this.checkBoxPausa.Name = "checkBoxPausa";
            this.checkBoxPausa.UseVisualStyleBackColor = false;
            this.checkBoxPausa.Click += new System.EventHandler(this.checkBoxPausa_Click);
            // 
            // radioButtonCursore1
            // 
            resources.ApplyResources(this.radioButtonCursore1, "radioButtonCursore1");
            this.radioButtonCursore1.Checked = true;
            this.radioButtonCursore1.Name = "radioButtonCursore1";
            this.radioButtonCursore1.TabStop = true;
            this.radioButtonCursore1.UseVisualStyleBackColor = true;
            this.radioButtonCursore1.Click += new System.EventHandler(this.radioButtonCursore1_Click);
            // 
            // radioButtonCursore2
            // 
            resources.ApplyResources(this.radioButtonCursore2, "radioButtonCursore2");
            this.radioButtonCursore2.Name = "radioButtonCursore2";
            this.radioButtonCursore2.UseVisualStyleBackColor = true;
            this.radioButtonCursore2.Click += new System.EventHandler(this.radioButtonCursore2_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // labelVpp
            // 
            resources.ApplyResources(this.labelVpp, "labelVpp");
            this.labelVpp.Name = "labelVpp";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // labelVeff
            // 
            resources.ApplyResources(this.labelVeff, "labelVeff");
            this.labelVeff.Name = "labelVeff";
            // 
            // labelVmedia
            // 
            resources.ApplyResources(this.labelVmedia, "labelVmedia");
            this.labelVmedia.Name = "labelVmedia";
            // 
            // groupBoxMisure
            // 
            this.groupBoxMisure.Controls.Add(this.labelVmedia);
            this.groupBoxMisure.Controls.Add(this.labelVeff);
            this.groupBoxMisure.Controls.Add(this.label12);
            this.groupBoxMisure.Controls.Add(this.label11);
            this.groupBoxMisure.Controls.Add(this.labelVpp);
            this.groupBoxMisure.Controls.Add(this.label10);
            resources.ApplyResources(this.groupBoxMisure, "groupBoxMisure");
            this.groupBoxMisure.Name = "groupBoxMisure";
            this.groupBoxMisure.TabStop = false;
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioButtonCursore2);
            this.Controls.Add(this.radioButtonCursore1);
            this.Controls.Add(this.groupBoxIstantanea);
            this.Controls.Add(this.trackBarTrigger);
            this.Controls.Add(this.groupBoxHardware);
            this.Controls.Add(this.trackBarCursori);
            this.Controls.Add(this.groupBoxMisure);
            this.Controls.Add(this.groupBoxTrigger);
            this.Controls.Add(this.groupBoxControlli);
            this.Controls.Add(this.menuStripPrincipale);
            this.Controls.Add(this.shapeContainer1);
            this.MainMenuStrip = this.menuStripPrincipale;
            this.MaximizeBox = false;
            this.Name = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAsseY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAsseX)).EndInit();
            this.menuStripPrincipale.ResumeLayout(false);
            this.menuStripPrincipale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOffsetY)).EndInit();
            this.groupBoxControlli.ResumeLayout(false);
            this.groupBoxControlli.PerformLayout();
            this.groupBoxTrigger.ResumeLayout(false);
            this.groupBoxTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCursori)).EndInit();
            this.groupBoxHardware.ResumeLayout(false);
            this.groupBoxHardware.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTrigger)).EndInit();
            this.groupBoxIstantanea.ResumeLayout(false);
            this.groupBoxIstantanea.PerformLayout();
            this.groupBoxMisure.ResumeLayout(false);
            this.groupBoxMisure.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
