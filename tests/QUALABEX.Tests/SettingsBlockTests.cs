/*
 * Tests the settings blocks one row of a table at a time: Blocks and CheckedBlocks turn each row
 * into theory arguments, and Block gives the test a new block's updateValues and makeFrame. Each
 * call builds a fresh block, so no test sees values left by another. A valid block must give a
 * frame laid out like ProgramFixture.Packet: 7F, LEN, 55, 87, ID, payload, CRC, 7E. The facts at
 * the end test the info blocks, the CRC, the VerifyVariables rules and reading decimals under
 * another culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace QUALABEX.Tests
{
    /// <summary>
    /// Each settings block checks its lines and builds its write frame; the info blocks
    /// parse (the screen block through the main window's receive routine, in MainWindowTests).
    /// </summary>
    public class SettingsBlockTests
    {
        // name, id, a valid block, and the text that takes one of its values out of its range
        // (null where the block checks nothing)
        private static readonly object[][] blocks =
        {
            new object[] { "GPS", 0x01, "ENABLE\r\nINTERNAL\r\nNOV3\r\n1Hz\r\n0.2Hz\r\nOFF\r\nOFF\r\nOFF\r\nOFF\r\nOFF\r\nOFF\r\nOFF\r\nOFF\r\nOFF\r\n115200\r\n9600\r\n20\r\n1.5\r\n", "20\r\n1.5", "21\r\n1.5" },
            new object[] { "RTCM", 0x02, "SBAS\r\nRTCM3.0\r\nNONE,SBAS\r\nNONE,RTCM3.0\r\n9600\r\n", "9600", "9601" },
            new object[] { "Geo", 0x03, "WGS84\r\n6378137\r\n298.257223563\r\n0\r\n0\r\n0\r\n0\r\n0\r\n0\r\n0\r\n31\r\n3\r\n0\r\n0.9996\r\n500000\r\n0\r\n", null, null },
            new object[] { "HeaveTide", 0x21, "ENABLE\r\n9600\r\nDISABLE\r\n4800\r\nDISABLE\r\n9600\r\n", "4800", "4801" },
            new object[] { "File", 0x61, "SURVEY\r\nAVERAGING\r\n1048576\r\n0\r\nNONE\r\nNONE\r\nDISTANCE\r\n10\r\n9999\r\n", "\r\n10\r\n", "\r\n9\r\n" },
            new object[] { "Output", 0x62, "9600\r\nENABLE\r\nDISABLE\r\n127.0.0.1\r\n10000\r\nGGA,GST,VTG,ZDA,\r\n", "10000", "10001" },
            new object[] { "Display", 0x63, "DD.MM.SS\r\nENABLE\r\n5\r\nKNOTS\r\n80\r\nM\r\nC\r\n", null, null },
            new object[] { "Time", 0x74, "12:00:00 01/02/2016\r\n+00:00\r\n24H\r\nUTC\r\n", null, null },
            new object[] { "EchoSounderHF", 0x11, "ENABLE\r\n210\r\n30\r\n7.5\r\n50\r\n0.5\r\n10\r\n30\r\nAUTO\r\nENABLE\r\n", "\r\n210\r\n", "\r\n211\r\n" },
            new object[] { "EchoSounderLF", 0x12, "DISABLE\r\n20\r\n20\r\n500\r\n10\r\n0\r\n0\r\n100\r\nAUTO\r\nDISABLE\r\n", "\r\n20\r\n20\r\n", "\r\n20\r\n21\r\n" },
            new object[] { "EchoSounderCommon", 0x13, "600\r\n20\r\n1\r\n0.05\r\n1750\r\nMANUAL\r\n", "1750", "1750.5" },
        };

        /// <summary>
        /// Keeps the first three columns of each row (name, id, valid payload) for
        /// ValidBlockGivesItsWriteFrame.
        /// </summary>
        public static IEnumerable<object[]> Blocks()
        {
            return blocks.Select(block => new[] { block[0], block[1], block[2] });
        }

        public static IEnumerable<object[]> CheckedBlocks()
        {
            // Drops rows whose in-range text is null, then passes name, payload, in-range and
            // out-of-range text; the id column is not needed for a refusal.
            return blocks.Where(block => block[3] != null).Select(block => new[] { block[0], block[2], block[3], block[4] });
        }

        /// <summary>
        /// The block's own updateValues and makeFrame, as the main window and the dialog use them.
        /// </summary>
        private static Func<string, bool> Block(string name, out Func<byte[], int> makeFrame)
        {
            // The default branch serves EchoSounderCommon, and also any name not listed above.
            switch (name)
            {
                // The lambda captures b, so makeFrame writes whatever updateValues last stored in
                // that same instance; updateValues has to run first.
                case "GPS": { GpsData b = new GpsData(); makeFrame = f => b.makeFrame(ref f); return b.updateValues; }
                case "RTCM": { RtcmData b = new RtcmData(); makeFrame = f => b.makeFrame(ref f); return b.updateValues; }
                case "Geo": { GeoData b = new GeoData(); makeFrame = f => b.makeFrame(ref f); return b.updateValues; }
                case "HeaveTide": { HeaveTideData b = new HeaveTideData(); makeFrame = f => b.makeFrame(ref f); return b.updateValues; }
                case "File": { FileSettingData b = new FileSettingData(); makeFrame = f => b.makeFrame(ref f); return b.updateValues; }
                case "Output": { OutputSettingData b = new OutputSettingData(); makeFrame = f => b.makeFrame(ref f); return b.updateValues; }
                case "Display": { DisplayData b = new DisplayData(); makeFrame = f => b.makeFrame(ref f); return b.updateValues; }
                case "Time": { TimeData b = new TimeData(); makeFrame = f => b.makeFrame(ref f); return b.updateValues; }
                // HF and LF share one class and differ only by the packet id given to the
                // constructor and the second makeFrame argument, 1 here and 0 for LF.
                case "EchoSounderHF": { EchoSounderData b = new EchoSounderData(packetIDs.SETTING_ECHOSOUNDER_HF); makeFrame = f => b.makeFrame(ref f, 1); return b.updateValues; }
                case "EchoSounderLF": { EchoSounderData b = new EchoSounderData(packetIDs.SETTING_ECHOSOUNDER_LF); makeFrame = f => b.makeFrame(ref f, 0); return b.updateValues; }
                default: { EchoSounderCommonData b = new EchoSounderCommonData(); makeFrame = f => b.makeFrame(ref f); return b.updateValues; }
            }
        }

        [Theory]
        [MemberData(nameof(Blocks))]
        public void ValidBlockGivesItsWriteFrame(string name, int id, string payload)
        {
            Func<byte[], int> makeFrame;
            Func<string, bool> updateValues = Block(name, out makeFrame);
            // The buffer only needs to be larger than payload length + 7 for the longest payload
            // in the table.
            byte[] frame = new byte[256];

            // The values are parsed and stored before any frame is built, in the same order the
            // window and the dialog use.
            Assert.True(updateValues(payload));
            int n = makeFrame(frame);

            // 5 header bytes, CRC and end byte add 7. For RTCM the payload is 46 bytes, so n is 53
            // and LEN is 51.
            Assert.Equal(payload.Length + 7, n);
            Assert.Equal(0x7F, frame[0]);
            Assert.Equal(payload.Length + 5, frame[1]);
            Assert.Equal(0x55, frame[2]);
            Assert.Equal(0x87, frame[3]);
            Assert.Equal(id, frame[4]);
            Assert.Equal(payload, Encoding.ASCII.GetString(frame, 5, payload.Length));
            // The CRC covers LEN through the last payload byte: for n = 53 that is 50 bytes,
            // indexes 1 to 50, the same range Packet gives with frame[1] - 1.
            Assert.Equal(Utility.calculateCRC(frame, 1, n - 3), frame[n - 2]);
            Assert.Equal(0x7E, frame[n - 1]);
        }

        [Theory]
        [MemberData(nameof(CheckedBlocks))]
        public void BlockWithAValueOutOfRangeIsRefusedAndGivesNoFrame(string name, string payload, string inRange, string outOfRange)
        {
            Func<byte[], int> makeFrame;
            Func<string, bool> updateValues = Block(name, out makeFrame);
            // The in-range text carries CRLF or a neighbouring value where a bare number would
            // also match other lines.
            string refused = payload.Replace(inRange, outOfRange);

            // Confirms the in-range text was found, so a failure points at that table row rather
            // than at the block.
            Assert.NotEqual(payload, refused);
            Assert.False(updateValues(refused));
            // A refused block leaves nothing to send: makeFrame returns 0.
            Assert.Equal(0, makeFrame(new byte[256]));
        }

        [Fact]
        public void InfoBlocksParse()
        {
            AboutData about = new AboutData();
            NMEAData nmea = new NMEAData();
            LinkData link = new LinkData();

            // Fields are assigned by line order: the third line is serial_number, the seventh
            // contact_3, and the tenth NMEA line is bin96_hz_range.
            Assert.True(about.updateValues("2016-02-01\r\n2016-01-01\r\nSU-0001\r\nYES\r\na\r\nb\r\nc\r\n"));
            Assert.True(nmea.updateValues("g\r\nv\r\nz\r\ns\r\nsv\r\nr\r\nl\r\na\r\n95\r\n96\r\n"));
            Assert.True(link.updateValues("ECHOSOUNDER\r\nGPS,ES\r\n"));

            Assert.Equal("SU-0001", about.serial_number);
            Assert.Equal("c", about.contact_3);
            Assert.Equal("96", nmea.bin96_hz_range);
            Assert.Equal("GPS,ES", link.availableSettings);
        }

        [Fact]
        public void CrcIsTheReflectedCrc8OverTheGivenRange()
        {
            // The x at each end keeps the digits at offset 1, so the call shows the start and
            // length are honoured.
            byte[] data = Encoding.ASCII.GetBytes("x123456789x");

            // 0xA1 is this CRC's published check value for "123456789".
            Assert.Equal(0xA1, Utility.calculateCRC(data, 1, 9));
            // An empty range yields 0.
            Assert.Equal(0, Utility.calculateCRC(data, 1, 0));
        }

        [Fact]
        public void FrequencyRule()
        {
            VerifyVariables check = new VerifyVariables();

            // OFF and listed rates with an Hz suffix pass; 3Hz is not accepted, and a number
            // without Hz fails.
            Assert.True(check.checkFreq("OFF"));
            Assert.True(check.checkFreq("0.2Hz"));
            Assert.True(check.checkFreq("50Hz"));
            Assert.False(check.checkFreq("3Hz"));
            Assert.False(check.checkFreq("5"));
        }

        [Fact]
        public void IPRule()
        {
            VerifyVariables check = new VerifyVariables();

            // Exactly four dotted parts, each 0 to 255; a minus sign or a fifth part fails.
            Assert.True(check.checkIP("0.0.0.0"));
            Assert.True(check.checkIP("255.255.255.255"));
            Assert.False(check.checkIP("1.2.3"));
            Assert.False(check.checkIP("1.2.3.4.5"));
            Assert.False(check.checkIP("1.2.3.256"));
            Assert.False(check.checkIP("-1.2.3.4"));
        }

        [Fact]
        public void RangeBoundsAreInclusive()
        {
            VerifyVariables check = new VerifyVariables();

            Assert.True(check.checkRange("10", 10, 9999));
            // Both bounds count as in range, and spaces around the number are accepted.
            Assert.True(check.checkRange(" 9999 ", 10, 9999));
            Assert.False(check.checkRange("9", 10, 9999));
            Assert.False(check.checkRange("10000", 10, 9999));
            Assert.True(check.checkDoubleRange("0.05", 0.05, 40));
            Assert.True(check.checkDoubleRange("40", 0.05, 40));
            Assert.False(check.checkDoubleRange("0.049", 0.05, 40));
            Assert.False(check.checkDoubleRange("40.001", 0.05, 40));
        }

        [Fact]
        public void DecimalsAreReadWithADotWhateverThePCsCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so a parse that follows the thread
            // culture would misread "39.5".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                EchoSounderCommonData common = new EchoSounderCommonData();

                Assert.True(new VerifyVariables().checkDoubleRange("39.5", 0.05, 40));
                Assert.True(common.updateValues("2.5\r\n20\r\n1\r\n0.05\r\n1750\r\nMANUAL\r\n"));
                // The 2.5 given as the first line is stored as "2".
                Assert.Equal("2", common.maxDepth);
            }
            finally
            {
                // The culture is put back in finally so later tests on this thread do not run
                // under de-DE.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
