using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Oscilloscopio1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test gets the real Form1 as Main creates it, shown, and closes it at the end
public abstract class ConForm1 : IDisposable
{
    protected readonly Form1 f = Schermo.Avvia();

    protected void Connetti()
    {
        Schermo.Menu(f, "toolStripMenuItemConnetti");
    }

    public void Dispose()
    {
        string scheda = Environment.GetEnvironmentVariable("OSCILLOSCOPIO1_USB_PACCHETTI");
        if (scheda != null)
            File.Delete(scheda);
        Environment.SetEnvironmentVariable("OSCILLOSCOPIO1_USB_PACCHETTI", null);
        f.Close();
    }
}

// Drives Form1 and reads what it draws from the X display
static class Schermo
{
    // Inside of the plot frame of Form1.resx (800x400 at 12,36), where ProcessiGrafici draws
    public static readonly Rectangle Grafico = new Rectangle(13, 37, 799, 399);
    public const int Asse = 199;

    public static Form1 Avvia()
    {
        Form1 f = new Form1(new UsbDevice2());
        f.Show();
        Attendi(300);
        return f;
    }

    public static void Attendi(int ms)
    {
        Stopwatch sw = Stopwatch.StartNew();
        while (sw.ElapsedMilliseconds < ms)
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
    }

    public static T Trova<T>(Form f, string nome) where T : Control
    {
        return (T)f.Controls.Find(nome, true).Single();
    }

    public static void Menu(Form f, string nome)
    {
        ToolStripItemCollection voci = Trova<MenuStrip>(f, "menuStripPrincipale").Items;
        voci.Cast<ToolStripMenuItem>().SelectMany(v => v.DropDownItems.Cast<ToolStripItem>().Concat(new[] { v })).Single(v => v.Name == nome).PerformClick();
        Attendi(500);
    }

    // A user's click on a check box: it toggles, then Click runs
    public static void Clicca(CheckBox c)
    {
        typeof(CheckBox).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        Attendi(500);
    }

    // Runs azione on the open T while the menu item's modal dialog is up
    public static void Dialogo<T>(Form f, string voce, Action<T> azione) where T : Form
    {
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 500 };
        t.Tick += (s, e) =>
        {
            t.Stop();
            azione(Application.OpenForms.OfType<T>().Single(d => d.Visible));
        };
        t.Start();
        Menu(f, voce);
    }

    public static Bitmap Cattura(Form f)
    {
        Bitmap b = new Bitmap(Grafico.Width, Grafico.Height);
        using (Graphics g = Graphics.FromImage(b))
            g.CopyFromScreen(f.PointToScreen(Grafico.Location), Point.Empty, b.Size);
        return b;
    }

    // Repaints the form, which clears the frame, and captures it once acquisition had time to draw again
    public static Bitmap Ridisegnato(Form f)
    {
        f.Refresh();
        Attendi(400);
        return Cattura(f);
    }

    public static bool Uguale(Color a, Color b)
    {
        return a.ToArgb() == b.ToArgb();
    }

    // Rows of column x that hold colour c
    public static int[] Righe(Bitmap b, int x, Color c)
    {
        return Enumerable.Range(0, b.Height).Where(y => Uguale(b.GetPixel(x, y), c)).ToArray();
    }

    // Columns left of the vertical axis where the trace (red by default) lies off the horizontal axis
    public static int ColonneTraccia(Bitmap b, Color c)
    {
        return Enumerable.Range(0, 380).Count(x => Righe(b, x, c).Any(y => y != Asse));
    }

    // A board stand-in file of 10 packets: a cycle count of 16, then the samples campione(2..63)
    public static string Scheda(Func<int, byte> campione)
    {
        string file = Path.GetTempFileName();
        byte[] pacchetti = new byte[10 * 64];
        for (int i = 0; i < pacchetti.Length; i++)
            pacchetti[i] = i % 64 == 0 ? (byte)16 : i % 64 == 1 ? (byte)0 : campione(i % 64);
        File.WriteAllBytes(file, pacchetti);
        Environment.SetEnvironmentVariable("OSCILLOSCOPIO1_USB_PACCHETTI", file);
        return file;
    }
}
