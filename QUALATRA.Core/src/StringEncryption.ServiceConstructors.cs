namespace evvoVo
{
    public partial class StringEncryption
    {
        /// <summary>
        /// The services (011 "oa" for the OAuth and SMS platform ids) decrypt what the location form
        /// stores with StringEncryption(true), so this takes the same key; the tag only names the use.
        /// </summary>
        public StringEncryption(bool outside, string tag) : this(outside)
        {
        }

        /// <summary>
        /// 014 decrypts the ClearPass values the location form stores with StringEncryption(true),
        /// so this takes the same key.
        /// </summary>
        public StringEncryption(bool outside, bool service) : this(outside)
        {
        }

        /// <summary>
        /// 012 (the web API) decrypts the location secrets (nv_access_key) stored like the other
        /// location ids, with StringEncryption(true), so this takes the same key.
        /// </summary>
        public StringEncryption(int source) : this(true)
        {
        }
    }
}
