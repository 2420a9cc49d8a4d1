using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace WykresiarkaPC
{
    /// <summary>
    /// Serial link to the plotter.
    /// Wire format (8 data bits, no parity, one stop bit, Settings.portbaud): one command byte,
    /// then its arguments; u16 values are big-endian (high byte first), like the raw point data.
    ///   0x01 returnXY
    ///   0x02 setXY        x:u16 y:u16
    ///   0x03 setZ         z:u8 (1 raises the pen, 0 lowers it)
    ///   0x04 getZ
    ///   0x05 getXY
    ///   0x06 setPowerMode mode:u8
    ///   0x07 setRawXY     length:u16, then length bytes, 4 a point: x:u16 y:u16
    ///   0x08 selectPen
    ///   0x09 rect         x:u16 y:u16 w:u16 h:u16
    ///   0x0A arc          x:u16 y:u16 r:u16 startAngle:u16 endAngle:u16 segments:u8
    ///   0x0B text         x:u16 y:u16 scaleX:u8 scaleY:u8 length:u16, then length ASCII bytes
    /// The plotter answers each command once it has carried it out: getZ with the Z byte, getXY
    /// with x:u16 y:u16, every other command with its own command byte. Each call waits for that
    /// answer; none within the port's ReadTimeout throws TimeoutException.
    /// </summary>
    public static class mopsiocode
    {
        public static MainForm mainform;
        public static bool guiinfo = true;
        public static bool opened = false;

        private static SerialPort port;

        public static void Open(string portname, int baud)
        {
            port = new SerialPort(portname, baud);
            port.ReadTimeout = port.WriteTimeout = 30000;
            port.Open();
            opened = true;
        }

        public static void Close()
        {
            port.Close();
            opened = false;
        }

        public static void returnXY() { command("returnXY", 1, 0x01); }
        public static void setXY(ushort x, ushort y) { command("setXY " + x + " " + y, 1, 0x02, hi(x), lo(x), hi(y), lo(y)); }
        public static void setZ(byte z) { command("setZ " + z, 1, 0x03, z); }
        public static byte getZ() { return command("getZ", 1, 0x04)[0]; }
        public static void setPowerMode(byte mode) { command("setPowerMode " + mode, 1, 0x06, mode); }
        public static void selectPen() { command("selectPen", 1, 0x08); }

        public static Point getXY()
        {
            byte[] a = command("getXY", 4, 0x05);
            return new Point((a[0] << 8) | a[1], (a[2] << 8) | a[3]);
        }

        public static void setRawXY(List<byte> data)
        {
            List<byte> bytes = new List<byte> { 0x07, hi((ushort)data.Count), lo((ushort)data.Count) };
            bytes.AddRange(data);
            command("setRawXY " + data.Count / 4 + " points", 1, bytes.ToArray());
        }

        public static void rect(ushort x, ushort y, ushort w, ushort h)
        {
            command("rect " + x + " " + y + " " + w + " " + h, 1, 0x09, hi(x), lo(x), hi(y), lo(y), hi(w), lo(w), hi(h), lo(h));
        }

        public static void arc(ushort x, ushort y, ushort r, ushort startAngle, ushort endAngle, byte segments)
        {
            command("arc " + x + " " + y + " " + r + " " + startAngle + " " + endAngle + " " + segments, 1,
                0x0A, hi(x), lo(x), hi(y), lo(y), hi(r), lo(r), hi(startAngle), lo(startAngle), hi(endAngle), lo(endAngle), segments);
        }

        public static void text(ushort x, ushort y, string text, byte scaleX, byte scaleY)
        {
            byte[] chars = Encoding.ASCII.GetBytes(text);
            List<byte> bytes = new List<byte> { 0x0B, hi(x), lo(x), hi(y), lo(y), scaleX, scaleY, hi((ushort)chars.Length), lo((ushort)chars.Length) };
            bytes.AddRange(chars);
            command("text " + x + " " + y + " " + text + " " + scaleX + " " + scaleY, 1, bytes.ToArray());
        }

        private static byte hi(ushort value) { return (byte)(value >> 8); }
        private static byte lo(ushort value) { return (byte)value; }

        /// <summary>
        /// Sends one command and returns the plotter's answer of the given length. While guiinfo
        /// is set, the command is shown in the status bar, the progress bar steps by one and
        /// pending events (the Stop button) are handled first.
        /// </summary>
        private static byte[] command(string info, int answerLength, params byte[] bytes)
        {
            if (guiinfo)
            {
                mainform.labelCommand.Text = info;
                if (mainform.progressBar.Value < mainform.progressBar.Maximum) mainform.progressBar.Value++;
                Application.DoEvents();
            }
            port.Write(bytes, 0, bytes.Length);
            byte[] answer = new byte[answerLength];
            for (int i = 0; i < answerLength; i++)
                answer[i] = (byte)port.ReadByte();
            return answer;
        }
    }
}
