/*
 * Checks how the RDS text and the two programme service halves are padded, escaped and sent, and
 * how focus moves between the halves.
 */
using System.Windows.Forms;
using Xunit;

namespace IXSALIA.Misc.SUP2.Tests
{
    public class RdsTests : ConnectedTest
    {
        private TextBox Box(string name) => this.Window.Get<TextBox>(name);

        [Fact]
        public void ReturnInTheTextSendsItPaddedWithStarsEscaped()
        {
            this.Box("tb_RdsText").Text = "Radio*Test";
            this.Box("tb_RdsPs1").Text = "AB*";
            MainWindow.Validate(this.Box("tb_RdsPs1"));
            this.Box("tb_RdsPs2").Text = "CD";
            MainWindow.Validate(this.Box("tb_RdsPs2"));

            // Return sends the text padded to 32 characters, 10 plus 22 spaces, and each half
            // padded to 8. Each '*' goes out as \* so the device does not take it for a frame
            // start.
            MainWindow.Raise(this.Box("tb_RdsText"), "OnKeyDown", new KeyEventArgs(Keys.Return));

            Assert.Equal(new[] { "*RDST:Radio\\*Test" + new string(' ', 22), "*RDSP:AB\\*     CD      " }, this.Device.TakeFrames());
            Assert.Equal(MainWindow.SendOK("RDS Programm Service"), this.Window.Status);
        }

        [Fact]
        public void TheSendButtonSendsTextAndProgrammeService()
        {
            this.Box("tb_RdsText").Text = "Hallo";
            // The button sends the text as typed, without padding, with the programme service
            // still held from the connect.
            this.Window.Get<Button>("btn_sendRDS").PerformClick();

            Assert.Equal(new[] { "*RDST:Hallo", "*RDSP:SUP2    TEST    " }, this.Device.TakeFrames());
        }

        [Fact]
        public void TheFirstProgrammeServiceHalfHandsOnTheFocus()
        {
            this.Box("tb_RdsPs1").Text = "12345678";
            Assert.True(this.Box("tb_RdsPs2").Focused);

            this.Box("tb_RdsText").Focus();
            MainWindow.Raise(this.Box("tb_RdsPs1"), "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.True(this.Box("tb_RdsPs2").Focused);
        }
    }
}
