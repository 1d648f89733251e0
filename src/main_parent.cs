using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace QUALABEX
{
    /// <summary>
    /// Main window. It connects to the unit over Ethernet or Bluetooth, sends the logging commands,
    /// routes the unit's packets to the settings blocks and shows the unit's status.
    /// </summary>
    public partial class main_parent : Form
    {
        /// <summary>
        /// Created once with the window and shown modally, so it and its esForm keep their values.
        /// </summary>
        public MenuForm menuForm = new MenuForm();

        private AboutData aboutData = new AboutData();
        private NMEAData nmeaData = new NMEAData();
        private TimeData timeData = new TimeData();
        private LinkData linkData = new LinkData();
        private GpsData gpsData = new GpsData();
        private RtcmData rtcmData = new RtcmData();
        private GeoData geoData = new GeoData();
        private HeaveTideData heaveTideData = new HeaveTideData();
        private FileSettingData fileSettingData = new FileSettingData();
        private OutputSettingData outputSettingData = new OutputSettingData();
        private DisplayData displayData = new DisplayData();

        /// <summary>
        /// Received bytes that do not yet make a whole frame. TCP chunks arrive on the sender's
        /// thread and serial bytes on the timer's, so it is used under its own lock.
        /// </summary>
        private List<byte> rxBuffer = new List<byte>();

        public main_parent()
        {
            InitializeComponent();

            comboBoxSerialPort.Items.AddRange(SerialPort.GetPortNames());
            Utility.AssignSerialPort(ref serialPortBlueTooth);
            Utility.ontcpReceivedByteEvent += receiveBytes;
            Utility.onTcpNetworkConnectionStatusEvent += showConnectionStatus;
        }

        private void buttonEthernet_Click(object sender, EventArgs e)
        {
            Utility.updateTcpSettings(textBoxIP.Text, (int)numericUpDownPort.Value);
        }

        private void buttonBluetooth_Click(object sender, EventArgs e)
        {
            try
            {
                if (serialPortBlueTooth.IsOpen) serialPortBlueTooth.Close();

                serialPortBlueTooth.PortName = comboBoxSerialPort.Text;
                serialPortBlueTooth.Open();
                // Any mode but NETWORK sends through the serial port.
                Utility.connectionMode = "BLUETOOTH";
                labelConnectionStatus.Text = "Connection Status: " + serialPortBlueTooth.PortName + " open";
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error opening Bluetooth port\r\n" + exc.Message);
            }
        }

        /// <summary>
        /// Raised on the TCP sender's thread, so the label is set through Invoke.
        /// </summary>
        private void showConnectionStatus(string status)
        {
            Utility.UpdateLabel(labelConnectionStatus, status);
        }

        private void pictureBoxStart_Click(object sender, EventArgs e)
        {
            Utility.SendCommandToEvlatec(cmdIDs.START_LOGGING, 0);
        }

        private void pictureBoxPause_Click(object sender, EventArgs e)
        {
            Utility.SendCommandToEvlatec(cmdIDs.PAUSE_LOGGING, 0);
        }

        private void pictureBoxStop_Click(object sender, EventArgs e)
        {
            Utility.SendCommandToEvlatec(cmdIDs.STOP_LOGGING, 0);
        }

        private void pictureBoxResume_Click(object sender, EventArgs e)
        {
            Utility.SendCommandToEvlatec(cmdIDs.RESUME_LOGGING, 0);
        }

        private void pictureBoxRtOn_Click(object sender, EventArgs e)
        {
            Utility.SendCommandToEvlatec(cmdIDs.ENABLE_RTOUTPUT, 0);
        }

        private void pictureBoxRtOff_Click(object sender, EventArgs e)
        {
            Utility.SendCommandToEvlatec(cmdIDs.DISABLE_RTOUTPUT, 0);
        }

        private void pictureBoxPowerOff_Click(object sender, EventArgs e)
        {
            Utility.SendCommandToEvlatec(cmdIDs.POWER_OFF, 0);
        }

        private void pictureBoxMenu_Click(object sender, EventArgs e)
        {
            menuForm.ShowDialog();
        }

        private void timerMain_Tick(object sender, EventArgs e)
        {
            if (serialPortBlueTooth.IsOpen && serialPortBlueTooth.BytesToRead > 0)
            {
                byte[] received = new byte[serialPortBlueTooth.BytesToRead];
                receiveBytes(received, serialPortBlueTooth.Read(received, 0, received.Length));
            }

            // SendFileToEvlatec only stages a settings frame, and a command whose exchange failed
            // stays staged: both go out from here.
            if (Utility.connectionMode == "NETWORK" && !Utility.sendCommandFlag && (Utility.sendFileTCPlen > 0 || Utility.sendCommandTCPlen > 0))
                new Thread(new ThreadStart(Utility.sendTcpData)).Start();

            labelScreen.Text = "Logging: " + ScreenData.loggingState + "\r\nReal-time output: " + ScreenData.rtoutputState
                + "\r\nDiff source: " + ScreenData.diffSource + "\r\nMulti purpose: " + ScreenData.multiPurpose + "\r\nMode: " + ScreenData.mode
                + "\r\nHeave error: " + ScreenData.heaveError + "\r\nTime: " + ScreenData.time + "\r\nEasting: " + ScreenData.easting
                + "\r\nNorthing: " + ScreenData.northing + "\r\nDepth A: " + ScreenData.depthA + "\r\nDepth B: " + ScreenData.depthB
                + "\r\nGPS error: " + ScreenData.gpsError + "\r\nES error: " + ScreenData.esError + "\r\nDiff error: " + ScreenData.diffError
                + "\r\nLow battery: " + ScreenData.lowBattError + "\r\nLog error: " + ScreenData.logError + "\r\nFile error: " + ScreenData.fileError;
        }

        /// <summary>
        /// The receive routine for TCP and serial alike: 7F LEN 55 87 ID PAYLOAD CRC 7E. Bytes are
        /// kept until a frame is whole; a frame whose CRC or stop byte is wrong is dropped from its
        /// start byte, and the search goes on from the next 0x7F.
        /// </summary>
        private void receiveBytes(byte[] data, int len)
        {
            List<byte[]> frames = new List<byte[]>();

            lock (rxBuffer)
            {
                for (int i = 0; i < len; i++) rxBuffer.Add(data[i]);

                while (true)
                {
                    int start = rxBuffer.IndexOf(0x7F);
                    if (start < 0) { rxBuffer.Clear(); break; }
                    rxBuffer.RemoveRange(0, start);

                    if (rxBuffer.Count < 2 || rxBuffer.Count < rxBuffer[1] + 2) break;

                    byte[] frame = rxBuffer.GetRange(0, rxBuffer[1] + 2).ToArray();
                    if (frame[1] >= 5 && frame[frame.Length - 1] == 0x7E && frame[frame[1]] == Utility.calculateCRC(frame, 1, frame[1] - 1))
                    {
                        frames.Add(frame);
                        rxBuffer.RemoveRange(0, frame.Length);
                    }
                    else
                        rxBuffer.RemoveAt(0);
                }
            }

            // Routed outside the lock, on the window's thread: the dialogs' controls belong to it,
            // and a closed dialog has no handle to Invoke through.
            Action route = () =>
            {
                foreach (byte[] frame in frames)
                    routePacket(frame[4], Encoding.ASCII.GetString(frame, 5, frame[1] - 5));
            };
            if (InvokeRequired) Invoke(route);
            else route();
        }

        private void routePacket(byte id, string payload)
        {
            switch (id)
            {
                case packetIDs.INFO_SCREEN: ScreenData.updateValues(payload); break;
                case packetIDs.INFO_ABOUT: aboutData.updateValues(payload); break;
                case packetIDs.INFO_NMEA: nmeaData.updateValues(payload); break;
                case packetIDs.INFO_TIME: timeData.updateValues(payload); break;
                case packetIDs.INFO_LINK: linkData.updateValues(payload); break;
                case packetIDs.SETTING_GPS: gpsData.updateValues(payload); break;
                case packetIDs.SETTING_RTCM: rtcmData.updateValues(payload); break;
                case packetIDs.SETTING_GEO: geoData.updateValues(payload); break;
                case packetIDs.SETTING_HEAVETIDE: heaveTideData.updateValues(payload); break;
                case packetIDs.SETTING_FILE: fileSettingData.updateValues(payload); break;
                case packetIDs.SETTING_OUTPUT: outputSettingData.updateValues(payload); break;
                case packetIDs.SETTING_UI: displayData.updateValues(payload); break;
                case packetIDs.SETTING_ECHOSOUNDER_HF:
                case packetIDs.SETTING_ECHOSOUNDER_LF:
                case packetIDs.SETTING_ECHOSOUNDER_COMMON: menuForm.updataDataToRegisters(id, payload); break;
            }
        }
    }
}
