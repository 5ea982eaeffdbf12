/*
 * Changes each setting control of the connected window and checks the frame it sends, in the
 * device's units, and the status line. Numbers with decimals go out in hundredths with no
 * separator.
 */
using System.Windows.Forms;
using Xunit;

namespace IXSALIA.Misc.SUP2.Tests
{
    public class SettingsTests : ConnectedTest
    {
        private DomainUpDown Box(string name) => this.Window.Get<DomainUpDown>(name);

        [Fact]
        public void FrequencyIsSentInHundredthsFromTheArrowsAndFromTypedText()
        {
            // The up arrow lands on 87,55, one step above the list's lowest entry, which goes out
            // in hundredths as 8755.
            this.Box("dud_Frequenz").UpButton();
            Assert.Equal(new[] { "*FREQ:8755" }, this.Device.TakeFrames());

            this.Box("dud_Frequenz").Text = "98,25";
            MainWindow.Validate(this.Box("dud_Frequenz"));
            Assert.Equal(new[] { "*FREQ:9825" }, this.Device.TakeFrames());
            Assert.Equal(MainWindow.SendOK("Frequenz"), this.Window.Status);

            // A dot works as the separator too, and the missing second decimal is filled in: 98.5
            // goes out as 9850.
            this.Box("dud_Frequenz").Text = "98.5";
            MainWindow.Validate(this.Box("dud_Frequenz"));
            Assert.Equal(new[] { "*FREQ:9850" }, this.Device.TakeFrames());
        }

        [Fact]
        public void FrequencyTextThatFailsTheCheckIsNotSent()
        {
            this.Box("dud_Frequenz").Text = "abc";
            string message = MainWindow.MessageOf(() => MainWindow.Validate(this.Box("dud_Frequenz")));

            Assert.Equal("Bitte geben Sie eine Frequenz zwischen 87,50 und 108,00 MHz an", message);
            Assert.Empty(this.Device.TakeFrames());
        }

        [Fact]
        public void AValueTheDeviceRefusesShowsSendNOk()
        {
            // 120 goes out as 12000, outside the device's 8750 to 10800, so the device answers *N.
            // TakeLines keeps that answer, and the device logs the line feed as \n.
            this.Box("dud_Frequenz").Text = "120";
            MainWindow.Validate(this.Box("dud_Frequenz"));

            Assert.Equal(new[] { "*FREQ:12000 -> *N\\n" }, this.Device.TakeLines());
            Assert.Equal(MainWindow.SendNOk("Frequenz"), this.Window.Status);
        }

        [Fact]
        public void LevelIsSentAsAWholeNumber()
        {
            // The level list runs from 118 down to 88, so one step above the bottom is 89, sent as
            // a whole number.
            this.Box("dud_Pegel").UpButton();
            Assert.Equal(new[] { "*POW:89" }, this.Device.TakeFrames());
            Assert.Equal(MainWindow.SendOK("Pegel"), this.Window.Status);
        }

        [Fact]
        public void DeviationIsSentInHundredths()
        {
            this.Box("dud_AudioHub").Text = "22,5";
            MainWindow.Validate(this.Box("dud_AudioHub"));
            Assert.Equal(new[] { "*ADEV:2250" }, this.Device.TakeFrames());

            // The arrow gives 0,05, one step above the bottom. Dropping the separator sends 005,
            // which fits the device's up to three digits, whereas 22,5 became 2250.
            this.Box("dud_AudioHub").UpButton();
            Assert.Equal(new[] { "*ADEV:005" }, this.Device.TakeFrames());
        }

        [Fact]
        public void InputLevelIsSentAsAWholeNumber()
        {
            this.Box("dud_InputLevel").UpButton();
            Assert.Equal(new[] { "*INPL:1" }, this.Device.TakeFrames());
        }

        [Fact]
        public void SwitchesSendOnAndOff()
        {
            // RF is switched off first and back on last, so it sends two frames, and its label "RF
            // An" is the final status.
            this.Window.Get<CheckBox>("chb_RF").Checked = false;
            this.Window.Get<CheckBox>("chb_Limits").Checked = false;
            this.Window.Get<CheckBox>("chb_Stereo").Checked = false;
            this.Window.Get<CheckBox>("chb_Mute").Checked = true;
            this.Window.Get<CheckBox>("chb_RF").Checked = true;

            Assert.Equal(new[] { "*RF:OFF", "*LIM:OFF", "*MODE:MONO", "*MUTE:ON", "*RF:ON" }, this.Device.TakeFrames());
            Assert.Equal(MainWindow.SendOK("RF An"), this.Window.Status);
        }

        [Fact]
        public void PreEmphasisSendsTheClearedAndTheChosenValue()
        {
            // Each choice sends the cleared button's value and then the chosen one's: 50 and 75,
            // then 75 and 0.
            this.Window.Get<RadioButton>("rb_PreEm75").Checked = true;
            this.Window.Get<RadioButton>("rb_PreEm0").Checked = true;

            Assert.Equal(new[] { "*PREE:50", "*PREE:75", "*PREE:75", "*PREE:0" }, this.Device.TakeFrames());
        }

        [Fact]
        public void InputSourceIsSentThenTheRdsDataAgain()
        {
            // Choosing the input source sends it, and then the RDS text and programme service as
            // the boxes hold them.
            this.Window.Get<RadioButton>("rb_IModeA").Checked = true;

            Assert.Equal(new[] { "*INPM:ANALOG", "*RDST:SUP2 Pruefgenerator", "*RDSP:SUP2    TEST    " }, this.Device.TakeFrames());
        }

        [Fact]
        public void RdsSwitchesAndPtySendTheirValues()
        {
            this.Window.Get<CheckBox>("chb_Rds").Checked = false;
            this.Window.Get<CheckBox>("chb_TA").Checked = true;
            this.Window.Get<CheckBox>("chb_TP").Checked = false;
            // The PTY index goes out unchanged, so index 31 is sent as RDSY:31.
            this.Window.Get<ComboBox>("combo_Rdsy").SelectedIndex = 31;

            Assert.Equal(new[] { "*RDS:OFF", "*TA:ON", "*TP:OFF", "*RDSY:31" }, this.Device.TakeFrames());
            Assert.Equal(MainWindow.SendOK("RDS PTY"), this.Window.Status);
        }
    }
}
