using System;
using System.Drawing;
using System.Windows.Forms;

namespace Oscilloscopio1
{
    public partial class FormImpostazioni : Form
    {
        private ProcessiGrafici processoGrafico;

        // Nel costruttore elenco i colori del grafico nell'ordine dei loro indici e
        // seleziono quelli con cui parte il grafico
        public FormImpostazioni(ProcessiGrafici p)
        {
            InitializeComponent();

            processoGrafico = p;
            foreach (ComboBox lista in new ComboBox[] { comboBoxSfondo, comboBoxGriglia, comboBoxSegnale })
            {
                foreach (Color colore in p.colori)
                    lista.Items.Add(colore.Name);
            }
            comboBoxSfondo.SelectedIndex = 0;
            comboBoxGriglia.SelectedIndex = 4;
            comboBoxSegnale.SelectedIndex = 3;
        }

        // Metodo per applicare colori e interpolazione al grafico
        private void buttonOK_Click(object sender, EventArgs e)
        {
            processoGrafico.impostaColoriGrafico(comboBoxSfondo.SelectedIndex, comboBoxGriglia.SelectedIndex, comboBoxSegnale.SelectedIndex);
            processoGrafico.impostaInterpolazione(checkBoxInterpolazione.Checked);
        }
    }
}
