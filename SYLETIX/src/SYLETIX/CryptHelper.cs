using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace SYLETIX
{
    public class CryptHelper
    {
        public enum CryptType
        {
            CT_MD5 = 0,
            CT_AES = 1,
            CT_DES = 2
        }
        private const UInt64 MAGIC_TAG = 13714904892065050603; // Magic tag inserted in a file prior to encryption (equals 02 FF 76 DA B7 4A 9E EB)
        private const int BUFFER_SIZE = 128 * 1024; // Filebuffer size, in bytes
        public static string Encrypt(string str, CryptType type = CryptType.CT_MD5)
        {
            if (str == "")
                return "";

            if (type == CryptType.CT_AES)
                return "";

            else if (type == CryptType.CT_DES)
                return "";

            else if (type == CryptType.CT_MD5)
                return Md5Encrypt(str);

            return "";
        }

        public static Boolean Encrypt(string inFile, string outFile, string password, CryptType type = CryptType.CT_DES)
        {
            if (type == CryptType.CT_MD5)
                return false;

            else if (type == CryptType.CT_AES)
                return false;

            else if (type == CryptType.CT_DES)
            {
                DesEncrypt(inFile, outFile, password);
                return true;
            }

            return false;
        }

        public static Boolean Decrypt(string inFile, string outFile, string password, CryptType type = CryptType.CT_DES)
        {
            if (type == CryptType.CT_MD5)
                return false;

            else if (type == CryptType.CT_AES)
                return false;

            else if (type == CryptType.CT_DES)
            {
                DesDecrypt(inFile, outFile, password);
                return true;
            }

            return false;
        }

        private static void DesEncrypt(string inFile, string outFile, string password)
        {
            // Input File
            using (FileStream fileIn = File.OpenRead(inFile))
            {
                // Output File
                using (FileStream fileOut = File.Create(outFile))
                {
                    Int64 lenIn = fileIn.Length;
                    Byte[] bytesBuffer = new Byte[BUFFER_SIZE];
                    int intBytesRead = -1;
                    int intOutputLen = 0;

                    // Generate 2 randomized salt
                    byte[] PwdSalt = GenerateRandomBytes(16); // Salt to hash password
                    byte[] AlgoSalt = GenerateRandomBytes(16); // Salt to hash password and algorithm

                    SymmetricAlgorithm algorithm = CreateRijndael(password, AlgoSalt);
                    algorithm.IV = PwdSalt;
                    algorithm.Padding = PaddingMode.Zeros;

                    fileOut.Write(PwdSalt, 0, PwdSalt.Length);
                    fileOut.Write(AlgoSalt, 0, AlgoSalt.Length);

                    HashAlgorithm hasher = SHA256.Create();

                    using (CryptoStream cryptoStream = new CryptoStream(fileOut, algorithm.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        using (CryptoStream hashStream = new CryptoStream(Stream.Null, hasher, CryptoStreamMode.Write))
                        {
                            BinaryWriter bwCrypto = new BinaryWriter(cryptoStream);

                            bwCrypto.Write(lenIn);
                            bwCrypto.Write(MAGIC_TAG);

                            // Read from the input file, continuing until no bytes are read.
                            while ((intBytesRead = fileIn.Read(bytesBuffer, 0, bytesBuffer.Length)) != 0)
                            {
                                cryptoStream.Write(bytesBuffer, 0, intBytesRead);
                                hashStream.Write(bytesBuffer, 0, intBytesRead);
                                intOutputLen += intBytesRead;
                            }

                            hashStream.Flush(); // Must finish writing to compute hash
                            hashStream.Close();

                            Byte[] hashValue = hasher.Hash;
                            cryptoStream.Write(hashValue, 0, hashValue.Length);


                            cryptoStream.Flush();
                            cryptoStream.Close();


                        }

                    }



                }//FileStream fileOut

            }//FileStream fileIn

        }

        private static void DesDecrypt(string inFile, string outFile, string password)
        {
            // Input file
            using (FileStream fileIn = File.OpenRead(inFile))
            {
                // Output file
                using (FileStream fileOut = File.Create(outFile))
                {
                    Int64 lenIn = fileIn.Length;
                    Byte[] bytesBuffer = new Byte[BUFFER_SIZE];
                    int intBytesRead = -1;
                    int intTotalIn = 0;
                    int intOutputLen = 0;




                    // Retrieve the 2 salt stored at the beginning of the file and create
                    // the algorithm using the password and salt
                    byte[] PwdSalt = new byte[16];
                    fileIn.Read(PwdSalt, 0, 16);
                    byte[] AlgoSalt = new byte[16];
                    fileIn.Read(AlgoSalt, 0, 16);

                    SymmetricAlgorithm algorithm = CreateRijndael(password, AlgoSalt);
                    algorithm.IV = PwdSalt;
                    algorithm.Padding = PaddingMode.Zeros;

                    // Bytes read do not count information stored at the beginning
                    // of the file (PwdSalt, AlgoSalt)
                    intTotalIn = 32;
                    long lenDecrypted = -1;

                    HashAlgorithm hasher = SHA256.Create();

                    // Decrypt the file using a CryptoStream
                    using (CryptoStream cryptoStream = new CryptoStream(fileIn, algorithm.CreateDecryptor(), CryptoStreamMode.Read))
                    {
                        using (CryptoStream hashStream = new CryptoStream(Stream.Null, hasher, CryptoStreamMode.Write))
                        {
                            BinaryReader brDecrypter = new BinaryReader(cryptoStream);

                            //1st information saved in the encrypted file
                            lenDecrypted = brDecrypter.ReadInt64();

                            //2nd information saved in the encrypted file
                            UInt64 tagRead = brDecrypter.ReadUInt64();
                            if (MAGIC_TAG != tagRead)
                            {
                                throw new ApplicationException(LanguageHelper.Globalization("The file is corrupted"));
                            }

                            //how many chunk size we have to save
                            long cEvery128KB = lenDecrypted / BUFFER_SIZE;

                            //remainder chunk size we have to save
                            long cRemainder = lenDecrypted % BUFFER_SIZE;

                            for (int i = 0; i < cEvery128KB; i++)
                            {
                                intBytesRead = ReadFull(cryptoStream, bytesBuffer, bytesBuffer.Length);
                                fileOut.Write(bytesBuffer, 0, intBytesRead);
                                hashStream.Write(bytesBuffer, 0, intBytesRead);
                                intTotalIn += intBytesRead;
                                intOutputLen += intBytesRead;
                            }

                            if (cRemainder > 0)
                            {
                                intBytesRead = ReadFull(cryptoStream, bytesBuffer, (int)cRemainder);
                                fileOut.Write(bytesBuffer, 0, intBytesRead);
                                hashStream.Write(bytesBuffer, 0, intBytesRead);
                                intTotalIn += intBytesRead;
                                intOutputLen += intBytesRead;
                            }


                            hashStream.Flush();
                            hashStream.Close();

                            //The last 32 bytes, we rode from encrypted file is HASH Value
                            fileOut.Flush();
                            fileOut.Close();

                            Byte[] hashComputed = hasher.Hash;
                            Byte[] hashRead = new Byte[hasher.HashSize / 8];
                            intBytesRead = ReadFull(cryptoStream, hashRead, hashRead.Length);

                            //Compare HASH vaule between storaged and computed
                            if ((hashRead.Length != intBytesRead) || !CheckByteArrays(hashRead, hashComputed))
                            {
                                throw new ApplicationException(LanguageHelper.Globalization("The file is corrupted"));
                            }
                        }

                    }

                    if (intOutputLen != lenDecrypted)
                    {
                        throw new ApplicationException(LanguageHelper.Globalization("File size is not compatible"));
                    }

                }


            }

        }

        /// <summary>
        /// Symmetric encryption refers to the method where the same key is used for encryption and decryption.
        /// AES is represented by the Rijndael algorithm. AES encryption can be called using the API
        /// 对称加密是指同一个密钥，既用于加密，也用于解密的方式。
        /// AES 也就是用Rijndael算法。AES加密是采用API方式调用进行加密。
        /// </summary>
        /// <param name="value"></param>
        /// <param name="key"></param>
        /// <param name="iv"></param>
        /// <returns></returns>
        public static byte[] AesEncrypt(string value, string key, string iv = "")
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            if (key == null)
            {
                throw new ApplicationException(LanguageHelper.Globalization("Object reference not set to an instance of an object."));
            }

            if (key.Length != 16 && key.Length != 24 && key.Length != 32)
            {
                throw new ApplicationException(LanguageHelper.Globalization("Specified key length is ambiguous."));
            }

            if (!string.IsNullOrEmpty(iv) && iv.Length < 16)
            {
                throw new ApplicationException(LanguageHelper.Globalization("Vector length must be at least 16 bits."));
            }


            byte[] k = Encoding.UTF8.GetBytes(key);
            byte[] b = Encoding.UTF8.GetBytes(value);

            using (var rm = new RijndaelManaged())
            {
                rm.IV = !string.IsNullOrEmpty(iv) ? Encoding.UTF8.GetBytes(iv) : Encoding.UTF8.GetBytes(key.Substring(0, 16));
                rm.Key = k;
                rm.Mode = CipherMode.ECB;
                rm.Padding = PaddingMode.Zeros;

                return rm.CreateEncryptor().TransformFinalBlock(b, 0, b.Length);
            }
        }


        /// <summary>
        /// AES解密 / AES Decrypting
        /// </summary>
        /// <param name="value"></param>
        /// <param name="key"></param>
        /// <param name="iv"></param>
        /// <returns></returns>
        public static string AesDecrypt(byte[] value, string key, string iv = "")
        {
            if (value == null)
            {
                return string.Empty;
            }

            if (key == null)
            {
                throw new ApplicationException(LanguageHelper.Globalization("Object reference not set to an instance of an object."));
            }

            if (key.Length != 16 && key.Length != 24 && key.Length != 32)
            {
                throw new ApplicationException(LanguageHelper.Globalization("Specified key length is ambiguous."));
            }

            if (!string.IsNullOrEmpty(iv) && iv.Length < 16)
            {
                throw new ApplicationException(LanguageHelper.Globalization("Vector length must be at least 16 bits."));
            }


            byte[] k = Encoding.UTF8.GetBytes(key);

            using (var rm = new RijndaelManaged())
            {
                rm.IV = !string.IsNullOrEmpty(iv) ? Encoding.UTF8.GetBytes(iv) : Encoding.UTF8.GetBytes(key.Substring(0, 16));
                rm.Key = k;
                rm.Mode = CipherMode.ECB;
                rm.Padding = PaddingMode.Zeros;

                var p = rm.CreateDecryptor().TransformFinalBlock(value, 0, value.Length);
                return Encoding.UTF8.GetString(p);
            }
        }


        private static string Md5Encrypt(string str)
        {
            if (str == "")
                return "";

            string pwd = "";
            MD5 md5 = MD5CryptoServiceProvider.Create();
            byte[] s = md5.ComputeHash(Encoding.UTF8.GetBytes(str));

            for (int i = 0; i < s.Length; i++)
            {
                pwd = pwd + s[i].ToString("X");

            }

            return pwd;
        }

        private static bool CheckByteArrays(byte[] b1, byte[] b2)
        {
            if (b1.Length == b2.Length)
            {
                for (int i = 0; i < b1.Length; ++i)
                {
                    if (b1[i] != b2[i]) { return false; }
                }
                return true;
            }

            return false;
        }

        private static SymmetricAlgorithm CreateRijndael(string password, byte[] salt)
        {
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, salt, "SHA256", 1000);

            Rijndael algorithm = Rijndael.Create();
            algorithm.KeySize = 256;
            algorithm.Key = pdb.GetBytes(32);
            algorithm.Padding = PaddingMode.PKCS7;

            return algorithm;
        }

        private static int ReadFull(Stream s, byte[] buffer, int count)
        {
            int total = 0;
            int n;
            while (total < count && (n = s.Read(buffer, total, count - total)) > 0)
            {
                total += n;
            }
            return total;
        }

        private static byte[] GenerateRandomBytes(int count)
        {
            byte[] r = new byte[count];
            // A generator per call: SysInfo's finalizer packs the workspace at exit, when Mono may
            // already have finalized a shared one ("Couldn't access random source").
            using (RandomNumberGenerator rand = new RNGCryptoServiceProvider()) rand.GetBytes(r);
            return r;
        }

    }

}
