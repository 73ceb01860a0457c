using LibUsbDotNet;
using LibUsbDotNet.Main;
using System;
using System.Diagnostics;

namespace Oscilloscopio1
{
	public class UsbDevice2
	{
		// Enumeratore di stati della connessione
		private enum stati
		{
			NON_CONNESSO,
			CONNESSO
		}

		/// <summary>
		/// Packet size of one bulk read. The first info_byte bytes are a header and samples follow.
		/// </summary>
		private const int bMaxPacketSize1 = 64;
		private const int info_byte = 2;

		private int hardware;
		private int campioni_simulati;

		private UsbDevice dispositivo;
		private UsbDeviceFinder cercaDispositivo;
		private UsbEndpointReader endpoint1reader;
		private stati stato_connessione;

		private byte[] buffer;

		// Costruttore
		public UsbDevice2()
		{
			// Creazione di un filtro di ricerca per la pitaya
			cercaDispositivo = new UsbDeviceFinder(1240, 1242);
			stato_connessione = stati.NON_CONNESSO;
			buffer = new byte[bMaxPacketSize1];
			timer_trasferimento = new Stopwatch();
		}

		//==================================================================================================================

		// Metodo per connettersi al dispositivo e controllare che sia collegato correttamente
		public bool connetti()
		{
			if (hardware == 0)
			{
				stato_connessione = stati.CONNESSO;
				return true;
			}

			// The device of an earlier connection is released before it is opened again
			if (dispositivo != null)
				dispositivo.Close();
			// Returns null when no matching device is present. In that case no reader is opened.
			dispositivo = UsbDevice.OpenUsbDevice(cercaDispositivo);

			if (dispositivo == null)
			{
				stato_connessione = stati.NON_CONNESSO;
				return false;
			}
			else
			{
				stato_connessione = stati.CONNESSO;
				endpoint1reader = dispositivo.OpenEndpointReader(ReadEndpointID.Ep01);
				return true;
			}
		}

		//==================================================================================================================

		// Metodo per controllare lo stato della connessione
		public bool connesso()
		{
			if (stato_connessione == stati.CONNESSO)
				return true;
			else
				return false;
		}

		// Metodo per leggere i buffer dal device
		public byte[] trasferimentoBulkIN()
		{
			if (hardware == 0)
			{
				// The simulated packet fills the same two header bytes as a real one, followed by
				// 62 samples in the range 0..100.
				buffer[0] = 0xF0;
				buffer[1] = 0x00;

				for (int i = info_byte; i < bMaxPacketSize1; i++)
				{
					// One full sine period takes 80 samples (0.025·π per step). campioni_simulati
					// makes consecutive packets continue the wave.
					buffer[i] = (byte)(50 + 50 * Math.Sin((i + campioni_simulati) * 0.025 * Math.PI));
				}

				// Advances by the 62 samples actually produced, so there is no gap or overlap
				// between packets. campioni_simulati grows without bound.
				campioni_simulati = campioni_simulati + bMaxPacketSize1 - info_byte;
				return buffer;
			}
			else
			{
				int numero_byte_letti = 0;
				timer_trasferimento.Start();
				// 100 ms timeout. A short read or a timeout gives no packet (null), so stale bytes
				// from the previous packet never pass for new samples.
				endpoint1reader.Read(buffer, 100, out numero_byte_letti);
				timer_trasferimento.Stop();
				tempo_trasferimento_singolo = timer_trasferimento.ElapsedMilliseconds;
				timer_trasferimento.Reset();
				if (numero_byte_letti != bMaxPacketSize1)
					return null;

				// The same array is returned on every call. A caller that keeps it sees it
				// overwritten by the next transfer.
				return buffer;
			}
		}

		private Stopwatch timer_trasferimento;
		private long tempo_trasferimento_singolo;
		public long durataTrasferimentoSingolo()
		{
			return tempo_trasferimento_singolo;
		}

		//===================================================================================================================
		public void selezionaHardware(int i)
		{
			hardware = i;
		}
	}
}
