using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;

namespace HardwareLicensing
{
    /// <summary>
    /// This class ascertains the validity of the license information
    /// </summary>
    internal sealed partial class LicenseManager2
    {
        /// <summary>
        /// These are filled by the constructor. Every built-in cipher call converts them one char
        /// per byte, so their lengths decide the key and IV sizes.
        /// </summary>
        private string sSimetricKey = "";
        private string sSimetricIV = "";
        private string sAssimetricKey = "";
        private string sAssimetricIV = "";

        /// <summary>
        /// These are static, so they are shared by every LicenseManager2 instance and the
        /// constructor never resets them.
        /// </summary>
        private static string sCachedInfo1;
        private static bool bCachedInfo1;
        private static string sCachedInfo2;
        private static bool bCachedInfo2;
        private static string sCachedInfo3;
        private static bool bCachedInfo3;
        private static string sCachedInfo4;
        private static bool bCachedInfo4;
        private static string sCachedInfo5;
        private static bool bCachedInfo5;
        private static string sCachedInfo6;
        private static bool bCachedInfo6;
        private static string sCachedInfo7;
        private static bool bCachedInfo7;
        private static string sCachedInfo8;
        private static bool bCachedInfo8;
        private static string sCachedInfo9;
        private static bool bCachedInfo9;
        private static string sCachedInfo10;
        private static bool bCachedInfo10;
        private static string sCachedInfo11;
        private static bool bCachedInfo11;
        private static string sCachedInfo12;
        private static bool bCachedInfo12;
        private static string sCachedInfo13;
        private static bool bCachedInfo13;

        /// <summary>
        /// Constructor, initializes the keys
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LicenseManager2()
        {
            this.sSimetricKey = "";
            this.sSimetricIV = "";
            this.sAssimetricKey = "";
            this.sAssimetricIV = "";

            // The keys are paired crosswise. With isIV false a method uses sSimetricKey with
            // sAssimetricIV, and with isIV true it uses sAssimetricKey with sSimetricIV. Data must
            // be decrypted with the same isIV value it was encrypted with.
            this.sSimetricKey = "<PRIMARY_KEY_PLACEHOLDER>";
            this.sAssimetricIV = "<PRIMARY_IV_PLACEHOLDER>";
            this.sAssimetricKey = "<ALTERNATE_KEY_PLACEHOLDER>";
            this.sSimetricIV = "<ALTERNATE_IV_PLACEHOLDER>";

        }

        /// <summary>
        /// Reads and encrypts the file using the built-in keys
        /// </summary>
        /// <param name="path">file to encrypt</param>
        /// <returns>encrypted file as an array of bytes</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] EncryptFile(string path, bool isIV)
        {
            FileStream fstream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] byReaded = new byte[fstream.Length];

            fstream.Read(byReaded, 0, byReaded.Length);

            // EncryptStream reads the stream with ToArray, which ignores Position, so the stream
            // does not need to be rewound after Write.
            MemoryStream msBytes = new MemoryStream();
            msBytes.Write(byReaded, 0, byReaded.Length);
            fstream.Close();
            return EncryptStream(msBytes, isIV);
        }

