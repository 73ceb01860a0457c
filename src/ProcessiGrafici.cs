using System;
using System.Drawing;
using System.Windows.Forms;

namespace Oscilloscopio1
{
    /// <summary>
    /// Classe che si occupa di gestire la grafica
    /// </summary>
    public class ProcessiGrafici
    {
        //Dichiarazione delle costanti
        private const int MAX_PUNTI = 256;
        /// <summary>
        /// Each USB packet is 64 bytes: 2 header bytes with a cycle count, then 62 samples.
        /// </summary>
        private const int bMaxPacketSize1 = 64;
        
        //Creazione di oggetti
        private Form1 form;
        private Rectangle rect;
        private BufferedGraphicsContext buffer;
        private BufferedGraphics schermo;
        private UsbDevice2 gestoreUsb;
        private Misure misure;
        private Font font = new Font("Arial", 16);
        /// <summary>
        /// Index order matters: impostaColoriGrafico takes indices into this array, and the
        /// constructor uses 0 for the background and 4 for the grid.
        /// </summary>
        internal Color[] colori = new Color[] { Color.White, Color.LimeGreen, Color.Blue, Color.Red, Color.Black };

        //Dichiarazione delle variabili
        private Point angolo_alto_SX;
        private int altezza, larghezza;
        private Point centro_grafico;

        //Variabili di stato
        private bool interpolazione = true;

        //Variabili di rendering
        private Pen colore_sfondo, colore_griglia, colore_segnale, colore_assi, colore_trigger;
        private decimal scalaAsseX = 1;
        private decimal scalaAsseY = 1;
        private int offsetX, offsetY;
        private int marker1, marker2;
        private int maxValoreCursori;

        //Variabili trigger
        private bool triggerAbilitato;
        private int trigger;
        private bool fronteSalita = true;

        //Variabili input dati
        private byte[] dati;
        private int MAX_PACCHETTI = 4;
        private int pacchetti_ricevuti;
        private long periodo_campionamento_misure;
        private bool buffer_pronto;

        //Timer
        private System.Windows.Forms.Timer timerMisure;
        private System.Windows.Forms.Timer timerAcquisizione;

        /// <summary>
        /// Costruttore di ProcessiGrafici
        /// </summary>
        /// <param name="formAssegnato">oggetto di tipo Form su cui disegnarre il grafico</param>
        /// <param name="usb">oggetto per gestire la comunicazione con il microcontrollore</param>
        /// <param name="punto_partenza">punto in alto a sinistra di dove mettere lo schermo</param>
        /// <param name="alt">altezza del grafico</param>
        /// <param name="lar">larghezza del grafico</param>
        public ProcessiGrafici(Form1 formAssegnato, UsbDevice2 usb, Point punto_partenza, int alt, int lar)
        {
            form = formAssegnato;
            gestoreUsb = usb;

            //Imposto le coordinate del grafico
            angolo_alto_SX = punto_partenza;
            // The one-pixel shift and the smaller size below keep the drawing inside the frame at
            // punto_partenza.
            angolo_alto_SX.X += 1;
            angolo_alto_SX.Y += 1;
            altezza = alt-1;
            larghezza = lar-1;
            rect = new Rectangle(angolo_alto_SX, new Size(larghezza, altezza));
            centro_grafico = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);

            //Imposto il grafico di renderizzazione e lo inizializzo
            buffer = BufferedGraphicsManager.Current;
            // The back buffer covers only rect, so everything is drawn in form coordinates and
            // Render copies just this area.
            schermo = buffer.Allocate(formAssegnato.CreateGraphics(), rect);
            // Mono's buffer does not move form coordinates onto rect as .NET's does
            if (schermo.Graphics.Transform.IsIdentity)
                schermo.Graphics.TranslateTransform(-rect.X, -rect.Y);
            // Cursor values are scaled against this maximum when drawn, so it must not be 0.
            maxValoreCursori = formAssegnato.maxValoreCursori();

            //Imposto le penne per i vari disegni
            colore_sfondo = new Pen(colori[0]);
            colore_griglia = new Pen(colori[4]);
            colore_griglia.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            colore_segnale = new Pen(colori[3]);
            colore_assi = new Pen(colori[4]);
            colore_trigger = new Pen(Color.Violet);
            colore_trigger.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;

