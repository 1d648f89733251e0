using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

using System.Data;
using System.IO.Ports;

using System.ComponentModel;
using Size = System.Drawing.Size;


using System.Drawing.Drawing2D;
using System.IO;
using System.Threading;
using System.Net.Sockets;
using Microsoft.Win32;

/**************************************************************
 * File Name:	      Utility.cs
 * Date Started:      01-Feb-2016
 * Dependencies:      None
 *
 * This class is used as a general utility class and handles the following operations :
 *                  a) Class used as utility - handle all bluetooth communications for data transmit/receive
 *                  b) Calculate CRCs whenever required for SBS2 communications
 *                  c) Handle all event triggers and data information moved around other classes.
 *                  d) No Tabs used !!!
 *                  e) Majority of transmit functions are in the this class.
 *
***************************************************************/
namespace QUALABEX
{
    /// <summary>
    /// Shared transport and helper layer: frame CRC, send over Bluetooth serial or TCP, and moving
    /// setting values between form controls and strings from any thread.
    /// </summary>
    static class Utility
    {
        private static SerialPort serialPortBlueTooth;

        /// <summary>
        /// Modes for the control helpers. ONLY_CHECK compares the control with the value,
        /// CHECK_N_TOEVLATEC copies the control into the value, and CHECK_N_TOSCREEN writes the
        /// value into the control. Only ONLY_CHECK can return true.
        /// </summary>
        public const int ONLY_CHECK = 0;
        public const int CHECK_N_TOEVLATEC = 1;
        public const int CHECK_N_TOSCREEN = 2;

        /***************************************************************/
        /*************** BELSARIA -> MIRAZO TX RX Prototypes ***************/
        /**************************************************************/
        public static string connectionMode = "NONE";
        public static string ipAddress;
        /// <summary>
        /// This holds the TCP port already offset by updateTcpSettings, not the port the user
        /// typed.
        /// </summary>
        public static int port;
        private static int dataAvailable;

        private static NetworkStream stream;
        private static TcpClient client;
        private static Socket sck;

        /// <summary>
        /// Set while sendTcpData owns the connection. A second call that finds it set returns at
        /// once without sending.
        /// </summary>
        public static bool sendCommandFlag = false;
        /// <summary>
        /// Pending TCP command and file buffers. A nonzero length means data is waiting for
        /// sendTcpData, which clears the length only after a full exchange.
        /// </summary>
        public static byte[] sendCommandTCP = new byte[512];
        public static int sendCommandTCPlen = 0;

        public static byte[] sendFileTCP = new byte[512];
        public static int sendFileTCPlen = 0;

        /// <summary>
        /// Shared receive buffer. It is passed straight to ontcpReceivedByteEvent, so handlers must
        /// copy what they need before the next read overwrites it.
        /// </summary>
        private static byte[] data = new byte[512];         // this should be global


        public const int TYPE_TEXT = 0;
        public const int TYPE_DECIMAL = 1;
        public const int TYPE_DOUBLE = 2;

        public static event tcpReceivedByteEvent ontcpReceivedByteEvent;
        public static event tcpNetworkConnectionStatusEvent onTcpNetworkConnectionStatusEvent;
        /// <summary>
        /// Matches comboBoxFunction so the call can be marshalled to the UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate bool ComboBoxCallback(ref ComboBox cb, ref string cbValue, int check_MtS_StM);
        public delegate void tcpNetworkConnectionStatusEvent(string status);
        public delegate void tcpReceivedByteEvent(byte[] data, int len);

        /**************************************************************************
* @Function: To calculate crc from the data recevied
* @Returns: crc
*
* @Description: This function is to calculate crc from the received
data.
*
***************************************************************************/

        public static byte calculateCRC(byte[] data, int start, int length)
        {
            // CRC-8 processed LSB first with the reflected polynomial 0x8C and an initial value of
            // 0. It covers data[start] to data[start + length - 1].
            byte crc = 0x00;

            // The counter is a byte, so length must stay below 256.
            for (byte lengthcounter = 0; lengthcounter < length; lengthcounter++)
            {
                byte currentByte = data[lengthcounter + start],
                     bit,
                     cin;

                for (bit = 0; bit < 8; bit++)
                {
                    // The low bit of the data XOR the CRC decides whether the shifted CRC takes
                    // the polynomial.
                    cin = (byte)(0x01 & (currentByte ^ crc));
                    crc = (byte)(crc >> 1);
                    currentByte = (byte)(currentByte >> 1);

                    if (cin != 0)
                        crc = (byte)(crc ^ 0x8c);
                }
            }
            return crc;
        }

