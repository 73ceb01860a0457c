using System;
using System.Windows.Forms;

namespace Oscilloscopio1
{
    /// <summary>
    /// Classe che si occupa di eseguire le varie misure
    /// </summary>
    class Misure
    {
        /// <summary>
        /// Clock of the microcontroller in Hz; eseguiMisure divides it by 4, so one instruction
        /// cycle lasts 4/48000000 s, about 83.3 ns.
        /// </summary>
        private const int FREQUENZA_PIC = 48000000;
        
        //Parametri ADC
        private const double Vref_positiva = 5;
        private const double Vref_negativa = 0;
        /// <summary>
        /// With 8 bits there are 256 codes, so one step of the ADC is 5/256 V, about 19.5 mV.
        /// </summary>
        private const int nBit = 8;

        //Dichiarazione degli oggetti
        private Form1 form;
        private ProcessiGrafici processoGrafico;
        private double[] datiVolt;

        //Dichiarazione delle variabili
        private int MAX_PUNTI;
        private double periodo_campionamento;
        private double risoluzione;
        private double codifica_zero_volt;

        /// <summary>
        /// Costruttore della classe Misure
        /// </summary>
        /// <param name="f">Riferimento all'oggetto Form1</param>
        /// <param name="p">Riferimento all'oggetto ProcessiGrafici</param>
        public Misure(Form1 f, ProcessiGrafici p)
        {
            form = f;
            processoGrafico = p;
            MAX_PUNTI = 256;
            datiVolt = new double[MAX_PUNTI];
            risoluzione = (Vref_positiva)/(Math.Pow(2,nBit));
            // This multiplies Vref_negativa by the resolution rather than dividing by it; with
            // Vref_negativa at 0 the offset is 0, so raw code 0 maps to 0 V.
            codifica_zero_volt = Math.Abs(Vref_negativa) * risoluzione;
        }

        /// <summary>
        /// Calcola la tensione picco picco del segnale
        /// </summary>
        /// <param name="startIndex">Posizione del primo cursore</param>
        /// <param name="stopIndex">Posizione del secondo cursore</param>
        /// <returns>Tensione picco picco calcolata</returns>
        public double calcolaVpp(int startIndex, int stopIndex)
        {
            // Both indices start at sample 0, so an all-equal buffer gives 0 V peak-to-peak.
            int index_maggiore = 0;
            int index_minore = 0;

            //Calcolo del valore massimo
            for (int i = index_maggiore + 1; i < MAX_PUNTI; i++)
            {
                if (datiVolt[i] > datiVolt[index_maggiore])
                    index_maggiore = i;
            }

            //Calcolo del valore minimo
            for (int i = index_minore + 1; i < MAX_PUNTI; i++)
            {
                if (datiVolt[i] < datiVolt[index_minore])
                    index_minore = i;
            }

            //Calcolo della tensione picco picco
            double vpp = datiVolt[index_maggiore] - datiVolt[index_minore];

            return vpp;
        }

        /// <summary>
        /// Calcola la tensione media del segnale
        /// </summary>
        /// <param name="startIndex">Posizione del primo cursore</param>
        /// <param name="stopIndex">Posizione del secondo cursore</param>
        /// <returns>Tensione media calcolata</returns>
        public double calcolaVmedia(int startIndex, int stopIndex)
        {
            // The cursor arguments are not used here; the mean always covers all 256 samples.
            double somma = 0;

            //Sommatoria dei valori in 0,256
            for (int i = 0; i < MAX_PUNTI; i++)
            {
                somma += datiVolt[i];
            }

            //Calcolo della tensione media
            double Vmedia = somma / MAX_PUNTI;

            return Vmedia;
        }

        /// <summary>
        /// Calcola la tensione efficace del segnale
        /// </summary>
        /// <param name="startIndex">Posizione del primo cursore</param>
        /// <param name="stopIndex">Posizione del secondo cursore</param>
        /// <returns>Tensione efficace calcolata</returns>
        public double calcolaVeff(int startIndex, int stopIndex)
        {
            // The RMS includes the DC part: a constant 2.5 V signal gives 2.5 V here, not 0.
            double somma = 0;
            
            //Sommatoria dei valori in 0,256 al quadrato
            for (int i = 0; i < MAX_PUNTI; i++)
            {
                somma += Math.Pow(datiVolt[i],2);
            }

            //Calcolo della tensione efficace
            double Veff = Math.Sqrt(somma / MAX_PUNTI);

            return Veff;
        }

        /// <summary>
        /// Calcola il periodo del segnale
        /// </summary>
        /// <param name="startIndex">Posizione del primo cursore</param>
        /// <param name="stopIndex">Posizione del secondo cursore</param>
        /// <returns>Periodo del segnale calcolato</returns>
        public double calcolaPeriodo(int startIndex, int stopIndex) 
        {
            // Cursor distance times sample period: cursors 10 and 60 with a 1 us period give 50
            // us.
            return Math.Abs((startIndex - stopIndex) * periodo_campionamento);
        }

        /// <summary>
        /// Calcola la frequenza del segnale
        /// </summary>
        /// <param name="startIndex">Posizione del primo cursore</param>
        /// <param name="stopIndex">Posizione del secondo cursore</param>
        /// <returns>Frequenza del segnale calcolato</returns>
        public double calcolaFrequenza(int startIndex, int stopIndex)
        {
            // When the two cursors coincide, or no packet has been counted yet, the product is 0
            // and the double division returns positive infinity rather than throwing.
            return 1/Math.Abs((startIndex - stopIndex) * periodo_campionamento);
        }


        /// <summary>
        /// Procedura che esegue le varie misure dei parametri del segnale
        /// </summary>
        /// <param name="dati">pacchetto di input</param>
        public void eseguiMisure(byte[] dati, int startIndex, int stopIndex)
        {
            //Calcolo del periodo di camionamento del segnale
            periodo_campionamento = processoGrafico.numeroCicliSingolaConversione() * (4.0 / FREQUENZA_PIC);
           
            //Calcolo dei valori in tensione
            for (int i = 0; i < MAX_PUNTI; i++)
            {
                // Only the first 256 bytes of the buffer are converted, so dati must hold at least
                // MAX_PUNTI bytes; code 128 gives 128*5/256 = 2.5 V.
                datiVolt[i] = risoluzione*dati[i] - codifica_zero_volt; 
            }

            //Esecuzione delle varie misure
            form.outputMisure(calcolaVpp(startIndex, stopIndex), calcolaVmedia(startIndex, stopIndex), calcolaVeff(startIndex, stopIndex),
                calcolaPeriodo(startIndex, stopIndex), calcolaFrequenza(startIndex, stopIndex));
        }
    }
}
