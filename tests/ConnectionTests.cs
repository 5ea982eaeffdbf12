/*
 * Drives connecting and disconnecting through the main window against a device on a pseudo
 * terminal of its own, and checks the frames that reach the device, the values in the controls,
 * and the connection label, button and enabled state. Each test opens the device and window in
 * nested using blocks, so the window is disposed first, pressing "Trennen" if still connected, and
 * then the device is ended.
 */
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace IXSALIA.Misc.SUP2.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectFillsTheControlsFromTheDeviceAndSendsTheDefaults()
        {
            using (DeviceStandIn device = new DeviceStandIn())
            using (MainWindow window = new MainWindow())
            {
                window.Connect(device.Port);

                // Connecting sends GET: and then four settings of the form's own, which the device
                // held the other way round at start: LIM OFF, MUTE ON, RF OFF, MODE MONO.
                Assert.Equal(new[] { "*GET:", "*LIM:ON", "*MUTE:OFF", "*RF:ON", "*MODE:STEREO" }, device.TakeFrames());
                // The device reports VERS:23, one decimal digit, which shows as 2.3.
                Assert.Equal("Firmware Version 2.3", window.Get<ToolStripStatusLabel>("tssl_Version").Text);
                // Values come in hundredths: FRE1 8970 shows as 89,70 and ADEV 7500 as 75. The
                // 16-character programme service fills the two 8-character boxes, and RDSY 10
                // selects index 10.
                Assert.Equal("89,70", window.Get<DomainUpDown>("dud_Frequenz").Text);
                Assert.Equal("100", window.Get<DomainUpDown>("dud_Pegel").Text);
                Assert.Equal("75", window.Get<DomainUpDown>("dud_AudioHub").Text);
                Assert.Equal("50", window.Get<DomainUpDown>("dud_InputLevel").Text);
                Assert.True(window.Get<RadioButton>("rb_IModeD").Checked);
                Assert.True(window.Get<RadioButton>("rb_PreEm50").Checked);
                Assert.True(window.Get<CheckBox>("chb_Rds").Checked);
                Assert.True(window.Get<CheckBox>("chb_TP").Checked);
                Assert.False(window.Get<CheckBox>("chb_TA").Checked);
                Assert.Equal(10, window.Get<ComboBox>("combo_Rdsy").SelectedIndex);
                Assert.Equal("SUP2 Pruefgenerator", window.Get<TextBox>("tb_RdsText").Text);
                Assert.Equal("SUP2    ", window.Get<TextBox>("tb_RdsPs1").Text);
                Assert.Equal("TEST    ", window.Get<TextBox>("tb_RdsPs2").Text);

                Label connection = window.Get<Label>("ConnectionLabel");
                Assert.Equal("verbunden mit " + device.Port, connection.Text);
                Assert.Equal(Color.Green, connection.BackColor);
                Assert.Equal("Trennen", window.Get<Button>("ConnectButton").Text);
                Assert.All(StartTests.DeviceControls, name => Assert.True(window.Get<Control>(name).Enabled, name));
            }
        }

        [Fact]
        public void DisconnectClosesThePortAndDisablesTheControls()
        {
            using (DeviceStandIn device = new DeviceStandIn())
            using (MainWindow window = new MainWindow())
            {
                window.Connect(device.Port);
                device.TakeFrames();

                window.Get<Button>("ConnectButton").PerformClick();
                // On a live line this change would send RF:OFF, so the empty frame list below
                // shows that nothing went out after the disconnect.
                window.Get<CheckBox>("chb_RF").Checked = false;

                Assert.False(window.Get<SerialPort>("serialPort").IsOpen);
                Assert.Equal("- nicht verbunden -", window.Get<Label>("ConnectionLabel").Text);
                Assert.Equal("Verbinden", window.Get<Button>("ConnectButton").Text);
                Assert.All(StartTests.DeviceControls, name => Assert.False(window.Get<Control>(name).Enabled, name));
                Assert.Empty(device.TakeFrames());
            }
        }

        [Fact]
        public void APortWithNoDeviceAnsweringLeavesTheFormDisconnected()
        {
            // dd reads the line and throws its bytes away, so the port opens but no answer ever
            // comes.
            using (DeviceStandIn silence = new DeviceStandIn("dd of=/dev/null status=none"))
            using (MainWindow window = new MainWindow())
            {
                string message = MainWindow.MessageOf(() => window.Connect(silence.Port));

                Assert.StartsWith("Es konnte keine Verbindung aufgebaut werden", message);
                Assert.Equal("- nicht verbunden -", window.Get<Label>("ConnectionLabel").Text);
                Assert.Equal("Verbinden", window.Get<Button>("ConnectButton").Text);
                Assert.False(window.Get<Control>("dud_Frequenz").Enabled);
            }
        }
    }
}