        /**************************************************************************
	* @Function: To check the combo box current value.
	*

	* @Description:  This function is to check the combo box current value
           *        is same or not.
	*
***************************************************************************/
        public static bool comboBoxFunction(ref ComboBox cb, ref string cbValue, int check_MtS_StM)
        {
            // When called off the UI thread, the call is re-run on the control's thread and its
            // bool result is returned.
            if (cb.InvokeRequired)
            {
                ComboBoxCallback d = new ComboBoxCallback(comboBoxFunction);
                // The arguments go through an object array, so the value a CHECK_N_TOEVLATEC call
                // reads is copied from it back into the caller's cbValue.
                object[] args = new object[] { cb, cbValue, check_MtS_StM };
                bool result = (bool)cb.Invoke(d, args);
                cbValue = (string)args[1];
                return result;
            }
            else
            {
                switch (check_MtS_StM)
                {
                    case ONLY_CHECK:
                        {
                            if (cb.Text != cbValue)
                                return false;
                            else
                                return true;
                        }

                    // Reads the control into cbValue. The result is always false.
                    case CHECK_N_TOEVLATEC:
                        {
                            cbValue = cb.Text;
                            break;
                        }

                    case CHECK_N_TOSCREEN:
                        {
                            cb.Text = cbValue;
                            break;
                        }
                    default:
                        return false;    //no case           
                }
            }
            return false;
        }
        /**************************************************************************
	* @Function: To check the Numeric up down value updated.
	*

	* @Description: This function is to check if the Numeric up down value updated.
	*
***************************************************************************/

        public static bool numericUpDnUpdate(ref NumericUpDown nb, ref string numUpDnValue, int check_MtS_StM)
        {
            // Unlike the other helpers, this touches nb.Value directly for ONLY_CHECK and
            // CHECK_N_TOEVLATEC with no thread marshalling. Only the write path goes through
            // Invoke.
            switch (check_MtS_StM)
            {
                case ONLY_CHECK:
                    {
                        if (numUpDnValue != nb.Value.ToString())
                            return false;
                        else
                            return true;
                    }

                case CHECK_N_TOEVLATEC:
                    {
                        numUpDnValue = nb.Value.ToString();
                        break;
                    }

                case CHECK_N_TOSCREEN:
                    {
                        // A "." chooses the decimal path. Any other text goes through int.Parse,
                        // which throws if it is not a whole number, for example "12,5". The value
                        // must also lie within the control's Minimum and Maximum.
                        if (numUpDnValue.Contains("."))                                        //decimal places required
                            UpdateNumericUpDownDecimal(nb, decimal.Parse(numUpDnValue));   //convert to decimal string
                        else
                            UpdateNumericUpDown(nb, int.Parse(numUpDnValue));            // convert to integer string
                        break;
                    }
                default:
                    return false;    //no case
            }
            return false;
        }


        /**************************************************************************
	* @Function: To update the check box value
	* *
	* @Description: This function is to update the check box value .*
***************************************************************************/

        public static bool checkBoxFunction(ref CheckBox cb, ref string checkBoxValue, int check_MtS_StM)
        {
            switch (check_MtS_StM)
            {
                // Only the exact strings "ENABLE" and "DISABLE" match. An indeterminate check
                // state, or any other text, gives false.
                case ONLY_CHECK:  //not used
                    {
                        if ((cb.CheckState == CheckState.Checked) && (checkBoxValue == "ENABLE"))
                            return true;
                        else if ((cb.CheckState == CheckState.Unchecked) && (checkBoxValue == "DISABLE"))
                            return true;
                        else
                            return false;
                    }

                case CHECK_N_TOEVLATEC:
                    {
                        // An indeterminate state leaves checkBoxValue unchanged.
                        if (cb.CheckState == CheckState.Checked) //if check box is true NTRIP looging is Enabled
                            checkBoxValue = "ENABLE";
                        else if (cb.CheckState == CheckState.Unchecked)  // NTRIP Logging is Disabled
                            checkBoxValue = "DISABLE";
                        break;
                    }

                case CHECK_N_TOSCREEN:
                    {
                        // Any text other than "ENABLE" or "DISABLE" leaves the check box as it is.
                        if (checkBoxValue == "ENABLE")
                            UpdateCheckBox(cb, CheckState.Checked);
                        else if (checkBoxValue == "DISABLE")
                            UpdateCheckBox(cb, CheckState.Unchecked);
                        break;
                    }
                default:
                    return false;    //no case           
            }

            return false;
        }
        /**************************************************************************
	* @Function: To update the text value
	* *
	* @Description: This function is to update the text value .*
***************************************************************************/

