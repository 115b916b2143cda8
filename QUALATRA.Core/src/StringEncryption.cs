/*
 * Encrypts a UTF-8 string with a Rijndael transform under a fixed key chosen by the constructor
 * and returns Base64 of a fresh 16-byte random vector followed by the ciphertext. Decrypt reverses
 * this by splitting the first 16 bytes off as the vector. Both directions go through one private
 * Transform that pushes the bytes through a CryptoStream.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace evvoVo
{
    public partial class StringEncryption
    {
        private readonly RandomNumberGenerator random;
        private readonly byte[] key;
        private readonly RijndaelManaged rm;
        private readonly UTF8Encoding encoder;

        public StringEncryption()
        {
            random = RandomNumberGenerator.Create();

            rm = new RijndaelManaged();
            encoder = new UTF8Encoding();

            key = Convert.FromBase64String("AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=");
        }
        /// <summary>
        /// Selecting this overload loads a different key, so text can only be decrypted by an
        /// instance built with the same constructor that encrypted it.
        /// </summary>
        public StringEncryption(bool outside)
        {
            random = RandomNumberGenerator.Create();

            rm = new RijndaelManaged();
            encoder = new UTF8Encoding();

            key = Convert.FromBase64String("AQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQE=");
        }

        public string Encrypt(string unencrypted)
        {
            // A new vector on each call means the same text encrypts differently each time. With
            // the default 128-bit block and PKCS7 padding, 5 bytes of text become 16 cipher bytes,
            // plus the 16-byte vector gives 32 bytes, or 44 Base64 characters.
            var vector = new byte[16];
            random.GetBytes(vector);
            var cipher = Encrypt(encoder.GetBytes(unencrypted), vector);
            var combined = vector.Concat(cipher).ToArray();

            return Convert.ToBase64String(combined);
        }

        public string Decrypt(string encrypted)
        {
            var combined = Convert.FromBase64String(encrypted);
            // Fewer than 17 bytes cannot hold the 16-byte vector plus any ciphertext. Other bad
            // input throws from Convert or from the crypto transform.
            if (combined.Length < (17))
            {
                throw new ArgumentException("Not a valid encrypted string", "encrypted");
            }

            var vector = combined.Take(16).ToArray();
            var buffer = combined.Skip(16).ToArray();
            return encoder.GetString(Decrypt(buffer, vector));
        }

        private byte[] Encrypt(byte[] buffer, byte[] vector)
        {
            var transform = rm.CreateEncryptor(key, vector);
            return Transform(buffer, transform);
        }

        private byte[] Decrypt(byte[] buffer, byte[] vector)
        {
            var transform = rm.CreateDecryptor(key, vector);
            return Transform(buffer, transform);
        }

        private byte[] Transform(byte[] buffer, ICryptoTransform transform)
        {
            var stream = new MemoryStream();
            // Disposing the CryptoStream writes the final padded block into the MemoryStream,
            // which is why ToArray is called only after the using block.
            using (var cs = new CryptoStream(stream, transform, CryptoStreamMode.Write))
            {
                cs.Write(buffer, 0, buffer.Length);
            }
            return stream.ToArray();
        }
    }
}
