using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IxveNix.Common
{
    public class Encryptor
    {
        public Encryptor()
        {
        }

        // 3중DES (TripleDES Class) 알고리즘을 이용하는 문자열 encrypt 함수
        // 3중DES는 Blowfish, Rijndael 등의 대칭형 암호화 방식입니다.

        // 참고로 대칭형 암호화 방식이란 데이터의 암호화와 복호화시 동일한 키를 사용하는 방식을 말합니다.
        // 비 대칭형 암호화 방식이란 데이터를 암호화할때와 복호화할때 다른키를 가지고 암호화 하는 방식으로서 Public key방식이라고도 합니다.

        // 초기 벡터값인 INIT_VEC은 TripleDES Class에 사용되어지는 부분으로 수정하지 않습니다. 
        public static byte[] INIT_VEC = {0x4,0x4,0x4,0x4,0x4,0x4,0x4,0x4};
        
        // 키값입니다. TripleDES Class의 Key 속성에 지정하는 말 그대로 키값입니다. 
        public static byte[] BYTES_KEY = {0x01,0x02,0x03,0x04,0x05,0x06,
            0x07,0x08,0x09,0x0A,0x0B,0x0C,0x0D,0x0E,0x0F,0x10};

		/// <summary>
		/// Default 암호화
		/// </summary>
		/// <param name="strData">원본 문자열</param>
		/// <returns></returns>
		public static string Encrypt( string strData )
		{
			return Encrypt( strData, null );
		}

		/// <summary>
		/// User 정의 암호화
		/// </summary>
		/// <param name="strData">원본 문자열</param>
		/// <param name="key">암호화 키</param>
		/// <returns></returns>
		public static string Encrypt( string strData, byte[] key )
		{
			UTF8Encoding utf8 = new UTF8Encoding();
			// An empty string still yields one padding block: 8 bytes, which is 12 Base64
			// characters.
			byte[] bytesData = utf8.GetBytes( strData );

			byte[] crypted = Encrypt( bytesData, key );
			return Convert.ToBase64String( crypted );
		}

		/// <summary>
		/// Default 암호화
		/// </summary>
		/// <param name="bytesData"></param>
		/// <returns></returns>
		public static byte[] Encrypt( byte[] bytesData )
		{
			return Encrypt( bytesData, null );
		}

		/// <summary>
        /// 실제 문자열 encrypt 작업을 수행하는 함수
		/// </summary>
		public static byte[] Encrypt( byte[] bytesData, byte[] key )
		{
			MemoryStream ms	= null;
			ICryptoTransform encrypto = null;
			CryptoStream cs	= null;
			byte[] returnValue = null;
			
			try 
			{
				ms		= new MemoryStream();
				encrypto	= GetCryptoServiceProvider( key );

				cs		= new CryptoStream( ms, encrypto, CryptoStreamMode.Write );
				cs.Write( bytesData, 0, bytesData.Length );
				// Writes the last padded block. Output is rounded up to a multiple of 8, e.g. 10
				// bytes become 16 and 8 bytes become 16.
				cs.FlushFinalBlock();

				returnValue = ms.ToArray();
			} 
			finally 
			{
				if( cs != null ) cs.Close();
				if( encrypto != null ) encrypto.Dispose();
				if( ms != null ) ms.Close();
			}

			return returnValue;
		}

        private static ICryptoTransform GetCryptoServiceProvider( byte[] key )
        {
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            
            des.Mode = CipherMode.CBC;
            if( key == null ) des.Key = BYTES_KEY;
            else des.Key = key;
            des.IV = INIT_VEC;

            return des.CreateEncryptor();
        }
    }
}
