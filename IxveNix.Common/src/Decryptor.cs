/*
 * Undoes Encryptor, turning Base64 text into TripleDES CBC plaintext that is read back as UTF-8.
 * Each overload calls the next one until the byte-array version runs. That version takes the key
 * from the caller or, when it is null, from Encryptor.BYTES_KEY, and always takes the IV from
 * Encryptor.INIT_VEC. A round trip therefore works only when both classes use the same key and IV.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IxveNix.Common
{
	public class Decryptor
	{
		public Decryptor()
		{
		}
        
		/// <summary>
		/// Default 복호화
		/// </summary>
		/// <param name="strData">암호화된 문자열</param>
		/// <returns></returns>
		public static string Decrypt( string strData )
		{
			return Decrypt( strData, null );
		}

		/// <summary>
		/// User 정의 복호화
		/// </summary>
		/// <param name="strData">암호화된 문자열</param>
		/// <param name="key">암호화 키</param>
		/// <returns></returns>
		public static string Decrypt( string strData, byte[] key )
		{
			UTF8Encoding utf8 = null;
			byte[] bytesData = Convert.FromBase64String( strData );
			byte[] unCrypted = Decrypt( bytesData, key );

			utf8 = new UTF8Encoding();
			return utf8.GetString( unCrypted );
		}

		/// <summary>
		/// Default 복호화
		/// </summary>
		/// <param name="bytesData">암호화된 stream 값</param>
		/// <returns></returns>
		public static byte[] Decrypt( byte[] bytesData )
		{
			return Decrypt( bytesData, null );
		}

		/// <summary>
        /// 실제 문자열 Decrypt 작업을 수행하는 함수
		/// </summary>
		public static byte[] Decrypt( byte[] bytesData, byte[] key )
		{
			MemoryStream ms = null;
			ICryptoTransform decrypto = null;
			CryptoStream cs = null;
			byte[] returnValue = null;

			try 
			{
				ms		= new MemoryStream();
				decrypto	= GetCryptoServiceProvider( key );

				// The decryptor runs in write mode, so ciphertext written in comes out as
				// plaintext in ms. FlushFinalBlock handles the last block and strips the padding,
				// and it throws CryptographicException when the padding is malformed.
				cs		= new CryptoStream( ms, decrypto, CryptoStreamMode.Write );
				cs.Write( bytesData, 0, bytesData.Length );
				cs.FlushFinalBlock();

				returnValue = ms.ToArray();
			} 
			finally 
			{
				if( cs != null ) cs.Close();
				if( decrypto != null ) decrypto.Dispose();
				if( ms != null ) ms.Close();
			}

			return returnValue;
		}

		private static ICryptoTransform GetCryptoServiceProvider( byte[] key )
		{
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            
            des.Mode = CipherMode.CBC;
            // TripleDES takes a 16- or 24-byte key; any other length makes the Key setter throw.
            if (key == null) des.Key = Encryptor.BYTES_KEY;
            else des.Key = key;
            des.IV = Encryptor.INIT_VEC;

            return des.CreateDecryptor();
		}
	}
}