            //Inizializzo i parametri per l'input dati
            dati = new byte[4096];
            misure = new Misure(formAssegnato, this);

            //Inizializzo e avvio il timer per le misure
            timerMisure = new System.Windows.Forms.Timer();
            timerMisure.Tick += new EventHandler(timerMisure_Tick);
            timerMisure.Interval = 1000;
            timerMisure.Start();

            //Inizializzo e arresto il timer per l'acquisizione
            timerAcquisizione = new System.Windows.Forms.Timer();
            timerAcquisizione.Tick += new EventHandler(timerAcquisizione_Tick);
            // An interval of 1 ms makes the timer fire as fast as the WinForms message loop
            // allows, so the actual rate depends on the UI and on how long each USB read takes.
            timerAcquisizione.Interval = 1;
            timerAcquisizione.Stop();
        }

        /// <summary>
        /// Procedura di acquisizione: Il PIC invia il segnale
        /// </summary>
        private void timerAcquisizione_Tick(object sender, EventArgs e)
        {
            // The bulk read runs on the UI thread, so a slow transfer holds up drawing and input.
            inputDati(gestoreUsb.trasferimentoBulkIN());//Ricevo un pacchetto di dati
            
            // The flag is cleared after drawing so one full buffer gives one frame.
            if (buffer_pronto)//Se buffer pieno renderizzo l'immagine
            {
                Rendering();
                buffer_pronto = false;
            }
        }

        /// <summary>
        /// Avvia il Timer acquisizioni
        /// </summary>
        public void continuaAcquisizione()
        {
            timerAcquisizione.Enabled = true;
            timerAcquisizione.Start();
        }

        /// <summary>
        /// Ferma il Timer acquisizione
        /// </summary>
        public void fermaAcquisizione()
        {
            timerAcquisizione.Enabled = false;
            timerAcquisizione.Stop();
        }

        /// <summary>
        /// Agisce ad intervalli regolari di 1s
        /// </summary>
        private void timerMisure_Tick(object sender, EventArgs e)
        {
            // Runs once a second on whatever the buffer holds, even if a frame is only partly
            // filled.
            misure.eseguiMisure(dati, marker1, marker2);
        }

        /// <summary>
        /// Disegna la griglia del grafico
        /// </summary>
        public void disegnaSfondo()
        {
            //Pulisco il buffer e ridisegno tutto
            schermo.Graphics.Clear(colore_sfondo.Color);

            //Disegno le suddivioni orizzontali
            for (int y = rect.Height / 8; y < rect.Height; y += rect.Height / 8)
            {
                schermo.Graphics.DrawLine(colore_griglia, rect.X, rect.Y + y, rect.X + rect.Width, rect.Y + y);
            }

            //Disegno le suddivisioni verticali
            for (int x = rect.Width / 10; x < rect.Width; x += rect.Width / 10)
            {
                schermo.Graphics.DrawLine(colore_griglia, rect.X + x, rect.Y, rect.X + x, rect.Y + rect.Height);
            }

            //disegno la linea del marker
            schermo.Graphics.DrawLine(colore_trigger, rect.Left + rect.Width * marker1 / maxValoreCursori, rect.Y, rect.Left + rect.Width * marker1 / maxValoreCursori, rect.Y + rect.Height);
            schermo.Graphics.DrawLine(colore_trigger, rect.Left + rect.Width * marker2 / maxValoreCursori, rect.Y, rect.Left + rect.Width * marker2 / maxValoreCursori, rect.Y + rect.Height);

            //Disegno gli assi
            schermo.Graphics.DrawLine(Pens.Red, rect.X, centro_grafico.Y, rect.X + rect.Width, centro_grafico.Y);
            schermo.Graphics.DrawLine(Pens.Red, centro_grafico.X, rect.Y, centro_grafico.X, rect.Y + rect.Height);

            //Disegno la linea del trigger
            schermo.Graphics.DrawLine(colore_trigger, rect.X, centro_grafico.Y - trigger, rect.X + rect.Width, centro_grafico.Y - trigger);
        }

