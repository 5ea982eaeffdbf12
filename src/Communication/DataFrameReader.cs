using System;
using System.IO;

namespace Ixsalia.Communication
{
    /// <summary>
    /// Reads data frames from a stream, for example the base stream of a serial port.
    /// </summary>
    public class DataFrameReader
    {
        private const int MAX_READ = 512;

        private Stream baseStream;

        public DataFrameReader(Stream baseStream)
        {
            this.baseStream = baseStream;
        }

        /// <summary>
        /// Takes one read of at most 512 bytes and returns exactly the bytes that came. A read
        /// timeout is passed on to the caller.
        /// </summary>
        public byte[] Read512()
        {
            byte[] buffer = new byte[MAX_READ];
            int count = this.baseStream.Read(buffer, 0, MAX_READ);
            byte[] result = new byte[count];
            Array.Copy(buffer, result, count);
            return result;
        }
    }
}
