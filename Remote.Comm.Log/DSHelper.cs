using System.Data;
using System.IO;
using System.IO.Compression;

namespace Remote.Base.Helper
{
    /// <summary>
    /// DataSet压缩：带架构的XML经GZip压缩
    /// </summary>
    public static class DSHelper
    {
        /// <summary>
        /// 压缩DataSet
        /// </summary>
        public static byte[] Compress(DataSet ds)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The GZip stream must be disposed before ToArray so its final block is flushed
                // into ms.
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                {
                    ds.WriteXml(zip, XmlWriteMode.WriteSchema);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 解压为DataSet
        /// </summary>
        public static DataSet DeCompress(byte[] bytes)
        {
            DataSet ds = new DataSet();
            using (GZipStream zip = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
            {
                // ReadSchema rebuilds the columns from the schema that Compress writes, so the
                // input must be in that format.
                ds.ReadXml(zip, XmlReadMode.ReadSchema);
            }
            return ds;
        }
    }
}
