/*
 * Sends an ASCII text command over one stream and returns the reply. The constructor wraps the
 * same stream in a frame reader and writer. SendCommand writes the framed command, waits 200 ms,
 * then reads the reply.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
using Ixsalia.Communication;

namespace Ixsalia.misc.SUP2
{
    public class SUP2
    {
        private Ixsalia.Communication.DataFrameReader reader;
        private Ixsalia.Communication.DataFrameWriter writer;
        private Stream baseStream;

        public SUP2(Stream baseStream)
        {
            this.baseStream = baseStream;
            this.reader = new DataFrameReader(baseStream);
            this.writer = new DataFrameWriter(baseStream);
        }

        public Stream BaseStream
        {
            get { return baseStream; }
        }

        public byte[] SendCommand(string command)
        {
            // Any exception, including from a null command, makes the method return an empty array
            // instead of throwing.
            try
            {
                // Two extra bytes hold the leading 0x2A and the trailing 0x0A, so the command "ID"
                // becomes a 4-byte frame.
                byte[] dat = new byte[command.Length + 2];

                dat[0] = 0x2A;
                System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                encoding.GetBytes(command).CopyTo(dat, 1);

                dat[dat.Length - 1] = 0x0A;

                this.writer.Write(dat);
                Thread.Sleep(200);

                return this.reader.Read512();
            }
            catch { return new byte[0]; }
        }
    }
}
