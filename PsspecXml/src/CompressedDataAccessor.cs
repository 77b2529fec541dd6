/*
 * Stores the same data as the standard accessor, but GZip-compressed on disk and encoded as code
 * page 1252 text. A read decompresses the whole file into memory, decodes it and puts the text in
 * the shared cache. Later reads return the cache without touching the disk until it is cleared or
 * rewritten. A write encodes and compresses the text, then sets the cache and raises the
 * file-written event.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace PsspecXml
{
    public class CompressedDataAccessor<T> : StandardDataAccessor<T>
    {
        #region Constructors

        public CompressedDataAccessor(string directory, string file)
            : base(directory, file) { }

        #endregion

        #region Methods (override)

        protected override string FileRead()
        {
            if (_Cache == null)
            {
                using (var Stream = new MemoryStream())
                {
                    // FileShare.Read lets other readers open the file while it is being
                    // decompressed.
                    using (var fs = new FileStream(PSSpecXmlDataFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        using (var gz = new GZipStream(fs, CompressionMode.Decompress))
                        {
                            var Buffer = new byte[4096];

                            // Copies decompressed bytes in 4096-byte chunks until Read returns 0,
                            // which marks the end of the stream. A read shorter than the buffer
                            // before that point is not the end.
                            while (true)
                            {
                                var BytesRead = gz.Read(Buffer, 0, Buffer.Length);

                                if (BytesRead == 0)
                                {
                                    break;
                                }

                                Stream.Write(Buffer, 0, BytesRead);
                            }
                        }
                    }

                    // The decoded text, not the raw bytes, is cached, which matches what FileWrite
                    // caches.
                    SetCache(Decode(Stream.ToArray()));
                }
            }

            return _Cache;
        }

        /// <summary>
        /// FileMode.Create truncates any existing file, and the cache is set only when writing
        /// succeeds.
        /// </summary>
        protected override void FileWrite(string data)
        {
            CheckDataToWrite(ref data);
            CreateDirectory();
            MakeWriteable();

            try
            {
                using (var fs = new FileStream(PSSpecXmlDataFile, FileMode.Create))
                {
                    using (var gz = new GZipStream(fs, CompressionMode.Compress))
                    {
                        var DataBytes = Encode(data);
                        gz.Write(DataBytes, 0, DataBytes.Length);
                    }
                }
            }
            catch (Exception e)
            {
                // Dropping the cache on failure sends the next read back to disk instead of
                // returning text that may not match the file, and the exception is passed on.
                _Cache = null;
                throw;
            }

            SetCache(data);

            // Handlers run after the GZip stream is disposed, so the compressed bytes are fully
            // written to disk when they are notified.
            OnFileWrite(PSSpecXmlDataFile);
        }

        #endregion

        #region Methods (private)

        /// <summary>
        /// Decode and Encode must use the same code page so that written text reads back unchanged.
        /// Characters that page lacks cannot round-trip.
        /// </summary>
        private string Decode(byte[] data)
        {
            return Encoding.GetEncoding(1252).GetString(data);
        }

        private byte[] Encode(string data)
        {
            return Encoding.GetEncoding(1252).GetBytes(data);
        }

        #endregion
    }
}