        /// <summary>
        /// Disegna il segnale
        /// </summary>
        public void disegnaSegnale()
        {
            //Disegna il segnale
            int parti = 2;

            //Logica di trigger
            if (triggerAbilitato)
            {
                if (fronteSalita)
                {
                    // Stops on an exact match with the trigger code followed by a higher sample
                    // (rising edge); if none is found nothing is drawn.
                    while (dati[parti] != trigger || dati[parti] >= dati[parti + 1])
                    {
                        parti++;
                        if (parti == (MAX_PUNTI - 1))
                            return;
                    }
                }
                else
                {
                    // Falling edge: exact match followed by a lower sample.
                    while (dati[parti] != trigger || dati[parti] <= dati[parti + 1])
                    {
                        parti++;
                        if (parti == (MAX_PUNTI - 1))
                            return;
                    }
                }
            }

            //Logica di disegno
            if (interpolazione)
            {
                //Con interpolazione
                for (int x = 0; x < (MAX_PUNTI - 1 - parti); x++)
                {
                    // Drawing starts at the trigger point, so fewer than 255 segments are drawn
                    // when the trigger is far in the buffer.
                    schermo.Graphics.DrawLine(colore_segnale,
                    offsetX + (int)(x * scalaAsseX),
                    centro_grafico.Y - offsetY - (int)(dati[x + parti] * scalaAsseY),
                    offsetX + (int)((x + 1) * scalaAsseX),
                    centro_grafico.Y - offsetY - (int)(dati[x + 1 + parti] * scalaAsseY));
                }
            }
            else
            {
                //Senza interpolazione
                for (int x = 0; x < (MAX_PUNTI - 1 - parti); x++)
                {
                    schermo.Graphics.DrawLine(colore_segnale,
                        offsetX + (int)(x * scalaAsseX),
                        centro_grafico.Y - offsetY - (int)(dati[x + parti] * scalaAsseY),
                        offsetX + (int)(x * scalaAsseX) + 1, //Input discreto
                        centro_grafico.Y - offsetY - (int)(dati[x + parti] * scalaAsseY));

                }
            }
        }

        /// <summary>
        /// Procedura di ricezione dei dati del segnale
        /// </summary>
        /// <param name="b">Pacchetto ricevuto di dati</param>
        public void inputDati(byte[] b)
        {
            // Nessun pacchetto: la lettura USB non e' andata a buon fine
            if (b == null)
                return;

            // Incremento il numero dei cicli
            periodo_campionamento_misure += b[0] + (b[1] << 8);

            // With '>' five packets (0..4) are stored before the buffer counts as full; the packet
            // that triggers this only adds its count.
            if (pacchetti_ricevuti > MAX_PACCHETTI)
            {
                // Buffer pieno, richiesta di rendering
                buffer_pronto = true;
                // The cycle sum starts again with the packet count, so that
                // numeroCicliSingolaConversione stays an average.
                pacchetti_ricevuti = 0;
                periodo_campionamento_misure = 0;
                return;
            }
            
            //Imposto i dati del segnale nel vettore
            for (int i = 2; i < bMaxPacketSize1; i++)
            {
                // Packet n goes to n*62+i-2, so the samples land from dati[0].
                dati[(pacchetti_ricevuti * (bMaxPacketSize1 - 2)) + i - 2] = b[i];
            }
            pacchetti_ricevuti++;
        }
        
        /// <summary>
        /// Renderizza il grafico
        /// </summary>
        public void Rendering()
        {
            //Disegno la griglia e il segnale sullo schermo
            disegnaSfondo();
            // The background must be drawn first because it clears the buffer.
            disegnaSegnale();
            //Renderizzo l'immagine
            schermo.Render();
        }

        /// <summary>
        /// Procedura che imposta i parametri per il disegno del segnale letto dall'ADC
        /// </summary>
        /// <param name="scalax">Valore di zoom asse x</param>
        /// <param name="scalay">Valore di zoom asse y</param>
        /// <param name="offx">Fattore di traslazione su x</param>
        /// <param name="offy">Fattore di traslazione su y</param>
        public void impostaParametriSegnale(decimal scalax, decimal scalay, int offx, int offy)
        {
            scalaAsseX = scalax;
            scalaAsseY = scalay;
            offsetX = offx;
            offsetY = offy;
        }

