using System.IO;

namespace Ixsalia.Communication
{
    /// <summary>
    /// Writes whole data frames to a stream, for example the base stream of a serial port.
    /// </summary>
    public class DataFrameWriter
    {
        private Stream baseStream;

        public DataFrameWriter(Stream baseStream)
        {
            this.baseStream = baseStream;
        }

        /// <summary>
        /// Puts the whole frame on the stream.
        /// </summary>
        public void Write(byte[] frame)
        {
            this.baseStream.Write(frame, 0, frame.Length);
            this.baseStream.Flush();
        }
    }
}
