/*
 * Decrypts byte arrays with the algorithm chosen at construction. The IV setter stores a vector,
 * and each Decrypt call hands it to the transformer before building the transform from the key, so
 * IV should be set before Decrypt.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace GALVONIX.Core.Security {

    public class Decryptor 
    {
	private DecryptTransformer transformer;
	private byte[]                initVec;		

        public Decryptor(EncryptionAlgorithm algId) {
            transformer		=	new DecryptTransformer(algId);
        }


        public byte[] Decrypt(byte[] bytesData, byte[] bytesKey) 
        {
            MemoryStream   memStream = new MemoryStream();

	    // The stored vector is assigned to the transformer on every call, so a later IV change
	    // affects only later calls.
	    transformer.IV	= initVec;

	    ICryptoTransform	cryptoTransform = transformer.GetCryptoServiceProvider(bytesKey);

            CryptoStream   cryptStream = 
            new CryptoStream(memStream, cryptoTransform, CryptoStreamMode.Write);

            try {
                cryptStream.Write(bytesData, 0, bytesData.Length);
            }
            catch(Exception except) {
                throw(new Exception("Error while writing encrypted data to the stream: \n" + except.Message));
            }
            // FlushFinalBlock processes the last block and its padding; without it the trailing
            // plaintext would be missing from the returned array.
            cryptStream.FlushFinalBlock();
            cryptStream.Close();
	
            return memStream.ToArray();
        }

	public byte[]	IV{
		set {initVec=value;}
	}
    }
}
