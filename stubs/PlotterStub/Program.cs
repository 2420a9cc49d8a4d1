// Stand-in for the pen plotter, a device that is not rebuilt here. It opens its end of a socat
// pty pair (the path is its one argument), decodes the commands of the wire format written at the
// top of src/mopsiocode.cs, keeps the pen's X, Y, Z and power mode, answers as the plotter would
// and prints one line a command carried out (for setRawXY, one line a point). It draws nothing:
// rect, arc and text are printed and leave the head at their x, y.
using System;
using System.IO;
using System.Text;

namespace PlotterStub
{
    static class Program
    {
        // Two streams: Mono's FileStream opened for both reading and writing a pty sends what it
        // has read back with what it writes.
        static Stream port, answers;
        static int x, y, z = 1, power;

        static int Main(string[] args)
        {
            port = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            answers = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            int command;
            while ((command = port.ReadByte()) >= 0)
            {
                switch (command)
                {
                    case 0x01: x = y = 0; print("returnXY"); break;
                    case 0x02: x = word(); y = word(); print("setXY " + x + " " + y); break;
                    case 0x03: z = port.ReadByte(); print("setZ " + z); break;
                    case 0x04: print("getZ " + z); answer(z); continue;
                    case 0x05: print("getXY " + x + " " + y); answer(x >> 8, x, y >> 8, y); continue;
                    case 0x06: power = port.ReadByte(); print("setPowerMode " + power); break;
                    case 0x07:
                        int length = word();
                        for (int i = 0; i < length / 4; i++) { x = word(); y = word(); print("rawXY " + x + " " + y); }
                        for (int i = 0; i < length % 4; i++) port.ReadByte();
                        break;
                    case 0x08: print("selectPen"); break;
                    case 0x09: x = word(); y = word(); print("rect " + x + " " + y + " " + word() + " " + word()); break;
                    case 0x0A:
                        x = word(); y = word();
                        print("arc " + x + " " + y + " " + word() + " " + word() + " " + word() + " " + port.ReadByte());
                        break;
                    case 0x0B:
                        x = word(); y = word();
                        int scaleX = port.ReadByte(), scaleY = port.ReadByte();
                        byte[] text = new byte[word()];
                        for (int i = 0; i < text.Length; i++) text[i] = (byte)port.ReadByte();
                        print("text " + x + " " + y + " " + scaleX + " " + scaleY + " " + Encoding.ASCII.GetString(text));
                        break;
                    default: print("unknown command byte " + command); continue;
                }
                answer(command);
            }
            return 0;
        }

        static int word()
        {
            int high = port.ReadByte();
            return (high << 8) | port.ReadByte();
        }

        static void answer(params int[] bytes)
        {
            foreach (int b in bytes) answers.WriteByte((byte)b);
            answers.Flush();
        }

        static void print(string line)
        {
            Console.WriteLine(line);
            Console.Out.Flush();
        }
    }
}
