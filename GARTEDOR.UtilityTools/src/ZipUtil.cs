/*
 * Wraps SharpZipLib's BZip2, Zip and GZip streams as whole-buffer compress and decompress pairs
 * over MemoryStreams. It also adds a helper that BinaryFormatter-serializes an object before GZip,
 * and its inverse. Each decompressor reads into a 16 KB buffer until Read returns 0, so output of
 * any size is collected. Data compressed by one method must be decompressed by its partner, e.g.
 * GUnzip for GZip output.
 */
using System.Linq;
using System.IO;
using ICSharpCode.SharpZipLib.BZip2;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.GZip;

namespace GARTEDOR.UtilityTools
{
    public static class ZipUtil
    {
        /// <summary>
        /// Chunk size for the decompression loops only; it does not limit input or output size.
        /// </summary>
        private const int BUFFER_SIZE = 16384;

        /// <summary>
        /// Bzip压缩
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] BZip(byte[] data)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (BZip2OutputStream bzos = new BZip2OutputStream(ms))
                {
                    bzos.Write(data, 0, data.Length);
                    bzos.Flush();
                    // The stream is closed before ms.ToArray so the final block and trailer are in
                    // ms; MemoryStream.ToArray works on a closed stream too.
                    bzos.Close();
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Bzip解压
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] BUnzip(byte[] data)
        {
            byte[] tmp = new byte[BUFFER_SIZE];

            using (MemoryStream ms = new MemoryStream())
            {
                using (MemoryStream msInput = new MemoryStream(data))
                {
                    using (BZip2InputStream bzis = new BZip2InputStream(msInput))
                    {
                        while (true)
                        {
                            int readCount = bzis.Read(tmp, 0, tmp.Length);
                            if (readCount > 0)
                            {
                                ms.Write(tmp, 0, readCount);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Zip压缩
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] Zip(byte[] data)
        {
            using (MemoryStream ms = new System.IO.MemoryStream())
            {
                using (ZipOutputStream zos = new ZipOutputStream(ms))
                {
                    // The whole buffer is stored as a single archive entry named "1".
                    ZipEntry ze = new ZipEntry("1");
                    zos.PutNextEntry(ze);
                    zos.Write(data, 0, data.Length);
                    zos.Flush();
                    zos.CloseEntry();
                    zos.Close();
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Zip解压
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] Unzip(byte[] data)
        {
            byte[] tmp = new byte[BUFFER_SIZE];

            using (MemoryStream ms = new MemoryStream())
            {
                using (MemoryStream msInput = new MemoryStream(data))
                {
                    using (ZipInputStream zis = new ZipInputStream(msInput))
                    {
                        // Only the first entry is positioned on and read; Read returns 0 at its
                        // end, so any other entries in an archive are ignored.
                        ZipEntry ze = zis.GetNextEntry();

                        while (true)
                        {
                            int readCount = zis.Read(tmp, 0, tmp.Length);
                            if (readCount > 0)
                            {
                                ms.Write(tmp, 0, readCount);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// GZip压缩
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] GZip(byte[] data)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                // 512 sets the stream's internal buffer size, not a limit on the data.
                using (GZipOutputStream gzos = new GZipOutputStream(ms, 512))
                {
                    gzos.Write(data, 0, data.Length);
                    gzos.Flush();
                    // Finish writes the GZip trailer, so ms is complete when ToArray runs.
                    gzos.Finish();
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// GZip解压
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] GUnzip(byte[] data)
        {
            byte[] tmp = new byte[BUFFER_SIZE];

            using (MemoryStream ms = new MemoryStream())
            {
                using (MemoryStream msInput = new MemoryStream(data))
                {
                    // 512 sets the input buffer size; it does not limit how much is decompressed.
                    using (GZipInputStream zis = new GZipInputStream(msInput, 512))
                    {
                        while (true)
                        {
                            int readCount = zis.Read(tmp, 0, tmp.Length);
                            if (readCount > 0)
                            {
                                ms.Write(tmp, 0, readCount);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 序列化并GZip一个对象
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static byte[] GZipObject(object obj)
        {
            BinaryFormatter bf = new BinaryFormatter();

            byte[] data = null;
            using (MemoryStream ms = new MemoryStream())
            {
                // The object graph must be serializable by BinaryFormatter, or Serialize throws.
                bf.Serialize(ms, obj);
                data = ms.ToArray();
            }

            return GZip(data);
        }

        /// <summary>
        /// GUnZip并反序列化一个对象
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static object GUnzipObject(byte[] data)
        {
            data = GUnzip(data);

            object obj = null;
            BinaryFormatter bf = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream(data))
            {
                // The serialized types must be loadable here for Deserialize to rebuild the
                // object; the caller casts the returned object.
                obj = bf.Deserialize(ms);
            }

            return obj;
        }
    }
}
