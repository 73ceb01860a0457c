/*
 * Drives the real main window through the same clicks, menu items and field changes a user would
 * make, one test per action. Each test then checks labels, enabled states or pixels read back from
 * the screen or a saved bitmap. xUnit builds a new instance of the test class for each Fact, so
 * every test starts from a freshly created window. Tests that need a trace call Connetti first,
 * because nothing is drawn before a connection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Oscilloscopio1;
using Xunit;
using static Schermo;

// One test for each thing a user does, through Form1 as Main creates it
public class LavoriTest : ConForm1
{
    [Fact]
    public void Avvio_mostra_menu_cornice_e_controlli_senza_sovrapposizioni()
    {
        Assert.Equal(new[] { "Oscilloscopio", "Voltmetro", "Impostazioni", "Informazioni" },
            Trova<MenuStrip>(f, "menuStripPrincipale").Items.Cast<ToolStripItem>().Select(v => v.Text));
        Assert.Equal("Premi Connetti", Trova<Label>(f, "labelStato").Text);
        // The frame spans 800 by 400 pixels from (12,36); every visible control must stay outside
        // it, and the failure message names the offending control.
        Rectangle cornice = new Rectangle(12, 36, 800, 400);
        Assert.All(f.Controls.Cast<Control>().Where(c => c.Visible), c => Assert.False(c.Bounds.IntersectsWith(cornice), c.Name));
        using (Bitmap b = new Bitmap(1, 1))
        using (Graphics g = Graphics.FromImage(b))
        {
            // Point (12,200) lies on the frame's left edge at mid height, so its screen pixel must
            // be the black outline; CopyFromScreen only sees it while the window is shown and not
            // covered.
            g.CopyFromScreen(f.PointToScreen(new Point(12, 200)), Point.Empty, b.Size);
            Assert.True(Uguale(Color.Black, b.GetPixel(0, 0)), "contorno della cornice");
        }
    }

    [Fact]
    public void Sorgente_scelta_dai_radio()
    {
        // With the board source chosen and nothing answering, connecting must fail and show the
        // red error state.
        Trova<RadioButton>(f, "radioButtonPitascope").PerformClick();
        Connetti();
        Assert.Equal("Dispositivo non trovato", Trova<Label>(f, "labelStato").Text);
        Assert.Equal(Color.FromArgb(255, 128, 128), Trova<Label>(f, "labelStato").BackColor);

        // Switching back to the simulator after a failed attempt must still connect, so a failure
        // leaves the radios usable.
        Trova<RadioButton>(f, "radioButtonSimulatore").PerformClick();
        Connetti();
        Assert.Equal("Connesso", Trova<Label>(f, "labelStato").Text);
    }

    [Fact]
    public void Connetti_simulatore_disegna_il_seno()
    {
        Connetti();
        Assert.Equal("Connesso", Trova<Label>(f, "labelStato").Text);
        Assert.Equal(Color.FromArgb(128, 255, 128), Trova<Label>(f, "labelStato").BackColor);
        // While connected, both source radios are locked so the source cannot change under a
        // running acquisition.
        Assert.False(Trova<RadioButton>(f, "radioButtonSimulatore").Enabled);
        Assert.False(Trova<RadioButton>(f, "radioButtonPitascope").Enabled);
        using (Bitmap b = Ridisegnato(f))
        {
            // More than 200 red columns shows the trace covers most of the width and is not a few
            // stray points.
            Assert.True(ColonneTraccia(b, Color.Red) > 200);
            // Codes 0..100 at scale 1: nothing above row Asse - 100
            Assert.DoesNotContain(Enumerable.Range(0, 380), x => Righe(b, x, Color.Red).Any(y => y < Asse - 101));
        }
    }

    [Fact]
    public void Connetti_scheda_disegna_e_misura_i_suoi_pacchetti()
    {
        // The lambda gives code 20 to indices below 33 and 180 to the rest, so each packet holds a
        // known low and high level.
        Scheda(i => i < 33 ? (byte)20 : (byte)180);
        Trova<RadioButton>(f, "radioButtonPitascope").PerformClick();
        Connetti();
        Assert.Equal("Connesso", Trova<Label>(f, "labelStato").Text);
        Attendi(1200);
        // Peak to peak is 180 - 20 = 160 codes over 256 codes for 5 V, that is 3.125, which
        // Math.Round takes to the even neighbour 3.12.
        Assert.Equal(Math.Round(160 * 5 / 256.0, 2).ToString(), Trova<Label>(f, "labelVpp").Text);
        using (Bitmap b = Ridisegnato(f))
        {
            // At scale 1 each code sits one row above the axis, so both levels must appear as rows
            // Asse - 180 and Asse - 20.
            Assert.Contains(Enumerable.Range(0, 380), x => Righe(b, x, Color.Red).Contains(Asse - 180));
            Assert.Contains(Enumerable.Range(0, 380), x => Righe(b, x, Color.Red).Contains(Asse - 20));
        }
    }

    [Fact]
    public void Disconnetti_ferma_e_ripristina_i_controlli()
    {
        Connetti();
        Menu(f, "toolStripMenuItemDisconnetti");
        Assert.Equal("Premi Connetti", Trova<Label>(f, "labelStato").Text);
        Assert.True(Trova<RadioButton>(f, "radioButtonSimulatore").Enabled);
        // Pause and save are only meaningful while connected, so disconnecting must disable them
        // again.
        Assert.False(Trova<CheckBox>(f, "checkBoxPausa").Enabled);
        Assert.False(Trova<Button>(f, "buttonSalvaImmagine").Enabled);
        using (Bitmap b = Ridisegnato(f))
            Assert.Equal(0, ColonneTraccia(b, Color.Red));
    }

    [Fact]
    public void Pausa_ferma_e_riprende()
    {
        Connetti();
        CheckBox pausa = Trova<CheckBox>(f, "checkBoxPausa");
        // Clicca goes through the checkbox as a user click would, so the text and colour must
        // change together with the state.
        Clicca(pausa);
        Assert.Equal("Stop", pausa.Text);
        Assert.Equal(Color.FromArgb(255, 128, 128), pausa.BackColor);
        using (Bitmap b = Ridisegnato(f))
            Assert.Equal(0, ColonneTraccia(b, Color.Red));

        // A second click must resume drawing, which shows pausing keeps the connection.
        Clicca(pausa);
        Assert.Equal("Run", pausa.Text);
        using (Bitmap b = Ridisegnato(f))
            Assert.True(ColonneTraccia(b, Color.Red) > 200);
    }

    [Fact]
    public void Scala_e_offset_spostano_la_traccia()
    {
        Connetti();
        Trova<NumericUpDown>(f, "numericUpDownAsseX").Value = 2;
        Trova<NumericUpDown>(f, "numericUpDownAsseY").Value = 2;
        using (Bitmap b = Ridisegnato(f))
        {
            // With X scale 2 some column between 300 and 379 must carry trace off the axis row.
            Assert.Contains(Enumerable.Range(300, 80), x => Righe(b, x, Color.Red).Any(y => y != Asse));
            // With Y scale 2 the codes up to 100 reach about 200 rows, so some point must lie
            // above Asse - 110, where scale 1 can never draw.
            Assert.Contains(Enumerable.Range(0, 300), x => Righe(b, x, Color.Red).Any(y => y < Asse - 110));
        }

        Trova<NumericUpDown>(f, "numericUpDownAsseY").Value = 1;
        Trova<NumericUpDown>(f, "numericUpDownOffsetY").Value = -150;
        using (Bitmap b = Ridisegnato(f))
        {
            // Codes 0..100 moved 150 rows down: the whole trace lies below row Asse + 40
            Assert.All(Enumerable.Range(0, 380), x => Assert.All(Righe(b, x, Color.Red).Where(y => y != Asse), y => Assert.True(y > Asse + 40)));
            // The shift moves the trace without clipping most of it away.
            Assert.True(ColonneTraccia(b, Color.Red) > 200);
        }
    }

    [Fact]
    public void Trigger_fa_partire_la_traccia_dal_livello_sul_fronte()
    {
        Connetti();
        // Sample 0 of the trace lands on column 0 of the frame
        Trova<NumericUpDown>(f, "numericUpDownOffsetX").Value = Grafico.X;
        Trova<CheckBox>(f, "checkBoxTrigger").Checked = true;
        Assert.True(Trova<RadioButton>(f, "buttonFronteDiscesa").Enabled);
        // Trigger level 65 on the rising edge, the default edge here, since the falling radio is
        // only clicked later.
        Trova<TrackBar>(f, "trackBarTrigger").Value = 65;
        using (Bitmap b = Ridisegnato(f))
        {
            // The first drawn sample must be the level itself, row Asse - 65 at column 0.
            Assert.Contains(Asse - 65, Righe(b, 0, Color.Red));
            // Ten samples after code 65 rising the sine is near 94
            Assert.InRange(Righe(b, 10, Color.Red).Where(y => y != Asse).Min(), Asse - 100, Asse - 85);
            // A violet line marks the trigger level; columns 500 to 699 are checked because the
            // trace can cover that row further left.
            Assert.Contains(Enumerable.Range(500, 200), x => Uguale(b.GetPixel(x, Asse - 65), Color.Violet));
        }

        Trova<RadioButton>(f, "buttonFronteDiscesa").PerformClick();
        using (Bitmap b = Ridisegnato(f))
        {
            Assert.Contains(Asse - 65, Righe(b, 0, Color.Red));
            // Ten samples after code 65 falling it is near 27
            Assert.InRange(Righe(b, 10, Color.Red).Where(y => y != Asse).Min(), Asse - 35, Asse - 15);
        }
    }

    [Fact]
    public void Cursori_spostano_le_loro_linee()
    {
        Connetti();
        // One trackbar serves both cursors: choosing a cursor's radio loads that cursor's own
        // value into it.
        TrackBar cursori = Trova<TrackBar>(f, "trackBarCursori");
        Trova<RadioButton>(f, "radioButtonCursore2").PerformClick();
        cursori.Value = 600;
        Trova<RadioButton>(f, "radioButtonCursore1").PerformClick();
        // Cursor 1 has not been moved yet, so the trackbar shows 0 after switching to it, not
        // cursor 2's 600.
        Assert.Equal(0, cursori.Value);
        cursori.Value = 200;
        using (Bitmap b = Ridisegnato(f))
        {
            // Line of cursor n at rect.Width * marker / 800
            Assert.True(Righe(b, 799 * 600 / 800, Color.Violet).Length > 100);
            // 799 * 200 / 800 gives column 199 in integer arithmetic, just as 600 gives 599.
            Assert.True(Righe(b, 799 * 200 / 800, Color.Violet).Length > 100);
            // Column 399 - 40 = 359 lies between the two lines, so no violet may appear there
            // apart from the axis row.
            Assert.DoesNotContain(Righe(b, 799 * 400 / 800 - 40, Color.Violet), y => y != Asse);
        }
        Trova<RadioButton>(f, "radioButtonCursore2").PerformClick();
        // Cursor 2 must have kept 600 while cursor 1 was being moved.
        Assert.Equal(600, cursori.Value);
    }

    [Fact]
    public void Salva_immagine_scrive_assi_e_campioni()
    {
        Connetti();
        string cartella = Directory.GetCurrentDirectory();
        // The image is written to the current directory as immagine.bmp, so the test works in the
        // temp folder and puts the old directory back in finally.
        Directory.SetCurrentDirectory(Path.GetTempPath());
        try
        {
            // Deleting first makes sure the bitmap read back is the one just written.
            File.Delete("immagine.bmp");
            Trova<Button>(f, "buttonSalvaImmagine").PerformClick();
            using (Bitmap b = new Bitmap("immagine.bmp"))
            {
                Assert.Equal(Grafico.Size, b.Size);
                // Column 600 on row Asse must be the black axis in the saved image.
                Assert.True(Uguale(Color.Black, b.GetPixel(600, Asse)));
                Assert.True(Enumerable.Range(0, 256).Count(x => Righe(b, x, Color.Blue).Any(y => y < Asse - 10)) > 100);
            }

            // Codes above half the frame height are left out of the image, the rest is saved
            Menu(f, "toolStripMenuItemDisconnetti");
            // Low code 20 and high code 220, so the high level exceeds the limit described above
            // while the low one does not.
            Scheda(i => i < 33 ? (byte)20 : (byte)220);
            Trova<RadioButton>(f, "radioButtonPitascope").PerformClick();
            Connetti();
            File.Delete("immagine.bmp");
            Trova<Button>(f, "buttonSalvaImmagine").PerformClick();
            using (Bitmap b = new Bitmap("immagine.bmp"))
                Assert.Contains(Enumerable.Range(0, 256), x => Righe(b, x, Color.Blue).Contains(Asse - 20));
        }
        finally
        {
            Directory.SetCurrentDirectory(cartella);
        }
    }

    [Fact]
    public void Voltmetro_ferma_acquisizione_e_apre_la_scala()
    {
        Connetti();
        string[] visto = null;
        // Dialogo opens the modal window from the menu and runs the callback while it is open;
        // closing it inside the callback lets the call return.
        Dialogo<Voltmetro>(f, "voltmetroToolStripMenuItem", v =>
        {
            visto = new[] { v.Text, v.Modal.ToString(), Trova<Label>(v, "labelMinimo").Text, Trova<Label>(v, "labelMassimo").Text };
            v.Close();
        });
        // A modal window whose scale runs from 0 V to 5 V.
        Assert.Equal(new[] { "Voltmetro", "True", "0 V", "5 V" }, visto);
        // After the voltmeter opens, the scope trace must be gone, so opening it stopped
        // acquisition.
        using (Bitmap b = Ridisegnato(f))
            Assert.Equal(0, ColonneTraccia(b, Color.Red));
    }

    [Fact]
    public void Impostazioni_cambiano_colori_e_interpolazione()
    {
        Connetti();
        Dialogo<FormImpostazioni>(f, "impostazioniToolStripMenuItem", d =>
        {
            Assert.Equal(new[] { "White", "LimeGreen", "Blue", "Red", "Black" }, Trova<ComboBox>(d, "comboBoxSfondo").Items.Cast<string>());
            // Indices 4, 1 and 2 pick Black, LimeGreen and Blue from the list checked above.
            Trova<ComboBox>(d, "comboBoxSfondo").SelectedIndex = 4;
            Trova<ComboBox>(d, "comboBoxGriglia").SelectedIndex = 1;
            Trova<ComboBox>(d, "comboBoxSegnale").SelectedIndex = 2;
            Trova<CheckBox>(d, "checkBoxInterpolazione").Checked = false;
            Trova<Button>(d, "buttonOK").PerformClick();
        });
        using (Bitmap b = Ridisegnato(f))
        {
            Assert.True(Uguale(Color.Black, b.GetPixel(30, 30)));
            // Row 99 * 399 / 400 / 2 is 39501 / 400 = 98, then 49 in integer arithmetic; a grid
            // line must cross it in LimeGreen.
            Assert.Contains(Enumerable.Range(0, 799), x => Uguale(b.GetPixel(x, 99 * 399 / 400 / 2), Color.LimeGreen));
            Assert.True(ColonneTraccia(b, Color.Blue) > 200);
            // Separate points: one short flat stroke for each sample, no vertical joins
            Assert.All(Enumerable.Range(0, 240), x => Assert.True(Righe(b, x, Color.Blue).Length <= 2));
        }
    }

    [Fact]
    public void Informazioni_apre_il_dialogo_e_il_pulsante_lo_chiude()
    {
        Info aperto = null;
        Dialogo<Info>(f, "informazioniToolStripMenuItem", d =>
        {
            aperto = d;
            // The label shows the version of the assembly that holds Form1.
            Assert.Equal("Versione " + typeof(Form1).Assembly.GetName().Version, Trova<Label>(d, "labelVersione").Text);
            Trova<Button>(d, "buttonOK").PerformClick();
        });
        Assert.NotNull(aperto);
        // OK hides the dialog, so the reference taken inside the callback is no longer visible.
        Assert.False(aperto.Visible);
    }

    [Fact]
    public void Chiusura_ferma_acquisizione()
    {
        Connetti();
        // Cancelling the close keeps the window alive so its drawing can still be checked
        // afterwards.
        FormClosingEventHandler resta = (s, e) => e.Cancel = true;
        f.FormClosing += resta;
        f.Close();
        // The handler is removed so the window can really close once the test ends.
        f.FormClosing -= resta;
        // An empty trace shows the closing event itself stopped acquisition even though the close
        // was cancelled.
        using (Bitmap b = Ridisegnato(f))
            Assert.Equal(0, ColonneTraccia(b, Color.Red));
    }
}