        public static bool editBoxUpdate(ref TextBox textBx, ref string textBxValue, int type, int check_MtS_StM)
        {
            switch (check_MtS_StM)
            {
                case ONLY_CHECK:
                    {
                        // For TYPE_DECIMAL and TYPE_DOUBLE the comparison is numeric, so "1.50"
                        // equals "1.5". Convert throws on empty or non-numeric text on either
                        // side.
                        if (type == TYPE_TEXT)
                        {
                            if (textBxValue != textBx.Text)
                                return false;
                            else
                                return true;
                        }
                        else if (type == TYPE_DECIMAL)
                        {
                            if (Convert.ToDecimal(textBxValue) != Convert.ToDecimal(textBx.Text))
                                return false;
                            else
                                return true;
                        }
                        else if (type == TYPE_DOUBLE)
                        {
                            if (Convert.ToDouble(textBxValue) != Convert.ToDouble(textBx.Text))
                                return false;
                            else
                                return true;
                        }
                        // An unknown type falls out here and returns false.
                        break;
                    }

                case CHECK_N_TOEVLATEC:
                    {
                        if (type == TYPE_TEXT)
                            textBxValue = textBx.Text;                              //normal string
                        else if (type == TYPE_DECIMAL)
                            textBxValue = Convert.ToDecimal(textBx.Text).ToString();  //convert to decimal string
                        else if (type == TYPE_DOUBLE)
                            textBxValue = Convert.ToDouble(textBx.Text).ToString();  //convert to double string
                        break;
                    }
                case CHECK_N_TOSCREEN:
                    {
                        UpdateTextBox(textBx, textBxValue);
                        break;
                    }
                default: return false;    //no case
            }
            return false;
        }
        /**************************************************************************
	* @Function: To update the date time settings value
	* *
	* @Description: This function is to update the date time value .*
***************************************************************************/

        public static bool editTimeUpdate(ref DateTimePicker dateTimePicker, ref DateTime dateTime, int check_MtS_StM)
        {
            switch (check_MtS_StM)
            {
                case ONLY_CHECK:
                    {
                        // Compared through ToString, so the precision is that of the default
                        // format (seconds), not ticks.
                        if (dateTime.ToString() != dateTimePicker.Value.ToString())
                            return false;
                        else
                            return true;
                    }

                case CHECK_N_TOEVLATEC:
                    {
                        dateTime = dateTimePicker.Value;
                        break;
                    }

                case CHECK_N_TOSCREEN:
                    {
                        // Unlike the other helpers, this sets the picker directly, so it must run
                        // on the UI thread.
                        dateTimePicker.Value = dateTime;
                        dateTimePicker.CustomFormat = "HH:mm:ss dd/MM/yyyy";
                        break;
                    }

                default: return false;    //no case            
            }
            return false;
        }

        /***************************************************************/
        /***************** Main Bluetooth RX TX Functions ***************/
        /*************************************************************/
        public static void AssignSerialPort(ref SerialPort serialPort)
        {
            // This stores the form's port object. Later Bluetooth sends use it and assume it has
            // been assigned.
            serialPortBlueTooth = serialPort;
        }

        /**************************************************************************
	* @Function: To send command to receiver.
	*
	* @Description: This function is to send command to receiver.
       *             length of frame fixed to 7 bytes
	*
***************************************************************************/

