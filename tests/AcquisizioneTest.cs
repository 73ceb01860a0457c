using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Oscilloscopio1;
using Xunit;
using static Schermo;

// The rules behind the measurements: where the samples land and the cycles per conversion
public class AcquisizioneTest : ConForm1
{
    [Fact]
    public void Misure_di_un_segnale_costante_senza_campioni_falsi()
    {
        string scheda = Scheda(i => 128);
        // One packet, then a short transfer whose 8 zero samples must not count
        File.WriteAllBytes(scheda, File.ReadAllBytes(scheda).Take(64).Concat(new byte[10]).ToArray());
        Trova<RadioButton>(f, "radioButtonPitascope").PerformClick();
        Connetti();
        Attendi(1200);
        Assert.Equal("0", Trova<Label>(f, "labelVpp").Text);
        Assert.Equal(2.5.ToString(), Trova<Label>(f, "labelVmedia").Text);
        Assert.Equal(2.5.ToString(), Trova<Label>(f, "labelVeff").Text);
    }

    [Fact]
    public void Cicli_per_conversione_restano_la_media_oltre_il_buffer_pieno()
    {
        ProcessiGrafici p = new ProcessiGrafici(f, new UsbDevice2(), new Point(12, 36), 400, 800);
        byte[] pacchetto = new byte[64];
        pacchetto[0] = 100;
        for (int n = 0; n < 20; n++)
            p.inputDati(pacchetto);
        Assert.Equal(100, p.numeroCicliSingolaConversione());
    }
}
