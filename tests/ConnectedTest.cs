using System;

namespace IXSALIA.Misc.SUP2.Tests
{
    /// <summary>
    /// A test that starts with the main window connected to a device stand-in of its own, and
    /// with the frames of the connect already taken.
    /// </summary>
    public abstract class ConnectedTest : IDisposable
    {
        internal readonly DeviceStandIn Device = new DeviceStandIn();
        internal readonly MainWindow Window = new MainWindow();

        protected ConnectedTest()
        {
            this.Window.Connect(this.Device.Port);
            this.Device.TakeFrames();
        }

        public virtual void Dispose()
        {
            this.Window.Dispose();
            this.Device.Dispose();
        }
    }
}
