/*
 * Produces random key bytes of 128, 192 or 256 bits. GenerateKey fills a byte array from the
 * system cryptographic generator. If that step throws, it falls back to decoding GUID-based
 * strings through BinaryUtil, and if no key results it throws a DataEncryptionException.
 */
namespace com.sybase.afx.util {
    using System;

    public class DataEncryption {
        public DataEncryption() {
        }

		public static byte[] GenerateKey(int size)
		{
			switch (size)
			{
			case 128:
			case 192:
			case 256:
				byte[] key = null;
				try {
					var rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
					// The array length is the size in bits divided by eight, so a 128 request
					// yields 16 bytes.
					key = new byte[size / 8];
					rng.GetBytes(key);
				} catch (Exception) {
					key = null;
				}
				// Reached only when the generator threw. The fallback concatenates one or two
				// Guid32 strings, and the 192 case adds the first 16 characters of a second one.
				if (key == null) {
					switch (size) {
					case 128:
						key = BinaryUtil.FromStringBase64(StringUtil.Guid32());
						break;
					case 192:
						key = BinaryUtil.FromStringBase64((new Sybase.Collections.StringList(2))
									.AddThis(StringUtil.Guid32())
									.AddThis(StringUtil.Substring2(StringUtil.Guid32(), 0, 16))
									.Concat());
						break;
					case 256:
						key = BinaryUtil.FromStringBase64((new Sybase.Collections.StringList(2))
									.AddThis(StringUtil.Guid32())
									.AddThis(StringUtil.Guid32())
									.Concat());
						break;
					}
				}
				if (key == null) {
					throw DataEncryptionException.WithMessage("No key generator is available");
				}
				return key;
			default:
				throw DataEncryptionException.WithMessage("key size must be 128, 192 or 256 bits");
			}
		}
		public DataEncryption FinishInit()
		{
            return this;
		}
	}
}
