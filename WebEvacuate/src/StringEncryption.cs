/*
 * Encrypts and decrypts text with RijndaelManaged, keyed from a base64 app setting and using its
 * default 16-byte block, CBC mode and PKCS7 padding. Encrypt draws a fresh random 16-byte IV for
 * each call, prepends it to the ciphertext and base64-encodes the result. Decrypt reverses this by
 * taking the first 16 bytes as the IV. Both paths go through Transform, which pushes the whole
 * buffer through a CryptoStream into memory.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace WebEvacuate
{
    public class StringEncryption
    {
        private readonly RandomNumberGenerator _random;
        private readonly byte[] _key;
        private readonly RijndaelManaged _rm;
        private readonly UTF8Encoding _encoder;

        /// <summary>
        /// The decoded key must be 16, 24 or 32 bytes long, or creating the encryptor or decryptor
        /// will throw.
        /// </summary>
        public StringEncryption()
        {
            _random = RandomNumberGenerator.Create();
            _rm = new RijndaelManaged();
            _encoder = new UTF8Encoding();

            //Secret key: the site's Web.config appSettings ENCRYPTION_KEY (base64)
            this._key = Convert.FromBase64String(System.Configuration.ConfigurationManager.AppSettings["ENCRYPTION_KEY"]);
        }
        public string Encrypt(string unencrypted)
        {
            var vector = new byte[16];
            _random.GetBytes(vector);

            // Text is UTF-8 encoded first. For example, 5 bytes pad to one 16-byte block, which
            // gives 32 bytes with the IV before base64.
            var cipher = Encrypt(_encoder.GetBytes(unencrypted), vector);
            var combinedCipher = vector.Concat(cipher);
            return Convert.ToBase64String(combinedCipher.ToArray());
        }
        public string Decrypt(string encrypted)
        {
            var cipherCombined = Convert.FromBase64String(encrypted);

            // The check requires 16 IV bytes plus at least one cipher byte. With padding, a real
            // ciphertext is a multiple of 16, so the smallest genuine input is 32 bytes.
            if (cipherCombined.Length < 17)
            {
                throw new ArgumentException("Not a valid encrypted string", "encrypted");
            }

            var vector = cipherCombined.Take(16).ToArray();
            var cipher = cipherCombined.Skip(16).ToArray();

            return _encoder.GetString(Decrypt(cipher, vector));
        }
        private byte[] Encrypt(byte[] buffer, byte[] vector)
        {
            var encryptor = _rm.CreateEncryptor(_key, vector);
            return Transform(buffer, encryptor);
        }
        private byte[] Decrypt(byte[] buffer, byte[] vector)
        {
            var decryptor = _rm.CreateDecryptor(_key, vector);
            return Transform(buffer, decryptor);
        }
        private byte[] Transform(byte[] buffer, ICryptoTransform transform)
        {
            var stream = new MemoryStream();
            // Disposing the CryptoStream flushes the final padded block, so ToArray has to come
            // after the using block.
            using (var cs = new CryptoStream(stream, transform, CryptoStreamMode.Write))
            {
                cs.Write(buffer, 0, buffer.Length);
            }
            return stream.ToArray();
        }
    }
}