        /// <summary>
        /// Encrypts the text using the alternate keys, and writes the outfile
        /// </summary>
        /// <param name="contentStr">text to encrypt</param>
        /// <param name="path">destination file</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void EncryptTextToFile(string contentStr, string path)
        {
            // Encoding.Unicode is UTF-16LE, so "AB" becomes the bytes 41 00 42 00.
            // DecryptFileToText must decode with the same encoding.
            byte[] byReaded = System.Text.Encoding.Unicode.GetBytes(contentStr);

            MemoryStream msBytes = new MemoryStream();
            msBytes.Write(byReaded, 0, byReaded.Length);

            // The text is always encrypted with the isIV true pair, which is the pair
            // DecryptFileToText uses to read it back.
            byte[] encryptedbytes = EncryptStream(msBytes, true);

            // GetDirectoryName gives an empty or null result for a bare file name, and
            // CreateDirectory would throw on that. CreateDirectory does nothing if the folder
            // already exists.
            string directory = System.IO.Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(directory))
                System.IO.Directory.CreateDirectory(directory);
            // FileMode.Create truncates an existing file, so a shorter result leaves no old bytes
            // behind.
            FileStream fstream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);

            fstream.Write(encryptedbytes, 0, encryptedbytes.Length);
            fstream.Close();
        }

        /// <summary>
        /// Decrypts the file using the alternate keys
        /// </summary>
        /// <param name="path">file to decrypt</param>
        /// <returns>decrypted file as text</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string DecryptFileToText(string path)
        {
            FileStream fstream = new FileStream(path, FileMode.Open, FileAccess.Read);
            byte[] byReaded = new byte[fstream.Length];

            fstream.Read(byReaded, 0, byReaded.Length);
            fstream.Close();

            MemoryStream msBytes = new MemoryStream();
            msBytes.Write(byReaded, 0, byReaded.Length);

            // This must stay isIV true to match EncryptTextToFile.
            byte[] decryptedbytes = DecryptStream(msBytes, true);

            // If decryption failed, decryptedbytes holds one byte. That odd byte count does not
            // throw here; the lone byte decodes to a single replacement character.
            return System.Text.Encoding.Unicode.GetString(decryptedbytes, 0, decryptedbytes.Length);

        }

        /// <summary>
        /// Reads and encrypts the file using the given key
        /// </summary>
        /// <param name="path">file to encrypt</param>
        /// <returns>encrypted file as an array of bytes</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] EncryptFileWithKey(string path, byte[] abSimetricKey)
        {
            FileStream fstream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] byReaded = new byte[fstream.Length];

            fstream.Read(byReaded, 0, byReaded.Length);
            fstream.Close();

            // EncryptBytesWithKey always uses sAssimetricIV as the IV. Only DecryptStreamWithKey,
            // or DecryptStreamWithKeyAltIv with isIV false, can reverse the result.
            return EncryptBytesWithKey(byReaded, abSimetricKey);
        }

        /// <summary>
        /// This function will retrieve the encryption of the stream using the built-in keys
        /// </summary>
        /// <param name="msFile">contains the file to encrypt</param>
        /// <returns>encrypted file as an array of bytes</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] EncryptStream(MemoryStream msFile, bool isIV)
        {
            int iCount = 0;

            try
            {

                string Key = sSimetricKey;
                string sIV = sAssimetricIV;

                if (isIV)
                {
                    Key = sAssimetricKey;
                    sIV = sSimetricIV;
                }

                // Convert.ToByte(char) throws OverflowException for any char above 255. Each key
                // char must be in 0 to 255, and the key must be 16, 24 or 32 chars long.
                byte[] Key2 = new byte[Key.Length];

                for (int i = 0; i < Key.Length; i++)
                {
                    Key2[i] = System.Convert.ToByte(Key[i]);
                }
                
                byte[] IV = new byte[sIV.Length];

                for (int i = 0; i < sIV.Length; i++)
                {
                    IV[i] = System.Convert.ToByte(sIV[i]);
                }

                // RijndaelManaged defaults to a 128-bit block and PKCS7 padding. The IV therefore
                // has to be exactly 16 bytes, and the decrypt methods rely on the same defaults.
                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                rijndaelCipher.Mode = CipherMode.CBC;

                // A key or IV of the wrong length throws CryptographicException here. The catch
                // below handles it, and the method returns the one-byte result.
                ICryptoTransform transform = rijndaelCipher.CreateEncryptor(Key2, IV);
                MemoryStream msEncrypt = new MemoryStream();

                CryptoStream csEncrypt = new CryptoStream(msEncrypt, transform, CryptoStreamMode.Write);

                byte[] toEncryptArray = msFile.ToArray();

                csEncrypt.Write(toEncryptArray, 0, toEncryptArray.Length);
                // FlushFinalBlock writes the last padded block. Without it msEncrypt would lack
                // the final 16 bytes, and decryption would fail on the padding.
                csEncrypt.FlushFinalBlock();


                // With PKCS7 the output is always the next multiple of 16 above the input. For
                // example, 0 bytes become 16 and 20 bytes become 32.
                byte[] encryptedArray = msEncrypt.ToArray();

                msEncrypt.Close();
                csEncrypt.Close();

                return encryptedArray;


            }
            catch (Exception e)
            {
                // The inner try stops a failure to show the message from escaping. Execution then
                // falls through to the one-byte return.
                try
                {
                    MessageBox.Show("error " + iCount.ToString() + " desencriptar archivos de registro para licencia segmento 003" + e.ToString());
                }
                catch { }
            }

        
            // Real ciphertext is never 1 byte long, so a length of 1 is how callers can tell this
            // method failed.
            return new byte[1];
        }


        /// <summary>
        /// This function will retrieve the encryption of the bytes using the given key and IV
        /// </summary>
        /// <param name="bytesToEncrypt">contains the bytes to encrypt</param>
        /// <returns>encrypted bytes</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] EncryptBytesWithKeyAndIv(byte[] bytesToEncrypt, byte[] bytesIV, byte[] bytesKey)
        {

            int iCount = 0;

            try
            {

                // The caller supplies both arrays, so the caller must keep the IV at 16 bytes and
                // the key at 16, 24 or 32 bytes.
                byte[] IV = bytesIV;

                byte[] Key2 = bytesKey;

                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                rijndaelCipher.Mode = CipherMode.CBC;

                ICryptoTransform transform = rijndaelCipher.CreateEncryptor(Key2, IV);
                MemoryStream msEncrypt = new MemoryStream();

                CryptoStream csEncrypt = new CryptoStream(msEncrypt, transform, CryptoStreamMode.Write);

                byte[] toEncryptArray = bytesToEncrypt;

                csEncrypt.Write(toEncryptArray, 0, toEncryptArray.Length);
                csEncrypt.FlushFinalBlock();


                byte[] encryptedArray = msEncrypt.ToArray();

                msEncrypt.Close();
                csEncrypt.Close();

                return encryptedArray;


            }
            catch (Exception e)
            {
                try
                {
                    // EncryptStreamWithKeyAltIv also reports segment 004, so the tag alone does
                    // not identify which method failed.
                    MessageBox.Show("error " + iCount.ToString() + " desencriptar archivos de registro para licencia segmento 004" + e.ToString());
                }
                catch { }
            }


            return new byte[1];
        }

        /// <summary>
        /// Encrypts an array of bytes using the built-in keys
        /// </summary>
        /// <param name="bytesToEncrypt">bytes to encrypt</param>
        /// <returns>encrypted bytes</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] EncryptBytes(byte[] bytesToEncrypt, bool isIV)
        {
            int iCount = 0;

            try
            {
                string Key = sSimetricKey;
                string sIV = sAssimetricIV;

                if (isIV)
                {
                    Key = sAssimetricKey;
                    sIV = sSimetricIV;
                }

                byte[] Key2 = new byte[Key.Length];

                for (int i = 0; i < Key.Length; i++)
                {
                    Key2[i] = System.Convert.ToByte(Key[i]);
                }

                byte[] IV = new byte[sIV.Length];

                for (int i = 0; i < sIV.Length; i++)
                {
                    IV[i] = System.Convert.ToByte(sIV[i]);
                }

                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                rijndaelCipher.Mode = CipherMode.CBC;


                ICryptoTransform transform = rijndaelCipher.CreateEncryptor(Key2, IV);
                MemoryStream msEncrypt = new MemoryStream();

                CryptoStream csEncrypt = new CryptoStream(msEncrypt, transform, CryptoStreamMode.Write);

                byte[] toEncryptArray = bytesToEncrypt;

                csEncrypt.Write(toEncryptArray, 0, toEncryptArray.Length);
                csEncrypt.FlushFinalBlock();


                byte[] encryptedArray = msEncrypt.ToArray();

                msEncrypt.Close();
                csEncrypt.Close();

                return encryptedArray;


            }
            catch (Exception e)
            {
                try
                {
                    // EncryptStream also reports segment 003, so the tag alone does not identify
                    // which method failed.
                    MessageBox.Show("error " + iCount.ToString() + " desencriptar archivos de registro para licencia segmento 003" + e.ToString());
                }
                catch { }
            }


            return new byte[1];
        }
        
        /// <summary>
        /// This function will retrieve the encryption of the stream using the given key
        /// </summary>
        /// <param name="msFile">contains the file to encrypt</param>
        /// <returns>encrypted file as an array of bytes</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] EncryptStreamWithKeyAltIv(MemoryStream msFile, byte[] bytesKey, bool isIV)
        {
            int iCount = 0;

            try
            {

                // Only the IV comes from the built-in strings here; the local named Key holds that
                // IV text. The IV choice follows isIV exactly as in EncryptStream.
                string Key = sAssimetricIV;

                if (isIV)
                    Key = sSimetricIV;

                byte[] Key2 = bytesKey;

                byte[] IV = new byte[Key.Length];

                for (int i = 0; i < Key.Length; i++)
                {
                    IV[i] = System.Convert.ToByte(Key[i]);
                }

                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                rijndaelCipher.Mode = CipherMode.CBC;

                ICryptoTransform transform = rijndaelCipher.CreateEncryptor(Key2, IV);
                MemoryStream msEncrypt = new MemoryStream();

                CryptoStream csEncrypt = new CryptoStream(msEncrypt, transform, CryptoStreamMode.Write);

                byte[] toEncryptArray = msFile.ToArray();

                csEncrypt.Write(toEncryptArray, 0, toEncryptArray.Length);
                csEncrypt.FlushFinalBlock();


                byte[] encryptedArray = msEncrypt.ToArray();

                msEncrypt.Close();
                csEncrypt.Close();

                return encryptedArray;


            }
            catch (Exception e)
            {
                try
                {
                    MessageBox.Show("error " + iCount.ToString() + " desencriptar archivos de registro para licencia segmento 004" + e.ToString());
                }
                catch { }
            }


            return new byte[1];
        }
        /// <summary>
        /// Reads and decrypts the file using the built-in keys
        /// </summary>
        /// <param name="path">file to decrypt</param>
        /// <returns>decrypted file as an array of bytes</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] DecryptFile(string path, bool isIV)
        {
            FileStream fstream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] byReaded = new byte[fstream.Length];

            fstream.Read(byReaded, 0, byReaded.Length);

            MemoryStream msBytes = new MemoryStream();
            msBytes.Write(byReaded, 0, byReaded.Length);
            fstream.Close();

            return DecryptStream(msBytes, isIV);
        }

        /// <summary>
        /// This function will retrieve the decryption of the stream using the built-in keys
        /// </summary>
        /// <param name="msFile">contains the file to decrypt</param>
        /// <returns>decrypted file as an array of bytes</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] DecryptStream(MemoryStream msFile, bool isIV)
        {
            try
            {

                string Key = sSimetricKey;
                string sIV = sAssimetricIV;

                if (isIV)
                {
                    Key = sAssimetricKey;
                    sIV = sSimetricIV;
                }


                byte[] Key2 = new byte[Key.Length];

                for (int i = 0; i < Key.Length; i++)
                {
                    Key2[i] = System.Convert.ToByte(Key[i]);
                }

                byte[] IV = new byte[sIV.Length];

                for (int i = 0; i < sIV.Length; i++)
                {
                    IV[i] = System.Convert.ToByte(sIV[i]);
                }

                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                rijndaelCipher.Mode = CipherMode.CBC;


                // A wrong key or IV, or input whose length is not a multiple of 16, normally
                // throws at FlushFinalBlock. The empty catch swallows that without any message.
                ICryptoTransform transform = rijndaelCipher.CreateDecryptor(Key2, IV);
                MemoryStream msEncrypt = new MemoryStream();

                CryptoStream csEncrypt = new CryptoStream(msEncrypt, transform, CryptoStreamMode.Write);

                byte[] toEncryptArray = msFile.ToArray();

                csEncrypt.Write(toEncryptArray, 0, toEncryptArray.Length);
                csEncrypt.FlushFinalBlock();


                byte[] encryptedArray = msEncrypt.ToArray();

                msEncrypt.Close();
                csEncrypt.Close();

                return encryptedArray;


            }
            catch { }

        
            // A genuine one-byte plaintext also decrypts to a one-byte array, so for decryption
            // the length alone does not mark failure.
            return new byte[1];
        }
        /// <summary>
        /// This function will retrieve the decryption of the stream using the given key
        /// </summary>
        /// <param name="msFile">contains the file to decrypt</param>
        /// <returns>decrypted file as an array of bytes</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] DecryptStreamWithKeyAltIv(MemoryStream msFile, byte[] abSimetricKey, bool isIV)
        {
            try
            {
                // This uses the same IV selection as EncryptStreamWithKeyAltIv, so both must be
                // called with the same isIV value.
                string Key = this.sAssimetricIV;

                if (isIV)
                    Key = this.sSimetricIV;

                byte[] Key2 = abSimetricKey;

                byte[] IV = new byte[Key.Length];

                for (int i = 0; i < Key.Length; i++)
                {
                    IV[i] = System.Convert.ToByte(Key[i]);
                }

                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                rijndaelCipher.Mode = CipherMode.CBC;

                ICryptoTransform transform = rijndaelCipher.CreateDecryptor(Key2, IV);
                MemoryStream msEncrypt = new MemoryStream();

                CryptoStream csEncrypt = new CryptoStream(msEncrypt, transform, CryptoStreamMode.Write);

                byte[] toEncryptArray = msFile.ToArray();

                csEncrypt.Write(toEncryptArray, 0, toEncryptArray.Length);
                csEncrypt.FlushFinalBlock();


                byte[] encryptedArray = msEncrypt.ToArray();

                msEncrypt.Close();
                csEncrypt.Close();

                return encryptedArray;


            }
            catch { }


            return new byte[1];
        }
        /// <summary>
        /// This function will retrieve the encryption of the bytes using the given key
        /// </summary>
        /// <param name="msFileBytes">contains the file to encrypt</param>
        /// <returns>encrypted file as an array of bytes</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] EncryptBytesWithKey(byte[] msFileBytes, byte[] abSimetricKey)
        {
            try
            {

                // The IV here is always sAssimetricIV, with no isIV choice. That matches
                // DecryptStreamWithKey and DecryptStreamWithKeyAltIv with isIV false.
                string Key = sAssimetricIV;

                byte[] IV = new byte[Key.Length];

                for (int i = 0; i < Key.Length; i++)
                {
                    IV[i] = System.Convert.ToByte(Key[i]);
                }

                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                rijndaelCipher.Mode = CipherMode.CBC;


                ICryptoTransform transform = rijndaelCipher.CreateEncryptor(abSimetricKey, IV);
                MemoryStream msEncrypt = new MemoryStream();

                CryptoStream csEncrypt = new CryptoStream(msEncrypt, transform, CryptoStreamMode.Write);

                byte[] toEncryptArray = msFileBytes;

                csEncrypt.Write(toEncryptArray, 0, toEncryptArray.Length);
                csEncrypt.FlushFinalBlock();


                byte[] encryptedArray = msEncrypt.ToArray();

                msEncrypt.Close();
                csEncrypt.Close();

                return encryptedArray;


            }
            catch  { }


            return new byte[1];
        }

        /// <summary>
        /// This function will retrieve the decryption of the stream using the given key
        /// </summary>
        /// <param name="msFile">contains the file to decrypt</param>
        /// <returns>decrypted file as an array of bytes</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] DecryptStreamWithKey(MemoryStream msFile, byte[] abSimetricKey)
        {

            try
            {

                // This must share its IV with EncryptBytesWithKey, or the padding check fails at
                // FlushFinalBlock.
                string Key = sAssimetricIV;

                byte[] IV = new byte[Key.Length];

                for (int i = 0; i < Key.Length; i++)
                {
                    IV[i] = System.Convert.ToByte(Key[i]);
                }

                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                rijndaelCipher.Mode = CipherMode.CBC;


                ICryptoTransform transform = rijndaelCipher.CreateDecryptor(abSimetricKey, IV);
                MemoryStream msEncrypt = new MemoryStream();

                CryptoStream csEncrypt = new CryptoStream(msEncrypt, transform, CryptoStreamMode.Write);

                byte[] toEncryptArray = msFile.ToArray();

                csEncrypt.Write(toEncryptArray, 0, toEncryptArray.Length);
                csEncrypt.FlushFinalBlock();


                byte[] encryptedArray = msEncrypt.ToArray();

                msEncrypt.Close();
                csEncrypt.Close();

                return encryptedArray;


            }
            catch { }


            return new byte[1];
        }

        /// <summary>
        /// This function will retrieve the decryption of the stream using the built-in keys
        /// </summary>
        /// <param name="msToDecrypt">contains the stream to decrypt</param>
        /// <returns>decrypted stream</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MemoryStream DecryptStreamToResult(MemoryStream msToDecrypt, bool isIV)
        {
            try
            {
                string Key = sSimetricKey;
                // key2 holds the IV, not a second key.
                string key2 = sAssimetricIV;

                if (isIV)
                {
                    Key = sAssimetricKey;
                    key2 = sSimetricIV;
                }

                byte[] bKey = new byte[Key.Length];

                for (int i = 0; i < Key.Length; i++)
                {
                    bKey[i] = System.Convert.ToByte(Key[i]);
                }

                byte[] bKey2 = new byte[key2.Length];

                for (int i = 0; i < key2.Length; i++)
                {
                    bKey2[i] = System.Convert.ToByte(key2[i]);
                }

                RijndaelManaged rijndaelCipher = new RijndaelManaged();
                rijndaelCipher.Mode = CipherMode.CBC;

                ICryptoTransform transform = rijndaelCipher.CreateDecryptor(bKey, bKey2);
                MemoryStream msEncrypt = new MemoryStream();

                CryptoStream csEncrypt = new CryptoStream(msEncrypt, transform, CryptoStreamMode.Write);

                byte[] toEncryptArray = msToDecrypt.ToArray();

                csEncrypt.Write(toEncryptArray, 0, toEncryptArray.Length);
                csEncrypt.FlushFinalBlock();

                
                // The returned stream is already closed. ToArray and GetBuffer still work on it,
                // but Read, Write and Position throw ObjectDisposedException.
                msEncrypt.Close();
                csEncrypt.Close();

                return msEncrypt;

            }
            catch { }

            // Unlike the other methods, this one signals failure with null rather than a one-byte
            // array.
            return null;
        }

        /// <summary>
        /// This function will gather the user's hardware information
        /// and return it serialized as an array of bytes
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] GatherSystemInfo()
        {
            // Each WMI class adds at most one entry, and the order of entries follows the order of
            // the three queries below.
            SystemInfo oHardwareInformation = new SystemInfo();
            

            /*Obtaining Network Information*/
            ManagementClass oNetClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
            // If WMI returns no instances, the loop body never runs and no entry is added for this
            // class.
            ManagementObjectCollection oMOCollectionNet = oNetClass.GetInstances();

            foreach (ManagementObject obj in oMOCollectionNet)
            {

                InfoEntry oValue = new InfoEntry("Win32_NetworkAdapterConfiguration");

                // When a property is null, a different label is stored with an empty value, so a
                // missing property is still recorded.
                if (obj.Properties["IPAddress"].Value != null)
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHJ-K-H-88-LSK", obj.Properties["IPAddress"].Value.ToString(), "");
                else
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHG-K", "", "");

                if (obj.Properties["DNSHostName"].Value != null)
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHJ-K-NM-99-LSK", obj.Properties["DNSHostName"].Value.ToString(), "");
                else
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHG-K-NM-99", "", "");

                if (obj.Properties["DHCPServer"].Value != null)
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHJ-K-00-LSOE", obj.Properties["DHCPServer"].Value.ToString(), "");
                else
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHG-K-0R10", "", "");

                
                oHardwareInformation.GetEntries().AddEntry(oValue);
                // Only the first instance WMI returns is recorded, whatever its order. Later
                // adapters are ignored.
                break;
            }
            
            /*Obtaining Physycal memory info*/
            oNetClass = new ManagementClass("Win32_PhysicalMemory");
            oMOCollectionNet = oNetClass.GetInstances();

            foreach (ManagementObject obj in oMOCollectionNet)
            {

                InfoEntry oValue = new InfoEntry("Win32_PhysicalMemory");
                
                if (obj.Properties["SerialNumber"].Value != null)
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHJ-K-H-88-LSK", obj.Properties["SerialNumber"].Value.ToString(), "");
                else
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHG-K", "", "");

                oHardwareInformation.GetEntries().AddEntry(oValue);
                break;
            }

            /*Obtaining Graphics card info*/
            oNetClass = new ManagementClass("Win32_VideoController");
            oMOCollectionNet = oNetClass.GetInstances();

            foreach (ManagementObject obj in oMOCollectionNet)
            {

                InfoEntry oValue = new InfoEntry("Win32_VideoController");

                if (obj.Properties["AdapterRAM"].Value != null)
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHJ-K-H-88-LSK", obj.Properties["AdapterRAM"].Value.ToString(), "");
                else
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHG-K", "", "");

                if (obj.Properties["DACType"].Value != null)
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHJ-K-H-88-LS-12-SCQW-KH", obj.Properties["DACType"].Value.ToString(), "");
                else
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHG-K-H-88-LS-12-XSC-QW-XAZ", "", "");

                if (obj.Properties["Description"].Value != null)
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHJ-K-H-88-LS-12-CVZC-KH", obj.Properties["Description"].Value.ToString(), "");
                else
                    oValue.AddValue("GAHM009-07-gdhajk-77-2-22-CMN-HHG-K-H-88-LS-12-U-SC-QW-KH", "", "");

                oHardwareInformation.GetEntries().AddEntry(oValue);
                break;
            }

            MemoryStream mstreamret = new MemoryStream();
            StreamWriter sWriter = new StreamWriter(mstreamret);
            
            oHardwareInformation.WriteTo(sWriter);

            return mstreamret.ToArray();
        }

        /// <summary>
        /// This function will compute the hash of the word send as parameter
        /// </summary>
        /// <param name="word">base from which to compute the hash</param>
        /// <returns>hash computed (using SHA-256) as hexadecimal text</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ComputeSha256Hex(string word)
        {

            // Convert the input string to a byte array.
            byte[] inputBytes = System.Text.Encoding.Unicode.GetBytes(word);

            // Create a hash object.
            HashAlgorithm hashObject = SHA256.Create();

            // Call the ComputeHash method.
            byte[] hashbytes = hashObject.ComputeHash(inputBytes);
            
            // Convert the returned byte array into string, and return it.
            return ConvertByteToHex(hashbytes);
        }

        /// <summary>
        /// This function will compute the hash of the word send as parameter
        /// </summary>
        /// <param name="word">base from which to compute the hash</param>
        /// <returns>hash computed (using SHA-256)</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] ComputeSha256Bytes(string word)
        {

            // Convert the input string to a byte array.
            byte[] inputBytes = System.Text.Encoding.Unicode.GetBytes(word);

            // Create a hash object.
            HashAlgorithm hashObject = SHA256.Create();

            // Call the ComputeHash method.
            byte[] hashbytes = hashObject.ComputeHash(inputBytes);

            // The hash covers UTF-16LE bytes, so "A" hashes 41 00 rather than the single byte 41.
            // The result is always 32 bytes.
            return hashbytes;
        }

        /// <summary>
        /// This function will compute the hash of the word send as parameter
        /// after reversing the byte order of the word
        /// </summary>
        /// <param name="word">base from which to compute the hash</param>
        /// <returns>hash computed (using SHA-256)</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] ComputeReversedSha256(string word)
        {

            // Convert the input string to a byte array.
            byte[] inputBytes = System.Text.Encoding.Unicode.GetBytes(word);

            // Reversing the UTF-16LE bytes of "AB" gives 00 42 00 41, which are the UTF-16BE bytes
            // of "BA". Strings whose reversed bytes match produce the same hash.
            Array.Reverse(inputBytes);

            // Create a hash object.
            HashAlgorithm hashObject = SHA256.Create();

            // Call the ComputeHash method.
            byte[] hashbytes = hashObject.ComputeHash(inputBytes);

            // The result is always 32 bytes, whatever the length of word.
            return hashbytes;
        }

        /// <summary>
        /// This function will compute the hash of the word send as parameter
        /// </summary>
        /// <param name="word">base from which to compute the hash</param>
        /// <returns>hash computed (using SHA-256) as Base64 text</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ComputeSha256Base64(string word)
        {

            // Convert the input string to a byte array.
            byte[] inputBytes = System.Text.Encoding.Unicode.GetBytes(word);

            // Create a hash object.
            HashAlgorithm hashObject = SHA256.Create();

            // Call the ComputeHash method.
            byte[] hashbytes = hashObject.ComputeHash(inputBytes);

            // Convert the bytes to Base64.
            return System.Convert.ToBase64String(hashbytes);
        }


        /// <summary>
        /// Writes the serialized hardware information to a file
        /// </summary>
        /// <param name="path">destination file</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void WriteSystemInfoToFile(string path)
        {

            SystemInfo oHInfo = GetHardwareInformation();
            byte[] toBytes = InfoSerializer.Serialize(oHInfo);

            // An existing file at path is truncated before the new bytes are written.
            FileStream fstream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);

            fstream.Write(toBytes, 0, toBytes.Length);
            fstream.Close();
        }

        /// <summary>
        /// This function will join the selected parts of the hardware information
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string BuildInfoString(bool macs, bool physicalMemory, bool videoInfo, bool diskInformation)
        {
            // The parts are always joined in this fixed order. Changing the order or any separator
            // changes the string and every value derived from it.
            string data = "";

            // The macs flag selects getLastHDDsSerialNumbers.
            if(macs)
                data = getLastHDDsSerialNumbers();

            if (physicalMemory)
            {
                // A separator is added only when earlier text exists, so the string never starts
                // with one. If macs yields "", memory data comes first with no separator, which is
                // the same string macs false would give.
                if (data.Length > 0)
                    data += @"00000778d9db9d85d83cd9cd";
                data += getPhysicalMemoryInformation();
            }

            if (videoInfo)
            {
                if (data.Length > 0)
                    data += @"47e84ec7c8aa4a40aa474fb23e1c8f89";
                data += getVideoInformation();
            }
            
            if (diskInformation)
            {
                if (data.Length > 0)
                    data += @"c48480d4f45a44aca12522a77dbc330f";
                data += getDiskInformation();
            }

            
            // With all flags false, or every selected part empty, the result is "".
            return data;
        }
    }
}
