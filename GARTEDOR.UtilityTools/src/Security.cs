/*
 * Provides a hex MD5 digest for text and symmetric DES encryption of byte arrays. Encrypt and
 * decrypt both build their cipher from the key string through CreateDes and push the data through
 * Transform, so a payload can only be read back with the same key string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 密码摘要与通讯内容加解密
    /// </summary>
    public static class Security
    {
        /// <summary>
        /// 文本（UTF-8）的 MD5 摘要，32 位小写十六进制；密码只以此形式保存和比较。
        /// </summary>
        public static string MD5(string text)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                // A null text makes GetBytes throw ArgumentNullException.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// DES 加密（CBC，PKCS7 填充）；密钥与初始向量都取 key 的前 8 个字节（UTF-8，不足补 0）。
        /// </summary>
        public static byte[] EncryptBytes(byte[] data, string key)
        {
            using (DES des = CreateDes(key))
                return Transform(data, des.CreateEncryptor());
        }

        public static byte[] DecryptBytes(byte[] data, string key)
        {
            using (DES des = CreateDes(key))
                return Transform(data, des.CreateDecryptor());
        }

        private static DES CreateDes(string key)
        {
            byte[] k = new byte[8];
            byte[] src = Encoding.UTF8.GetBytes(key);
            // Key strings that agree in their first 8 UTF-8 bytes give identical ciphers, since
            // later bytes are never copied.
            Array.Copy(src, k, Math.Min(src.Length, k.Length));
            DES des = DES.Create();
            des.Mode = CipherMode.CBC;
            des.Padding = PaddingMode.PKCS7;
            des.Key = k;
            des.IV = k;
            return des;
        }

        private static byte[] Transform(byte[] data, ICryptoTransform transform)
        {
            using (transform)
            using (MemoryStream ms = new MemoryStream())
            {
                // This inner using must end before ToArray: disposing the CryptoStream flushes the
                // final block, including the PKCS7 padding when encrypting, and without it the
                // output would lack its last block.
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                    cs.Write(data, 0, data.Length);
                return ms.ToArray();
            }
        }
    }
}
