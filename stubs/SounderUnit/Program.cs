// Stand-in for the echo sounder/GNSS logging unit, a device that can't be had here. It is not the
// unit: it speaks the unit's frame protocol over TCP on 127.0.0.1 only, and keeps just the state
// the program needs (logging, real-time output and one settings block per packet id).
//
// Usage: SounderUnit.exe PORT   (PORT is the data port: the HTTP port typed in the program + 4)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SounderUnit
{
    static class Program
    {
        const byte INFO_SCREEN = 0x71;

        static string logging = "STOPPED";
        static string rtOutput = "DISABLE";
        static SortedDictionary<byte, string[]> blocks;

        static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: SounderUnit.exe PORT");
                return 2;
            }
            blocks = initialBlocks(port - 4);

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SounderUnit, a stand-in for the logging unit, listening on 127.0.0.1:" + port);

            bool powerOff = false;
            while (!powerOff)
            {
                // One frame a connection: read it, act on it, answer with every packet, close.
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    client.ReceiveTimeout = 5000;
                    NetworkStream stream = client.GetStream();
                    powerOff = handle(readFrame(stream));
                    answer(stream);
                }
            }
            listener.Stop();
            return 0;
        }

        /// <summary>
        /// Acts on one received frame and prints a line for it. Returns true for POWER_OFF.
        /// </summary>
        static bool handle(byte[] frame)
        {
            if (frame == null || frame[0] != 0x7F || frame[1] < 5 || frame[2] != 0x55 || frame[frame.Length - 1] != 0x7E
                || frame[frame[1]] != crc(frame, 1, frame[1] - 1))
            {
                Console.WriteLine("bad frame: " + (frame == null ? "incomplete" : BitConverter.ToString(frame)));
                return false;
            }

            if (frame[3] == 0x87)
            {
                string payload = Encoding.ASCII.GetString(frame, 5, frame[1] - 5);
                blocks[frame[4]] = payload.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
                Console.WriteLine("settings 0x" + frame[4].ToString("X2") + ": " + string.Join("|", blocks[frame[4]]));
                return false;
            }

            string name;
            switch (frame[3])
            {
                case 0x91: name = "START_LOGGING"; logging = "LOGGING"; break;
                case 0x92: name = "PAUSE_LOGGING"; logging = "PAUSED"; break;
                case 0x93: name = "STOP_LOGGING"; logging = "STOPPED"; break;
                case 0x94: name = "RESUME_LOGGING"; logging = "LOGGING"; break;
                case 0xA5: name = "ENABLE_RTOUTPUT"; rtOutput = "ENABLE"; break;
                case 0xAD: name = "DISABLE_RTOUTPUT"; rtOutput = "DISABLE"; break;
                case 0x98: Console.WriteLine("command POWER_OFF: answering, then powering off"); return true;
                default: name = "unknown 0x" + frame[3].ToString("X2"); break;
            }
            Console.WriteLine("command " + name + ": logging " + logging + ", real-time output " + rtOutput);
            return false;
        }

        static void answer(Stream stream)
        {
            try
            {
                string[] screen = { logging, rtOutput, "SBAS", "-", "NORMAL", "NO", DateTime.Now.ToString("HH:mm:ss dd/MM/yyyy"), "500000.00", "5000000.00",
                                    "12.34", "12.56", "NO", "NO", "NO", "NO", "NO", "NO" };
                writeFrame(stream, INFO_SCREEN, screen);
                foreach (KeyValuePair<byte, string[]> block in blocks)
                    writeFrame(stream, block.Key, block.Value);
            }
            catch (IOException exc)
            {
                Console.WriteLine("answer not sent: " + exc.Message);
            }
        }

        /// <summary>
        /// 7F LEN 55 87 ID PAYLOAD CRC 7E, the payload being the lines each ended by "\r\n".
        /// </summary>
        static void writeFrame(Stream stream, byte id, string[] lines)
        {
            string payload = string.Join("\r\n", lines) + "\r\n";
            byte[] frame = new byte[payload.Length + 7];

            frame[0] = 0x7F;
            frame[1] = (byte)(payload.Length + 5);
            frame[2] = 0x55;
            frame[3] = 0x87;
            frame[4] = id;
            Encoding.ASCII.GetBytes(payload, 0, payload.Length, frame, 5);
            frame[frame.Length - 2] = crc(frame, 1, frame[1] - 1);
            frame[frame.Length - 1] = 0x7E;
            stream.Write(frame, 0, frame.Length);
        }

        /// <summary>
        /// Reads 7F LEN and then the LEN bytes that follow. Null when the peer stops short.
        /// </summary>
        static byte[] readFrame(Stream stream)
        {
            byte[] head = new byte[2];
            if (!readAll(stream, head)) return null;

            byte[] frame = new byte[head[1] + 2];
            head.CopyTo(frame, 0);
            byte[] rest = new byte[head[1]];
            if (!readAll(stream, rest)) return null;
            rest.CopyTo(frame, 2);
            return frame;
        }

        static bool readAll(Stream stream, byte[] buffer)
        {
            int got = 0;
            try
            {
                while (got < buffer.Length)
                {
                    int n = stream.Read(buffer, got, buffer.Length - got);
                    if (n == 0) return false;
                    got += n;
                }
            }
            catch (IOException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// CRC-8, LSB first, reflected polynomial 0x8C, initial value 0.
        /// </summary>
        static byte crc(byte[] data, int start, int length)
        {
            int value = 0;
            for (int i = start; i < start + length; i++)
            {
                int b = data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    bool mix = ((b ^ value) & 1) != 0;
                    value >>= 1;
                    b >>= 1;
                    if (mix) value ^= 0x8C;
                }
            }
            return (byte)value;
        }

        /// <summary>
        /// One valid block per packet id, in the line order the program reads them.
        /// </summary>
        static SortedDictionary<byte, string[]> initialBlocks(int httpPort)
        {
            return new SortedDictionary<byte, string[]>
            {
                { 0x01, new[] { "ENABLE", "INTERNAL", "NOV3", "1Hz", "1Hz", "OFF", "OFF", "OFF", "OFF", "OFF", "OFF", "OFF", "OFF", "OFF", "115200", "9600", "10", "1.5" } },
                { 0x02, new[] { "SBAS", "RTCM3.0", "NONE,SBAS,EXTERNAL", "NONE,RTCM2.3,RTCM3.0", "9600" } },
                { 0x03, new[] { "WGS84", "6378137", "298.257223563", "0", "0", "0", "0", "0", "0", "0", "31", "3", "0", "0.9996", "500000", "0" } },
                { 0x11, new[] { "ENABLE", "200", "10", "7.5", "20", "0.5", "1.2", "50", "AUTO", "ENABLE" } },
                { 0x12, new[] { "ENABLE", "33", "10", "7.5", "20", "0.5", "1.2", "50", "AUTO", "ENABLE" } },
                { 0x13, new[] { "100", "10", "15", "35", "1500", "MANUAL" } },
                { 0x21, new[] { "DISABLE", "9600", "DISABLE", "9600", "DISABLE", "9600" } },
                { 0x61, new[] { "SURVEY", "NORMAL", "1024", "0", "NONE", "NONE", "TIME", "10", "10" } },
                { 0x62, new[] { "9600", "ENABLE", "ENABLE", "127.0.0.1", httpPort.ToString(), "NMEA GGA ONLY" } },
                { 0x63, new[] { "DD.MM.SS", "ENABLE", "5", "KNOTS", "80", "M", "C" } },
                { 0x72, new[] { "2016-02-01", "2016-02-01", "SU-0001", "YES", "stand-in unit", "-", "-" } },
                { 0x73, new[] { "OFF,1Hz,5Hz", "OFF,1Hz,5Hz", "OFF,1Hz", "OFF,1Hz", "OFF,1Hz", "OFF,1Hz", "OFF,1Hz", "OFF,1Hz", "OFF,1Hz", "OFF,1Hz" } },
                { 0x74, new[] { DateTime.UtcNow.ToString("HH:mm:ss dd/MM/yyyy"), "+00:00", "24H", "UTC" } },
                { 0x76, new[] { "ECHOSOUNDER", "GPS,RTCM,GEO,ES,HEAVETIDE,FILE,OUTPUT,UI,TIME" } },
            };
        }
    }
}