        /// <summary>
        /// Procedura che attiva il trigger
        /// </summary>
        internal void TriggerOn()
        {
            triggerAbilitato = true;
        }

        /// <summary>
        /// Procedura che disabilita il trigger
        /// </summary>
        internal void TriggerOff()
        {
            triggerAbilitato = false;
        }

        /// <summary>
        /// Imposta i parametri per il grilletto
        /// </summary>
        /// <param name="t">Valore da agganciare il grilletto</param>
        /// <param name="salita">Fronte di salita o fronte di discesa</param>
        public void impostaParametriTrigger(int t, bool salita)
        {
            trigger = t;
            fronteSalita = salita;
        }

        /// <summary>
        /// Procedura che imposta i colori del grafico
        /// </summary>
        /// <param name="indiceColoreSfondo">Colore selezionato per lo sfondo</param>
        /// <param name="indiceColoreGriglia">Colore selezionato per la griglia</param>
        /// <param name="indiceColoreSegnale">Colore selezionato per il segnale</param>
        public void impostaColoriGrafico(int indiceColoreSfondo, int indiceColoreGriglia, int indiceColoreSegnale)
        {
            colore_sfondo.Color = colori[indiceColoreSfondo];
            colore_griglia.Color = colori[indiceColoreGriglia];
            colore_segnale.Color = colori[indiceColoreSegnale];
        }

        /// <summary>
        /// Procedura che abilita tipo di interpolazione
        /// </summary>
        /// <param name="i">Interpolazione lineare o No</param>
        public void impostaInterpolazione(bool i)
        {
            interpolazione = i;
        }
        
        /// <summary>
        /// Procedura che aggiorna i marker dei cursori
        /// </summary>
        /// <param name="numero_marker">Numero del marker da aggiornare</param>
        /// <param name="valore_marker">Valore da assegnare al Marker del cursore</param>
        public void aggiornaMarker(int numero_marker, int valore_marker)
        {
            if (numero_marker == 1)
                marker1 = valore_marker;
            if (numero_marker == 2)
                marker2 = valore_marker;
        }

        /// <summary>
        /// Funzione che restituisce il valore di un cursore
        /// </summary>
        /// <param name="numero_marker">Numero del marker da restituire</param>
        /// <returns>Valore del marker da restituire</returns>
        public int getMarker(int numero_marker)
        {
            if (numero_marker == 1)
                return marker1;
            if (numero_marker == 2)
                return marker2;
            return 0;
        }
        /// <summary>
        /// Funzione che restituisce il numero di cicli per una conversione da' parte del uC
        /// </summary>
        /// <returns>Ritorna il numero di cicli</returns>
        public int numeroCicliSingolaConversione()
        {
            if (pacchetti_ricevuti == 0)
                return 0;
            else
                return (int)periodo_campionamento_misure / pacchetti_ricevuti;
        }

        /// <summary>
        /// Procedura che salva l'ultima immagine disegnata in un file bitmap: immagine.bmp
        /// </summary>
        public void salvaImmagine()
        {
            // The image is rebuilt from the raw samples, not copied from the screen buffer, so it
            // shows neither scale, offset nor trigger.
            Bitmap immagine = new Bitmap(rect.Width, rect.Height);

            for (int i = 0; i < rect.Width; i++)
            {
                immagine.SetPixel(i, rect.Height / 2, Color.Black);
            }
            for (int i = 0; i < rect.Height; i++)
            {
                immagine.SetPixel(rect.Width / 2, i, Color.Black);
            }
            for (int i = 0; i < MAX_PUNTI && i < rect.Width; i++)
            {
                // A sample above half the height lies above the image and is left out, as the
                // frame clips it on screen.
                if (dati[i] <= rect.Height / 2)
                    immagine.SetPixel(i, (rect.Height/2) - dati[i], Color.Blue);
            }
            // Relative path: the file lands in the current working directory and replaces any
            // earlier snapshot.
            immagine.Save("immagine.bmp");
            immagine.Dispose();
        }
    }
}
