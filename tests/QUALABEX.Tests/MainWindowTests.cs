/*
 * Drives the window that Program.Main opens against a TcpListener on a free loopback port, which
 * answers in place of the unit. connect types that port minus 4 and clicks Ethernet, and the
 * window then targets the listener's port. PlayUnit receives what the window sends and replies
 * with the packets it is given, so one call covers a whole exchange. Screen and EchoSounder build
 * the unit's payloads, and EchoSounderFormTests uses them too. Dispose stops the listener, returns
 * the mode to NONE and waits for any exchange before clearing the staged lengths.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static QUALABEX.Tests.ProgramFixture;

namespace QUALABEX.Tests
{
    /// <summary>
    /// The program's own window, started by Program.Main, against a TcpListener that
    /// plays the unit on 127.0.0.1.
    /// </summary>
    [Collection("Forms")]
    public class MainWindowTests : IDisposable
    {
        private ProgramFixture program;
        private main_parent window;
        /// <summary>
        /// Port 0 lets the system choose a free port; the Ethernet test checks that Utility.port
        /// ends up equal to it.
        /// </summary>
        private TcpListener unit = new TcpListener(IPAddress.Loopback, 0);

        public MainWindowTests(ProgramFixture program)
        {
            this.program = program;
            window = program.Window;
            unit.Start();
        }

        public void Dispose()
        {
            unit.Stop();
            // Nothing is left staged for the window's timer to send during the next test.
            program.Run(() => Utility.connectionMode = "NONE");
            // Waits for a running sendTcpData to clear the flag, so the lengths are not zeroed
            // while it still uses them.
            Until(() => !Utility.sendCommandFlag);
            program.Run(() => Utility.sendCommandTCPlen = Utility.sendFileTCPlen = 0);
        }

        public static string Screen(string loggingState)
        {
            // 17 lines in the order labelScreen shows them, from logging state to file error. Only
            // the first varies, so a test can tell which screen packet was applied last.
            return loggingState + "\r\nENABLE\r\nSBAS\r\n-\r\nNORMAL\r\nNO\r\n12:00:00 01/02/2016\r\n500000.00\r\n5000000.00\r\n12.34\r\n12.56\r\nNO\r\nNO\r\nNO\r\nNO\r\nNO\r\nNO\r\n";
        }

        public static string EchoSounder(int freq)
        {
            // Ten lines of an HF or LF block, and only the frequency on the second line varies.
            // Gain is the lone "50" line, which the echo sounder tests replace.
            return "ENABLE\r\n" + freq + "\r\n10\r\n7.5\r\n20\r\n0.5\r\n1.2\r\n50\r\nAUTO\r\nENABLE\r\n";
        }

        private void connect(string ip)
        {
            program.Run(() =>
            {
                Member<TextBox>(window, "textBoxIP").Text = ip;
                Member<NumericUpDown>(window, "numericUpDownPort").Value = ((IPEndPoint)unit.LocalEndpoint).Port - 4;
                // Cleared so that an Until on the status sees text this connection set, not text
                // left by an earlier test.
                Member<Label>(window, "labelConnectionStatus").Text = "";
                Click(Member<Button>(window, "buttonEthernet"));
            });
        }

        private void click(string icon)
        {
            program.Run(() => Click(Member<PictureBox>(window, icon)));
        }

        private string status()
        {
            return program.Run(() => Member<Label>(window, "labelConnectionStatus").Text);
        }

        [Fact]
        public void Start_OpensTheMainWindowWithItsMenu()
        {
            Assert.True(program.Run(() => window.Visible));
            Assert.NotNull(program.Run(() => Member<PictureBox>(window, "pictureBoxMenu").Image));
            Assert.NotNull(window.menuForm.esForm);
            Assert.False(program.Run(() => window.menuForm.Visible));
        }

        [Fact]
        public void Ethernet_ACommandIsOneExchangeAndTheAnswerIsShown()
        {
            ScreenData.loggingState = "";
            connect("127.0.0.1");
            Assert.Equal(((IPEndPoint)unit.LocalEndpoint).Port, Utility.port);

            // The dialog as the menu leaves it once it has been shown and closed: handles made on
            // the window's thread and gone again.
            program.Run(() =>
            {
                CheckBox enable = Member<CheckBox>(window.menuForm.esForm, "checkBoxHFEnable");
                IntPtr created = enable.Handle;
                // DestroyHandle is protected, so it is reached through reflection; the HF packet
                // routed below must still set the dialog's frequency to 205.
                typeof(Control).GetMethod("DestroyHandle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(enable, null);
            });
            click("pictureBoxStart");
            // The unit's answer is a screen packet with LOGGING and an HF block with frequency
            // 205.
            byte[] received = PlayUnit(unit, Packet(packetIDs.INFO_SCREEN, Screen("LOGGING")), Packet(packetIDs.SETTING_ECHOSOUNDER_HF, EchoSounder(205)));

            // The command frame: LEN 5, 0x55, the command id, a zero argument, a CRC over the four
            // bytes from LEN on, and 0x7E, 7 bytes in all.
            byte[] command = { 0x7F, 0x05, 0x55, cmdIDs.START_LOGGING, 0x00, 0x00, 0x7E };
            command[5] = Utility.calculateCRC(command, 1, 4);
            Assert.Equal(command, received);
            Until(() => status() == "Connection Status: Active");
            Assert.Equal("LOGGING", ScreenData.loggingState);
            Assert.Equal(205, program.Run(() => Member<NumericUpDown>(window.menuForm.esForm, "numericUpDownHFFreq").Value));
            Until(() => program.Run(() => Member<Label>(window, "labelScreen").Text).Contains("Logging: LOGGING"));
        }

        [Fact]
        public void Ethernet_AnUnreachableUnitShowsDisconnectedAndKeepsTheCommand()
        {
            // An empty address cannot be reached, so the exchange fails and the 7-byte command
            // frame stays staged for the timer to try again.
            connect("");
            click("pictureBoxStop");

            Until(() => status() == "Connection Status: Disconnected");
            Assert.Equal(7, Utility.sendCommandTCPlen);
        }

        [Fact]
        public void Commands_EachIconSendsItsCommand()
        {
            connect("127.0.0.1");
            var icons = new[] { ("pictureBoxStart", cmdIDs.START_LOGGING), ("pictureBoxPause", cmdIDs.PAUSE_LOGGING), ("pictureBoxStop", cmdIDs.STOP_LOGGING),
                                ("pictureBoxResume", cmdIDs.RESUME_LOGGING), ("pictureBoxRtOn", cmdIDs.ENABLE_RTOUTPUT), ("pictureBoxRtOff", cmdIDs.DISABLE_RTOUTPUT),
                                ("pictureBoxPowerOff", cmdIDs.POWER_OFF) };

            foreach (var icon in icons)
            {
                click(icon.Item1);
                // Byte 3 of the frame the unit received is the command id.
                Assert.Equal(icon.Item2, PlayUnit(unit)[3]);
                // Waits until the command is no longer staged, so the next PlayUnit receives only
                // the next icon's command.
                Until(() => Utility.sendCommandTCPlen == 0);
            }
        }

        [Fact]
        public void Bluetooth_TheWindowsPortIsTheOneSendsGoTo()
        {
            SerialPort port = Member<SerialPort>(window, "serialPortBlueTooth");

            // Utility keeps the very SerialPort the window owns, so a send in Bluetooth mode goes
            // to the port the window opens.
            Assert.Same(port, typeof(Utility).GetField("serialPortBlueTooth", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
            Assert.Equal(SerialPort.GetPortNames(), program.Run(() => Member<ComboBox>(window, "comboBoxSerialPort").Items.Cast<string>().ToArray()));

            // Out of network mode a command goes to that port, and while it is closed nothing is sent.
            program.Run(() => Utility.connectionMode = "BLUETOOTH");
            click("pictureBoxPause");
            Assert.Equal(0, Utility.sendCommandTCPlen);
        }

        [Fact]
        public void ReceiveRoutine_ReassemblesFramesAndDropsBadOnes()
        {
            MethodInfo receiveBytes = typeof(main_parent).GetMethod("receiveBytes", BindingFlags.NonPublic | BindingFlags.Instance);
            // receiveBytes is private, so it is called through reflection inside program.Run.
            Action<byte[]> receive = bytes => program.Run(() => receiveBytes.Invoke(window, new object[] { bytes, bytes.Length }));
            Func<decimal> lfFreq = () => program.Run(() => Member<NumericUpDown>(window.menuForm.esForm, "numericUpDownLFFreq").Value);
            byte[] split = Packet(packetIDs.INFO_SCREEN, Screen("SPLIT"));

            // Twenty bytes are less than the frame's LEN + 2, so they stay buffered and nothing is
            // routed until the rest arrives.
            receive(split.Take(20).ToArray());
            Assert.NotEqual("SPLIT", ScreenData.loggingState);
            receive(split.Skip(20).ToArray());
            Assert.Equal("SPLIT", ScreenData.loggingState);

            // Bytes before a start byte, then two frames in one read.
            receive(new byte[] { 0x01, 0x7E }.Concat(Packet(packetIDs.INFO_SCREEN, Screen("TWO"))).Concat(Packet(packetIDs.SETTING_ECHOSOUNDER_LF, EchoSounder(25))).ToArray());
            Assert.Equal("TWO", ScreenData.loggingState);
            Assert.Equal(25, lfFreq());

            byte[] badCrc = Packet(packetIDs.INFO_SCREEN, Screen("BAD"));
            // Flipping the CRC makes that frame fail its check. Its start byte is dropped and the
            // search moves on to the frame with a bad stop byte, which is dropped the same way,
            // and then the good LF frame with 31 is routed.
            badCrc[badCrc.Length - 2] ^= 0xFF;
            byte[] badStop = Packet(packetIDs.SETTING_ECHOSOUNDER_LF, EchoSounder(30));
            badStop[badStop.Length - 1] = 0x00;
            receive(badCrc.Concat(badStop).Concat(Packet(packetIDs.SETTING_ECHOSOUNDER_LF, EchoSounder(31))).ToArray());
            Assert.Equal("TWO", ScreenData.loggingState);
            Assert.Equal(31, lfFreq());
        }

        [Fact]
        public void SendTcpData_LeavesAnExchangeInProgressAlone()
        {
            // The timer starts sendTcpData only while this flag is clear. The finally block clears
            // it again, so later tests can still send.
            Utility.sendCommandFlag = true;
            try
            {
                Utility.sendTcpData();
                Assert.True(Utility.sendCommandFlag);
            }
            finally
            {
                Utility.sendCommandFlag = false;
            }
        }

        [Fact]
        public void Menu_HomeClosesItAndIconsLockByLevel()
        {
            program.Run(() =>
            {
                // A new MenuForm rather than the window's, so hiding it and locking its icons
                // leave the shared menu untouched.
                MenuForm menu = new MenuForm();
                menu.Show();
                Click(Member<PictureBox>(menu, "pictureBoxHome"));
                Assert.False(menu.Visible);

                menu = new MenuForm();
                Func<string, bool> enabled = icon => Member<PictureBox>(menu, icon).Enabled;
                // Levels 1 and 2 enable different icon sets, as the asserts below show, and level
                // 0 enables every icon checked here.
                menu.setLockIconLevel(1);
                Assert.True(enabled("pictureBoxES") && enabled("pictureBoxGpsSetting") && enabled("pictureBoxFile"));
                Assert.False(enabled("pictureBoxRtcm") || enabled("pictureBoxTime") || enabled("pictureBoxHeaveTide"));
                menu.setLockIconLevel(2);
                Assert.True(enabled("pictureBoxGpsSetting"));
                Assert.False(enabled("pictureBoxES") || enabled("pictureBoxFile") || enabled("pictureBoxAbout"));
                // Any other level is stored and leaves the icons as they were.
                menu.setLockIconLevel(3);
                Assert.Equal(3, menu.getLockIconLevel());
                Assert.False(enabled("pictureBoxES"));
                menu.setLockIconLevel(0);
                Assert.True(enabled("pictureBoxES") && enabled("pictureBoxRtcm") && enabled("pictureBoxUi"));
            });
        }
    }
}
