/*
 * Builds a decrypting ICryptoTransform for one of four symmetric algorithms. The algorithm is
 * fixed when the object is constructed, and the IV must be assigned through the write-only IV
 * property before GetCryptoServiceProvider is called. Each call creates a new algorithm instance
 * set to CBC mode, with the given key and the stored IV.
 */
using System.Security.Cryptography;

namespace GALVONIX.Core.Security {

    /// <summary>
    /// Builds the decryption transform of the chosen algorithm in CBC mode for a key and the IV
    /// set beforehand.
    /// </summary>
    internal class DecryptTransformer 
    {
	private EncryptionAlgorithm	algorithmID;
	private byte[]			initVec;

        internal DecryptTransformer(EncryptionAlgorithm algId) {
            algorithmID	=	algId;
        }

        internal ICryptoTransform GetCryptoServiceProvider(byte[] bytesKey) 
        {
            SymmetricAlgorithm algorithm;
            switch (algorithmID) {
                case EncryptionAlgorithm.Des:
                    algorithm = DES.Create();
                    break;
                case EncryptionAlgorithm.TripleDes:
                    algorithm = TripleDES.Create();
                    break;
                case EncryptionAlgorithm.Rc2:
                    algorithm = RC2.Create();
                    break;
                case EncryptionAlgorithm.Rijndael:
                    algorithm = Rijndael.Create();
                    break;
                default:
                    throw new CryptographicException("Algorithm ID '" + algorithmID + "' not supported.");
            }
            // Key and IV lengths must suit the chosen algorithm, or the .NET setters throw
            // CryptographicException. The IV must also be the same one that was used to encrypt
            // the data.
            algorithm.Mode	= CipherMode.CBC;
            algorithm.Key	= bytesKey;
            algorithm.IV	= initVec;
            return algorithm.CreateDecryptor();
        }

	internal byte[]	IV{
		set {initVec=value;}
	}
    }
}
