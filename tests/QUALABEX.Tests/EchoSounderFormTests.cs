/*
 * Tests the echo sounder dialog that the running window's menu holds, using the shared
 * ProgramFixture in the "Forms" collection. The constructor loads an HF block with frequency 205
 * through the menu's register update, so every test starts from known values. applyHF makes its
 * changes, clicks Apply and copies out the staged frame, all inside one program.Run call. Dispose
 * returns the connection to NONE, waits for any running exchange and clears what is staged, so
 * nothing carries into the next test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static QUALABEX.Tests.ProgramFixture;

namespace QUALABEX.Tests
{
    /// <summary>
    /// The menu's echo sounder dialog, as the program's window holds it.
    /// </summary>
    [Collection("Forms")]
    public class EchoSounderFormTests : IDisposable
    {
        private ProgramFixture program;
        private EchoSounderForm esForm;

        public EchoSounderFormTests(ProgramFixture program)
        {
            this.program = program;
            esForm = program.Window.menuForm.esForm;
            // The unit's HF block, as the receive routine hands it on.
            program.Run(() => program.Window.menuForm.updataDataToRegisters(packetIDs.SETTING_ECHOSOUNDER_HF, MainWindowTests.EchoSounder(205)));
        }

        public void Dispose()
        {
            program.Run(() => Utility.connectionMode = "NONE");
            // The flag is cleared only when an exchange the timer started has finished, so the
            // staged length is not reset while that exchange is still using it.
            Until(() => !Utility.sendCommandFlag);
            program.Run(() => Utility.sendFileTCPlen = 0);
        }

        /// <summary>
        /// Clicks Apply for the HF group with the given changes made first, in network mode, and
        /// returns the frame staged for the unit, before the window's timer can send it.
        /// </summary>
        private byte[] applyHF(string mode, Action changes)
        {
            return program.Run(() =>
            {
                Utility.connectionMode = mode;
                Utility.sendFileTCPlen = 0;
                // Reset to 0 so a test can tell whether this click set it: a refused value leaves
                // it at 0.
                esForm.applied_on = 0;
                changes();
                Click(Member<Button>(esForm, "buttonHFApply"));
                // Only the first sendFileTCPlen bytes of the shared buffer are the frame just
                // staged; the rest can hold earlier data.
                byte[] staged = Utility.sendFileTCP.Take(Utility.sendFileTCPlen).ToArray();
                Utility.sendFileTCPlen = 0;
                return staged;
            });
        }

        [Fact]
        public void ApplyStagesTheFrameOfTheValuesShown()
        {
            Assert.Equal(205, program.Run(() => Member<NumericUpDown>(esForm, "numericUpDownHFFreq").Value));
            Assert.Equal("7.5", program.Run(() => Member<TextBox>(esForm, "textBoxHFBlanking").Text));
            Assert.Equal(CheckState.Checked, program.Run(() => Member<CheckBox>(esForm, "checkBoxHFEnable").CheckState));
            Assert.Equal("AUTO", program.Run(() => Member<ComboBox>(esForm, "comboBoxHFMode").Text));

            // Gain goes from 50 to 60, so the expected block below swaps the one "\r\n50\r\n" line
            // of EchoSounder(205) for 60.
            byte[] staged = applyHF("NETWORK", () => Member<NumericUpDown>(esForm, "numericUpDownHFGain").Value = 60);

            EchoSounderData expected = new EchoSounderData(packetIDs.SETTING_ECHOSOUNDER_HF);
            byte[] frame = new byte[256];
            Assert.True(expected.updateValues(MainWindowTests.EchoSounder(205).Replace("\r\n50\r\n", "\r\n60\r\n")));
            // makeFrame fills the 256-byte buffer and returns the length used, which trims it to
            // the bytes the dialog should have staged.
            Assert.Equal(frame.Take(expected.makeFrame(ref frame, 1)), staged);
            Assert.Equal(packetIDs.SETTING_ECHOSOUNDER_HF, esForm.applied_on);
        }

        [Fact]
        public void ApplyRefusesAValueOutOfRange()
        {
            // This test takes 500.5 as out of range for blanking, so Apply must stage nothing and
            // leave applied_on at 0.
            byte[] staged = applyHF("NETWORK", () => Member<TextBox>(esForm, "textBoxHFBlanking").Text = "500.5");

            Assert.Empty(staged);
            Assert.Equal(0, esForm.applied_on);
        }

        [Fact]
        public void ApplyWithNoConnectionOpenSendsNothingAndDoesNotThrow()
        {
            // With no connection the Apply still goes through, since applied_on is set, but
            // nothing is staged for TCP.
            byte[] staged = applyHF("NONE", () => { });

            Assert.Empty(staged);
            Assert.Equal(packetIDs.SETTING_ECHOSOUNDER_HF, esForm.applied_on);
        }

        [Fact]
        public void AComboReadFromAnotherThreadGivesItsValue()
        {
            ComboBox mode = Member<ComboBox>(esForm, "comboBoxHFMode");
            string value = "";
            program.Run(() =>
            {
                // Reading Handle creates the combo's handle inside the Run call, so the read at
                // the end of this test comes from another thread.
                IntPtr created = mode.Handle;
                mode.Text = "MANUAL";
            });

            // Called directly on the test's thread, not through program.Run.
            Utility.comboBoxFunction(ref mode, ref value, Utility.CHECK_N_TOEVLATEC);

            Assert.Equal("MANUAL", value);
        }
    }
}
