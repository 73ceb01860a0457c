using System;
using System.Drawing;
using System.Windows.Forms;

namespace Oscilloscopio1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Owns the drawing and acquisition state. It is replaced by assegnaProcessoGrafico, which
        /// also rebuilds formImpostazioni so both refer to the same instance.
        /// </summary>
        private ProcessiGrafici processoGrafico;
        private UsbDevice2 gestoreUsb;
        private Voltmetro voltmetro;
        private FormImpostazioni formImpostazioni;
        private Info infoBox;
        private Color verde;
        private Color rosso;

        // Nel costruttore della classe Form1 imposto i controlli e contemporaneamente
        // creo le istanze degli oggetti (classi) che gestiscono acquisizione, grafico, voltmetro e impostazioni
        public Form1(UsbDevice2 usb)
        {
            InitializeComponent();

            FormClosing += new FormClosingEventHandler(Form1_FormClosing);
            numericUpDownAsseX.Increment = new decimal(0.1);
            numericUpDownAsseY.Increment = new decimal(0.1);
            // Trigger range is symmetric around the vertical centre of the plot frame. For a frame
            // 400 high the trigger runs from -200 to 200. This overrides the designer's -400..400.
            trackBarTrigger.Maximum = rectangleShapeContorno.Height / 2;
            trackBarTrigger.Minimum = -trackBarTrigger.Maximum;
            // One cursor step per horizontal pixel of the plot frame, so maxValoreCursori matches
            // the drawable width.
            trackBarCursori.Maximum = rectangleShapeContorno.Width;

            gestoreUsb = usb;
            // Must run after InitializeComponent and the range setup, because it reads the frame's
            // final location and size.
            processoGrafico = new ProcessiGrafici(this, gestoreUsb, rectangleShapeContorno.Location, rectangleShapeContorno.Height, rectangleShapeContorno.Width);
            formImpostazioni = new FormImpostazioni(processoGrafico);
            voltmetro = new Voltmetro(0, 5);
            infoBox = new Info();
            verde = Color.FromArgb(128, 255, 128);
            rosso = Color.FromArgb(255, 128, 128);
        }

        // Metodo per uscire dal programma
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            chiudiProgramma();
        }

        // Metodo per assegnare alla form un processo (con relativo contesto) che gestisce il grafico
        public void assegnaProcessoGrafico(ProcessiGrafici p)
        {
            processoGrafico = p;
            formImpostazioni = new FormImpostazioni(processoGrafico);
        }

        // Metodo per connettersi alla pitaya e avviare l'acquisizione
        private void toolStripMenuItemConnetti_Click(object sender, EventArgs e)
        {
            // With the simulator selected, connetti always succeeds without touching USB.
            if (gestoreUsb.connetti())
            {
                // The source cannot change while connected, since selezionaHardware only changes
                // which branch trasferimentoBulkIN takes.
                radioButtonPitascope.Enabled = false;
                radioButtonSimulatore.Enabled = false;
                labelStato.Text = "Connesso";
                labelStato.BackColor = verde;
                toolStripMenuItemConnetti.Enabled = false;
                toolStripMenuItemDisconnetti.Enabled = true;
                // Acquisition starts on connect. The pause box is set to checked by code, and its
                // handler is bound to Click, not CheckedChanged, so it does not run again here.
                processoGrafico.continuaAcquisizione();
                checkBoxPausa.Text = "Run";
                checkBoxPausa.Checked = true;
                checkBoxPausa.BackColor = verde;
                checkBoxPausa.Enabled = true;
                buttonSalvaImmagine.Enabled = true;
            }
            else
            {
                labelStato.Text = "Dispositivo non trovato";
                labelStato.BackColor = rosso;
            }
        }

        // Metodo per "scollegarsi" dalla pitaya e disattivare l'acquisizione
        private void toolStripMenuItemDisconnetti_Click(object sender, EventArgs e)
        {
            labelStato.Text = "Premi Connetti";
            // Resets to the form colour rather than a fixed one, so the label blends in again.
            labelStato.BackColor = BackColor;

            processoGrafico.fermaAcquisizione();

            toolStripMenuItemConnetti.Enabled = true;
            toolStripMenuItemDisconnetti.Enabled = false;
            radioButtonSimulatore.Enabled = true;
            radioButtonPitascope.Enabled = true;
            checkBoxPausa.Text = "Stop";
            checkBoxPausa.Checked = false;
            checkBoxPausa.BackColor = rosso;
            checkBoxPausa.Enabled = false;
            buttonSalvaImmagine.Enabled = false;
        }

        // Metodo per visualizzare le informazioni sull'oscilloscopio
        private void informazioniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            infoBox.ShowDialog();
        }

        // Metodo per uscire dal programma
        private void chiudiProgramma()
        {
            processoGrafico.fermaAcquisizione();
        }

        // Metodo per impostare il trigger (attivo o meno)
        private void checkBoxTrigger_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTrigger.Checked)
            {
                processoGrafico.TriggerOn();
                buttonFronteDiscesa.Enabled = true;
                buttonFronteSalita.Enabled = true;
            }
            else
            {
                processoGrafico.TriggerOff();
                buttonFronteDiscesa.Enabled = false;
                buttonFronteSalita.Enabled = false;
            }
        }

        // Metodo per visualizzare la finestra delle impostazioni
        private void impostazioniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formImpostazioni.ShowDialog();
        }

        // Metodo per impostare il fattore di scala e l'offset
        private void parametriSegnale(object sender, EventArgs e)
        {
            // Scale factors stay decimal, but offsets are truncated to whole units. The X offset
            // range is ±400 and the Y offset range is ±5000.
            processoGrafico.impostaParametriSegnale(numericUpDownAsseX.Value, numericUpDownAsseY.Value, (int)numericUpDownOffsetX.Value, (int)numericUpDownOffsetY.Value);
        }

        // Metodo per impostare i parametri del trigger (livello e fronte)
        private void parametriTrigger(object sender, EventArgs e)
        {
            // True means rising edge. The level is in the same units as trackBarTrigger, centred
            // on zero.
            processoGrafico.impostaParametriTrigger(trackBarTrigger.Value, buttonFronteSalita.Checked);
        }

        // Metodo per visualizzare i parametri di misurazione sulla form (Vpp, Vmedia, Veff)
        public void outputMisure(double Vpp, double Vmedia, double Veff, double periodo, double frequenza)
        {
            labelVpp.Text = Math.Round(Vpp, 2).ToString();
            labelVmedia.Text = Math.Round(Vmedia, 2).ToString();
            labelVeff.Text = Math.Round(Veff, 2).ToString();
        }

        // Metodo per spostare i cursori
        private void Marker_ValueChanged(object sender, EventArgs e)
        {
            // Only the checked cursor moves. The two radio buttons are made mutually exclusive by
            // the Click handlers below.
            if (radioButtonCursore1.Checked)
            {
                processoGrafico.aggiornaMarker(1, trackBarCursori.Value);
            }
            if (radioButtonCursore2.Checked)
            {
                processoGrafico.aggiornaMarker(2, trackBarCursori.Value);
            }
        }

        // Metodo per selezionare hardware (pitaya o simulatore)
        private void selezioneHardware(object sender, EventArgs e)
        {
            // Runs for both check and uncheck of the simulator button. 0 selects the simulator and
            // 1 selects the USB board.
            if (radioButtonSimulatore.Checked)
            {
                gestoreUsb.selezionaHardware(0);
                return;
            }
            gestoreUsb.selezionaHardware(1);
        }

        // Metodo per visualizzare il voltmetro
        private void voltmetroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acquisition is stopped before the modal voltmeter opens, and the pause box shows it.
            // It is not restarted when the dialog closes.
            processoGrafico.fermaAcquisizione();
            checkBoxPausa.Text = "Stop";
            checkBoxPausa.Checked = false;
            checkBoxPausa.BackColor = rosso;
            voltmetro.ShowDialog();
        }

        // Metodo per selezionare il cursore 1
        private void radioButtonCursore1_Click(object sender, EventArgs e)
        {
            radioButtonCursore2.Checked = false;
            // Loads the stored position of cursor 1. Setting Value fires Marker_ValueChanged,
            // which writes the same position back.
            trackBarCursori.Value = processoGrafico.getMarker(1);
        }

        // Metodo per selezionare il cursore 2
        private void radioButtonCursore2_Click(object sender, EventArgs e)
        {
            radioButtonCursore1.Checked = false;
            trackBarCursori.Value = processoGrafico.getMarker(2);
        }

        // Metodo per ottenere il massimo valore che il cursore (marker) può raggiungere
        public int maxValoreCursori()
        {
            return trackBarCursori.Maximum;
        }

        private void checkBoxPausa_Click(object sender, EventArgs e)
        {
            // Checked has already toggled when Click fires, so Checked means the user just asked
            // to run.
            if (checkBoxPausa.Checked)
            {
                processoGrafico.continuaAcquisizione();
                checkBoxPausa.Text = "Run";
                checkBoxPausa.BackColor = verde;
            }
            else
            {
                processoGrafico.fermaAcquisizione();
                checkBoxPausa.Text = "Stop";
                checkBoxPausa.BackColor = rosso;
            }
        }

        private void buttonSalvaImmagine_Click(object sender, EventArgs e)
        {
            processoGrafico.salvaImmagine();
        }
    }
}
