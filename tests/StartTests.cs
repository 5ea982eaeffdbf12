/*
 * Checks the window right after start: disconnected with a red label, every device control
 * disabled, the port list equal to the system's serial ports, and the four value lists running
 * downward in fixed steps.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IXSALIA.Misc.SUP2.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The controls that only a connection enables.
        /// </summary>
        internal static readonly string[] DeviceControls =
        {
            "chb_Limits", "chb_Mute", "chb_Rds", "chb_RF", "chb_Stereo", "chb_TA", "chb_TP",
            "rb_IModeA", "rb_IModeD", "rb_PreEm0", "rb_PreEm50", "rb_PreEm75", "rb_Preset1",
            "rb_Preset2", "rb_Preset3", "tb_RdsPs1", "tb_RdsPs2", "tb_RdsText", "dud_AudioHub",
            "dud_Frequenz", "dud_InputLevel", "dud_Pegel", "combo_Rdsy", "btn_Firmwareupdate",
            "btn_sendRDS",
        };

        /// <summary>
        /// Parses each entry with the current culture, so the entries' decimal separator has to
        /// match it.
        /// </summary>
        private static double[] Values(DomainUpDown box) =>
            box.Items.Cast<object>().Select(item => double.Parse(item.ToString(), CultureInfo.CurrentCulture)).ToArray();

        /// <summary>
        /// The entry count is (from - to) / step + 1.5, truncated: the 1 counts both ends and the
        /// 0.5 absorbs floating error, so 108 down to 87.5 by 0.05 gives 411 values. Rounding to
        /// two places removes drift such as in 108 - 3 * 0.05.
        /// </summary>
        private static double[] Steps(double from, double to, double step) =>
            Enumerable.Range(0, (int)((from - to) / step + 1.5)).Select(i => Math.Round(from - i * step, 2)).ToArray();

        [Fact]
        public void StartShowsTheWindowDisconnectedWithItsLists()
        {
            using (MainWindow window = new MainWindow())
            {
                Label connection = window.Get<Label>("ConnectionLabel");
                Assert.Equal("- nicht verbunden -", connection.Text);
                Assert.Equal(Color.Red, connection.BackColor);
                Assert.All(DeviceControls, name => Assert.False(window.Get<Control>(name).Enabled, name));
                Assert.Equal(SerialPort.GetPortNames(), window.Get<ComboBox>("PortsComboBox").Items.Cast<string>());

                // Frequency and deviation step by 0.05 and level and input level by 1, each from
                // the top down.
                Assert.Equal(Steps(108, 87.5, 0.05), Values(window.Get<DomainUpDown>("dud_Frequenz")));
                Assert.Equal(Steps(118, 88, 1), Values(window.Get<DomainUpDown>("dud_Pegel")));
                Assert.Equal(Steps(90, 0, 0.05), Values(window.Get<DomainUpDown>("dud_AudioHub")));
                Assert.Equal(Steps(100, 0, 1), Values(window.Get<DomainUpDown>("dud_InputLevel")));
            }
        }
    }
}
