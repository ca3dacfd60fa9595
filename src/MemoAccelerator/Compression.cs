/*
 * Wraps System.IO.Compression.DeflateStream to turn a byte array into raw deflate data and back,
 * entirely in memory. Decompress reverses Compress, so bytes passed through both come back
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Compression;

namespace MyApplication
{
    static class Compression
    {
        public static Byte[] Compress(Byte[] data)
        {
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            DeflateStream strm = new DeflateStream(output, CompressionMode.Compress);
            strm.Write(data, 0, data.Length);
            strm.Flush();
            // Closing the deflate stream writes the final compressed block into output. ToArray
            // still works on the closed MemoryStream.
            strm.Close();
            return output.ToArray();
        }

        public static Byte[] Decompress(Byte[] data)
        {
            Byte[] buffer = new Byte[256];
            List<Byte[]> dataList = new List<byte[]>();
            int count = 0;
            int totalCount = 0;
            System.IO.MemoryStream output = new System.IO.MemoryStream(data);
            DeflateStream strm = new DeflateStream(output, CompressionMode.Decompress);

            // Reads in 256-byte chunks until Read returns 0. A full chunk is stored as is and a
            // fresh buffer is allocated so the stored chunk is not overwritten; a partial chunk is
            // copied to its exact length. For 600 decompressed bytes the list holds 256, 256 and
            // 88 bytes, and totalCount is 600.
            while ((count=strm.Read(buffer, 0, 256)) > 0)
            {
                if (count == 256)
                {
                    dataList.Add(buffer);
                    buffer = new byte[256];
                }
                else
                {
                    Byte[] buff = new byte[count];
                    Array.Copy(buffer, 0, buff, 0, count);
                    dataList.Add(buff);
                }
                totalCount += count;
            }
            Byte[] allData = new byte[totalCount];
            count = 0;
            foreach (Byte[] a in dataList)
            {
                Array.Copy(a, 0, allData, count, a.Length);
                count += a.Length;
            }
            return allData;
        }
    }
}