        public static void SendCommandToEvlatec(byte cmd, byte arg)
        {
            // The command frame is always 7 bytes: 0x7F, length 5, 0x55, cmd, arg, CRC over bytes
            // 1..4, 0x7E. The buffer is larger than needed.
            byte[] TxBuff = new byte[24];

            TxBuff[0] = 0x7f;
            TxBuff[1] = 0x05;
            TxBuff[2] = 0x55;
            TxBuff[3] = cmd;
            TxBuff[6] = 0x7e;
            TxBuff[4] = arg;
            // The CRC is computed only after all of bytes 1..4 are filled, which is why arg is
            // written before it.
            TxBuff[5] = calculateCRC(TxBuff, 1, 4);

            // if TCP Mode, send data over TCP... other wise if Bluetooth Mode, send data over bluetooth.
            if (Utility.connectionMode == "NETWORK")
            {
                // A command still waiting from an earlier call is resent first, and the new cmd is
                // not queued. The caller must call again to send it.
                if (sendCommandTCPlen > 0)  // old data still in pending stage...so retry sending it
                {
                    Thread threadTcpSender = new Thread(new ThreadStart(sendTcpData));
                    threadTcpSender.Start();
                }
                else
                {
                    sendCommandTCP[0] = TxBuff[0] = 0x7f;
                    sendCommandTCP[1] = TxBuff[1] = 0x05;
                    sendCommandTCP[2] = TxBuff[2] = 0x55;
                    sendCommandTCP[3] = TxBuff[3] = cmd;
                    sendCommandTCP[6] = TxBuff[6] = 0x7e;
                    sendCommandTCP[4] = TxBuff[4] = arg;
                    sendCommandTCP[5] = TxBuff[5] = calculateCRC(TxBuff, 1, 4);
                    // This length tells sendTcpData a command is waiting. sendTcpData clears it
                    // only after a complete exchange.
                    sendCommandTCPlen = 7;

                    // Each send runs on its own thread because sendTcpData blocks until the device
                    // closes the connection.
                    Thread threadTcpSender = new Thread(new ThreadStart(sendTcpData));
                    threadTcpSender.Start();
                }

            }
            else
            {
                try
                {
                    // If the port is closed, nothing is sent and no message is shown.
                    if (serialPortBlueTooth.IsOpen)
                    {
                        serialPortBlueTooth.Write(TxBuff, 0, 7);

                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error sending data vai Bluetooth\r\n" + exc.Message);

                }
            }    
        }
        /**************************************************************************
	* @Function: To send file to receiver
	*
	* @Description: This function is to send file to receiver.
	*
***************************************************************************/
        public static void SendFileToEvlatec(ref byte[] dataToSend, int dataCnt)
        {
            // if TCP Mode, send data over TCP... other wise if Bluetooth Mode, send data over bluetooth.
            if (Utility.connectionMode == "NETWORK")
            {
                // In network mode this only stages the data. Nothing goes out until sendTcpData
                // runs, for example from SendCommandToEvlatec. dataCnt must not exceed the
                // 512-byte buffer.
                int cnt;

                for (cnt = 0; cnt < dataCnt; cnt++)
                {
                    sendFileTCP[cnt] = dataToSend[cnt];
                }

                sendFileTCPlen = dataCnt;
            }
            else
            {
                try
                {
                    // If the port is closed, nothing is sent. Bytes not yet written from an earlier
                    // send are dropped, so this frame is not interleaved with older data.
                    if (serialPortBlueTooth.IsOpen)
                    {
                        serialPortBlueTooth.DiscardOutBuffer();
                        serialPortBlueTooth.Write(dataToSend, 0, dataCnt);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Error sending data vai Bluetooth\r\n" + exc.Message);

                }
            }
        }

        /***************************************************************/
        /***************** Update Functions for UI Items ***************/
        /*************************************************************/

        public static void UpdateLabel(Label label, string text)
        {
            if (label.InvokeRequired)
                label.Invoke(new Action(() => UpdateLabel(label, text)));
            else
                label.Text = text;
        }

        private static void UpdateTextBox(TextBox tb, string text)
        {
            // Controls may only be touched on the thread that created them. From a worker thread,
            // the call re-enters itself through Invoke, which blocks until the UI thread runs it.
            if (tb.InvokeRequired)                              // if invokation is required. ( like when form obj are called from another thread )
                tb.Invoke(new Action(() => UpdateTextBox(tb, text)));   //call function in UI thread, to update there. (its simpler to understand)
            else
                tb.Text = text;
        }

        private static void UpdateNumericUpDown(NumericUpDown numUpDown, int value)
        {
            if (numUpDown.InvokeRequired)
                numUpDown.Invoke(new Action(() => UpdateNumericUpDown(numUpDown, value)));
            else
                numUpDown.Value = value;
        }

        private static void UpdateNumericUpDownDecimal(NumericUpDown numUpDown, decimal value)
        {
            if (numUpDown.InvokeRequired)
                numUpDown.Invoke(new Action(() => UpdateNumericUpDownDecimal(numUpDown, value)));
            else
                numUpDown.Value = value;
        }

        private static void UpdateCombBox(ComboBox cb, string option)
        {
            if (cb.InvokeRequired)
                cb.Invoke(new Action(() => UpdateCombBox(cb, option)));
            else
                cb.Text = option;
        }

        private static void UpdateCheckBox(CheckBox cb, CheckState option)
        {
            if (cb.InvokeRequired)
                cb.Invoke(new Action(() => UpdateCheckBox(cb, option)));
            else
                cb.CheckState = option;
        }






        /// <summary>
        /// Does one request/response exchange per call. It opens a fresh connection, writes either
        /// the staged file or the command, forwards every received chunk, and closes. A staged file
        /// takes priority over a staged command.
        /// </summary>
        public static void sendTcpData()
        {
            // Returns before the try, so the finally below does not close the connection or clear
            // the flag of the exchange that is still running.
            if (sendCommandFlag)// threading issue...so ignoring...*important to get perfect packeting...so resed communication if some error occurs
            {
                return;
            }

            try
            {
                // The check and the set are not one atomic step, so two threads can still pass the
                // check together.
                sendCommandFlag = true;

                // Closes anything left over from a previous exchange before reconnecting.
                if (sck != null) sck.Close();

                if (stream != null) stream.Close();

                if (client != null) client.Close();

                client = new TcpClient(Utility.ipAddress, Utility.port);
                sck = client.Client;
                stream = client.GetStream();

                if (sendFileTCPlen > 0)  // send file
                {
                    stream.Write(sendFileTCP, 0, sendFileTCPlen);

                    // Poll returning readable while Available is 0 means the device has closed the
                    // connection. The loop keeps reading until that happens, spinning with a 1 µs
                    // poll while it waits.
                    while (!(sck.Poll(1, SelectMode.SelectRead) && sck.Available == 0))
                    {
                        dataAvailable = client.Available;

                        // Response received
                        if (dataAvailable >= 1)
                        {
                            // Each chunk is passed as (buffer, length). Only the first len bytes
                            // are valid.
                            int len = stream.Read(data, 0, data.Length);

                            if (ontcpReceivedByteEvent != null)
                                ontcpReceivedByteEvent(data, len);
                        }
                    }
                    if (onTcpNetworkConnectionStatusEvent != null)
                        onTcpNetworkConnectionStatusEvent("Connection Status: Active");

                    if (client != null) client.Close();
                    if (sck != null) sck.Close();
                    if (stream != null) stream.Close();



                    // The file counts as sent only after the device closes the connection. On an
                    // exception the length stays set and is sent again on the next call.
                    sendFileTCPlen = 0;
                    sendCommandFlag = false;     // TCP message sending complete, new one can be accepted
                }

                else if (sendCommandTCPlen > 0)   // send command
                {
                    stream.Write(sendCommandTCP, 0, sendCommandTCPlen);
                    while (!(sck.Poll(1, SelectMode.SelectRead) && sck.Available == 0))
                    {
                        dataAvailable = client.Available;

                        // Response received
                        if (dataAvailable >= 1)
                        {
                            int len = stream.Read(data, 0, data.Length);

                            if (ontcpReceivedByteEvent != null)
                                ontcpReceivedByteEvent(data, len);
                        }
                    }
                    if (onTcpNetworkConnectionStatusEvent != null)
                        onTcpNetworkConnectionStatusEvent("Connection Status: Active");

                    if (client != null) client.Close();
                    if (sck != null) sck.Close();
                    if (stream != null) stream.Close();


                    sendCommandTCPlen = 0;
                    sendCommandFlag = false;     // TCP message sending complete, new one can be accepted
                }
            }
            catch (Exception ex)
            {
                // Failures are reported only when a status handler is attached. Otherwise the
                // exception is dropped silently.
                if (onTcpNetworkConnectionStatusEvent != null)
                {
                    onTcpNetworkConnectionStatusEvent("Connection Status: Disconnected");
                    Console.WriteLine("Lost Connection to Device : " + ex.Message);
                    // Clears the displayed device time so the screen does not show a stale value
                    // after a disconnect.
                    ScreenData.time = "";
                }

            }
            finally
            {
                if (client != null) client.Close();
                if (sck != null) sck.Close();
                if (stream != null) stream.Close();
                // This must always run, or every later sendTcpData call would return early and TCP
                // traffic would stop.
                sendCommandFlag = false;  // TCP operation completed..so ready to accept new one ********Important..else app will freeze !!!
            }
        }

        public static bool isTcpDataAvailable(string dataToWriteTo)
        {
            return false;
        }

        /**************************************************************************
* @Function: To update tcp settings
*
* @Description: To update tcp settings.
*
***************************************************************************/

        public static void updateTcpSettings(string ip_, int port_)
        {
            connectionMode = "NETWORK";
            ipAddress = ip_;
            // For example, a port of 80 gives 84 for the data connection. This also forces network
            // mode for every later send.
            port = port_ + 4; //  tcp port is 4 ahead of http port 
        }
    }
}
