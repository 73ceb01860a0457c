// Stand-in for the LibUsbDotNet library and for the USB board, which this machine lacks.
// It holds only the members UsbDevice2 calls. The board is attached when the environment
// variable OSCILLOSCOPIO1_USB_PACCHETTI names a file of raw 64-byte packets in the board's
// format (2 header bytes with a cycle count, low byte first, then 62 sample codes); each read
// returns the file's next packet, starting over at its end. Unset, there is no board.
using LibUsbDotNet.Main;
using System;
using System.IO;

namespace LibUsbDotNet
{
    public class UsbDevice
    {
        // Vendor and product ids of the board's firmware
        private const int VENDOR_ID = 1240;
        private const int PRODUCT_ID = 1242;

        private readonly byte[] pacchetti;

        private UsbDevice(byte[] pacchetti)
        {
            this.pacchetti = pacchetti;
        }

        // Returns null when no attached device matches the finder
        public static UsbDevice OpenUsbDevice(UsbDeviceFinder finder)
        {
            string file = Environment.GetEnvironmentVariable("OSCILLOSCOPIO1_USB_PACCHETTI");
            if (string.IsNullOrEmpty(file) || finder.Vid != VENDOR_ID || finder.Pid != PRODUCT_ID)
                return null;
            return new UsbDevice(File.ReadAllBytes(file));
        }

        public UsbEndpointReader OpenEndpointReader(ReadEndpointID endpoint)
        {
            return new UsbEndpointReader(pacchetti);
        }

        // The stand-in board holds no handle of the system's, so there is nothing to release
        public bool Close()
        {
            return true;
        }
    }

    public class UsbEndpointReader
    {
        private const int PACKET_SIZE = 64;

        private readonly byte[] pacchetti;
        private int posizione;

        internal UsbEndpointReader(byte[] pacchetti)
        {
            this.pacchetti = pacchetti;
        }

        // The board answers at once, so the timeout is never reached
        public void Read(byte[] buffer, int timeout, out int transferLength)
        {
            if (posizione >= pacchetti.Length)
                posizione = 0;
            transferLength = Math.Min(Math.Min(buffer.Length, PACKET_SIZE), pacchetti.Length - posizione);
            Array.Copy(pacchetti, posizione, buffer, 0, transferLength);
            posizione += transferLength;
        }
    }
}

namespace LibUsbDotNet.Main
{
    public class UsbDeviceFinder
    {
        public UsbDeviceFinder(int vid, int pid)
        {
            Vid = vid;
            Pid = pid;
        }

        public int Vid { get; }
        public int Pid { get; }
    }

    public enum ReadEndpointID
    {
        Ep01 = 0x81
    }
}
