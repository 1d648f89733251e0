using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QUALABEX.Tests
{
    [CollectionDefinition("Forms")]
    public class FormsCollection : ICollectionFixture<ProgramFixture> { }

    /// <summary>
    /// Starts the program as it starts itself, Program.Main on a UI thread of its own, and lets the
    /// tests act on its window through Invoke while its message loop and timer run.
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        public main_parent Window;
        private Thread uiThread;

        public ProgramFixture()
        {
            uiThread = new Thread(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            Window = Until(() => Application.OpenForms.OfType<main_parent>().FirstOrDefault(form => form.IsHandleCreated && form.Visible));
        }

        public void Run(Action action)
        {
            Window.Invoke(action);
        }

        public T Run<T>(Func<T> function)
        {
            return (T)Window.Invoke(function);
        }

        /// <summary>
        /// A control or other private member of a form, as its designer names it.
        /// </summary>
        public static T Member<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// A click as the user gives it: the control raises its Click event.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static T Until<T>(Func<T> function)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (DateTime.Now < end)
            {
                T value = function();
                if (!Equals(value, default(T))) return value;
                Thread.Sleep(20);
            }
            throw new TimeoutException();
        }

        /// <summary>
        /// A packet as the unit sends it: 7F LEN 55 87 ID PAYLOAD CRC 7E.
        /// </summary>
        public static byte[] Packet(byte id, string payload)
        {
            byte[] frame = new byte[payload.Length + 7];
            frame[0] = 0x7F;
            frame[1] = (byte)(payload.Length + 5);
            frame[2] = 0x55;
            frame[3] = 0x87;
            frame[4] = id;
            Encoding.ASCII.GetBytes(payload, 0, payload.Length, frame, 5);
            frame[frame.Length - 2] = Utility.calculateCRC(frame, 1, frame[1] - 1);
            frame[frame.Length - 1] = 0x7E;
            return frame;
        }

        /// <summary>
        /// Plays the unit for one exchange: reads one frame, answers with the packets, closes.
        /// </summary>
        public static byte[] PlayUnit(TcpListener unit, params byte[][] answer)
        {
            using (TcpClient client = unit.AcceptTcpClient())
            {
                client.ReceiveTimeout = 15000;
                NetworkStream stream = client.GetStream();
                byte[] frame = new byte[2];
                int got = 0;
                while (got < frame.Length)
                {
                    int read = stream.Read(frame, got, frame.Length - got);
                    if (read == 0) throw new EndOfStreamException();
                    got += read;
                    if (got == 2 && frame.Length == 2) Array.Resize(ref frame, frame[1] + 2);
                }
                foreach (byte[] packet in answer) stream.Write(packet, 0, packet.Length);
                return frame;
            }
        }

        public void Dispose()
        {
            Run(() => Window.Close());
            uiThread.Join(10000);
        }
    }
}
