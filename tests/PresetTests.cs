/*
 * Checks the preset radio buttons against the presets the device stores, and what the form does
 * when the device stops answering.
 */
using System.Windows.Forms;
using Xunit;

namespace IXSALIA.Misc.SUP2.Tests
{
    public class PresetTests : ConnectedTest
    {
        [Fact]
        public void APresetLoadsItsFrequencyFromTheDeviceAndSendsIt()
        {
            this.Window.Get<RadioButton>("rb_Preset2").Checked = true;

            // The handler runs for the cleared preset and for the chosen one.
            Assert.Equal(new[] { "*GET:", "*FREQ:9825", "*GET:", "*FREQ:9825" }, this.Device.TakeFrames());
            // Both FREQ frames carry FRE2's 9825, which shows as 98,25, and the form stays
            // connected.
            Assert.Equal("98,25", this.Window.Get<DomainUpDown>("dud_Frequenz").Text);
            Assert.Equal("Trennen", this.Window.Get<Button>("ConnectButton").Text);
        }

        [Fact]
        public void AReplyTooShortDisconnects()
        {
            // Killing socat leaves the preset's GET: without any answer, so the form reports a
            // transfer error and disconnects.
            this.Device.Stop();

            this.Window.Get<RadioButton>("rb_Preset3").Checked = true;

            Assert.Equal("Fehler bei der Übertragung überprüfen Sie die Verbindung", this.Window.Status);
            Assert.Equal("Verbinden", this.Window.Get<Button>("ConnectButton").Text);
            Assert.False(this.Window.Get<Control>("dud_Frequenz").Enabled);
        }
    }
}
