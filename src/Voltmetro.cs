using System;
using System.Drawing;
using System.Windows.Forms;

namespace Oscilloscopio1
{
    public partial class Voltmetro : Form
    {
        private const int DIVISIONI = 10;

        // Nel costruttore imposto gli estremi della scala in volt
        public Voltmetro(double minimo, double massimo)
        {
            InitializeComponent();

            labelMinimo.Text = minimo + " V";
            labelMassimo.Text = massimo + " V";
        }

        // Metodo per disegnare il quadrante: l'arco della scala, le tacche e l'ago a riposo sul minimo
        private void Voltmetro_Paint(object sender, PaintEventArgs e)
        {
            Point centro = new Point(ClientSize.Width / 2, 150);
            int raggio = 110;

            e.Graphics.DrawArc(Pens.Black, centro.X - raggio, centro.Y - raggio, 2 * raggio, 2 * raggio, 180, 180);
            for (int i = 0; i <= DIVISIONI; i++)
            {
                double angolo = Math.PI * i / DIVISIONI;
                e.Graphics.DrawLine(Pens.Black,
                    centro.X - (int)(raggio * Math.Cos(angolo)), centro.Y - (int)(raggio * Math.Sin(angolo)),
                    centro.X - (int)((raggio - 10) * Math.Cos(angolo)), centro.Y - (int)((raggio - 10) * Math.Sin(angolo)));
            }
            e.Graphics.DrawLine(Pens.Red, centro.X, centro.Y, centro.X - raggio + 15, centro.Y);
        }
    }
}
