using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IXSALIA.Misc.SUP2.Tests
{
    public class FirmwareUpdateTests : ConnectedTest
    {
        /// <summary>
        /// The firmware file lies in a folder whose name holds a space.
        /// </summary>
        private readonly string firmwareFolder = Path.Combine(Path.GetTempPath(), "SUP2 Firmware " + Guid.NewGuid().ToString("N"));

        private readonly string firmware;

        public FirmwareUpdateTests()
        {
            this.firmware = Path.Combine(Directory.CreateDirectory(this.firmwareFolder).FullName, "sup2.enc");
            File.WriteAllBytes(this.firmware, new byte[100]);
        }

        public override void Dispose()
        {
            base.Dispose();
            Directory.Delete(this.firmwareFolder, true);
        }

        [DllImport("__Internal")]
        private static extern void mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Presses "Firmware update" and picks the firmware file in the open dialog as a user would.
        /// </summary>
        private string UpdateAndAnswer()
        {
            return MainWindow.MessageOf(() => MainWindow.AnswerModal("Open", dialog =>
            {
                Control[] controls = dialog.Controls.Cast<Control>().ToArray();
                controls.OfType<ComboBox>().Single(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = this.firmware;
                controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
            }, () => this.Window.Get<Button>("btn_Firmwareupdate").PerformClick()));
        }

        [Fact]
        public void TheUpdaterBesideTheProgramGetsFileAndPort()
        {
            // The program starts the updater from its own folder, which Mono takes from the first
            // command line argument. In the test that names the test host, so it is pointed at the
            // program's copy in the test's folder, beside the updater stand-in.
            string[] arguments = Environment.GetCommandLineArgs();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            mono_runtime_set_main_args(1, new[] { Path.Combine(folder, "SUP2.exe") });
            try
            {
                Assert.Null(this.UpdateAndAnswer());
            }
            finally
            {
                mono_runtime_set_main_args(arguments.Length, arguments);
            }

            Assert.Equal("Verbinden", this.Window.Get<Button>("ConnectButton").Text);
            string expected = "Firmware " + this.firmware + ", 100 Bytes, Port " + this.Device.Port + ", 19200 Baud";
            string log = Path.Combine(folder, "upd_no_hs.log");
            for (int i = 0; i < 100 && !(File.Exists(log) && File.ReadAllText(log).Contains(expected)); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Contains(expected, File.ReadAllText(log));
        }

        [Fact]
        public void NoUpdaterBesideTheProgramGivesTheMessage()
        {
            Assert.StartsWith("Es konnte keine Update durchgeführt werden", this.UpdateAndAnswer());
            Assert.Equal("Verbinden", this.Window.Get<Button>("ConnectButton").Text);
        }
    }
}
