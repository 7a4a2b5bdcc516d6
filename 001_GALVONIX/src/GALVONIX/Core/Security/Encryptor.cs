/*
 * Encrypts a byte array in one call. The IV set through the property is passed to an
 * EncryptTransformer, and its transform feeds a CryptoStream that writes into memory. The finished
 * ciphertext comes back as a new array.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace GALVONIX.Core.Security {

    public class Encryptor 
    {
	private EncryptTransformer transformer;
	private byte[]                initVec;		

        public Encryptor(EncryptionAlgorithm algId) {
            transformer		=	new EncryptTransformer(algId);
        }


        public byte[] Encrypt(byte[] bytesData, byte[] bytesKey) 
        {
            MemoryStream   memStream = new MemoryStream();

	    transformer.IV	= initVec;

	    ICryptoTransform	cryptoTransform = transformer.GetCryptoServiceProvider(bytesKey);

            CryptoStream   cryptStream = 
            new CryptoStream(memStream, cryptoTransform, CryptoStreamMode.Write);

            try {
                cryptStream.Write(bytesData, 0, bytesData.Length);
            }
            catch(Exception except) {
                // Any failure while writing is rethrown as a plain Exception that carries only the
                // original message text.
                throw(new Exception("Error while writing encrypted data to the stream: \n" + except.Message));
            }
            // FlushFinalBlock pads and writes the last block; without it the ciphertext would be
            // missing its final block.
            cryptStream.FlushFinalBlock();
            cryptStream.Close();
	
            return memStream.ToArray();
        }

	public byte[]	IV{
		set {initVec=value;}
	}
    }
}
