/*
 * DesEncrypt turns UTF-8 text into Base64 DES ciphertext and DesDecrypt reverses it. Each call
 * builds and disposes its own provider through CreateDes, so both sides need the same key string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace QUIT
{
    /// <summary>
    /// DES加密/解密：金鑰前8個字元同時作為Key與IV，結果為Base64字串
    /// </summary>
    public class DESEncryptLib
    {
        public string DesEncrypt(string strText, string strKey)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(strText);
            using (DESCryptoServiceProvider des = CreateDes(strKey))
            {
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        public string DesDecrypt(string strText, string strKey)
        {
            byte[] bytes = Convert.FromBase64String(strText);
            using (DESCryptoServiceProvider des = CreateDes(strKey))
            {
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        private DESCryptoServiceProvider CreateDes(string strKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            // A key shorter than 8 characters makes Substring throw. ASCII encoding turns
            // non-ASCII characters into '?' bytes, so keys that differ only there give the same
            // DES key.
            des.Key = Encoding.ASCII.GetBytes(strKey.Substring(0, 8));
            des.IV = des.Key;
            return des;
        }
    }
}
