using System;
using System.Web;
using System.Text;

namespace IxveNix.Common
{
    /// <summary>
	/// Cookie 생성 및 파싱
	/// </summary>
    public class Cookie
    {
        public Cookie(){}

        /// <summary>
        /// Cookie생성, BASE64로 ENCODING한 값을 DecrytBit에 넣어줌
		/// </summary>
		public static string BuildCookie(string[] values, string sessionKey, ref string checkBit)
		{
			// Joins the values, encrypts them with the default key, and returns the check value
			// through checkBit. ParseCookie must be given the same session key.
			string cookieText = string.Empty;
			string cookieChar = string.Empty;
			byte[] Hash_value_Unencrypted = null;
			byte[] Sesstion_key_Unencrypted = null;
			byte[] Hash_value_key = null;

			StringBuilder sb = new StringBuilder();
			for( int iLoop = 0; iLoop < values.Length; iLoop ++)
			{
                if (iLoop > 0) sb.Append(Constant.COOKIE_DELIMITER);
                // Null entries become empty fields, so the values after them keep their positions.
                if (values[iLoop] == null)
                    sb.Append("");
                else
                    sb.Append(values[iLoop]);
			}

			cookieText = sb.ToString();
			cookieChar = Encryptor.Encrypt(cookieText);

			// 원본 값의 Hash값을 만든다. ( Unencrypted Key )
			Hash_value_Unencrypted = Util.Str2Hash(cookieText);
                         
			// 세션키의 해쉬값을 만든다. ( Encrypted Key )
			Sesstion_key_Unencrypted = Util.Str2Key(sessionKey);
  
			// Unencrypted Key 값을 Encrypted Key로 암호화 한다.
			Hash_value_key = Encryptor.Encrypt(Hash_value_Unencrypted, Sesstion_key_Unencrypted);
			checkBit = Convert.ToBase64String(Hash_value_key);

			return cookieChar;
		}

        /// <summary>
        /// 쿠키정보를 분석해서 배열로 리턴
		/// </summary>
        public static string [] ParseCookie (string sessionKey, string cookie, string checkBit)
		{
			string valueString = string.Empty;
			byte[] Hash_value_Unencrypted = null;
			byte[] Sesstion_key_Unencrypted = null;
			byte[] Hash_value_key = null;
			string strKey = string.Empty;

			// Decrypts first, because the check value is recomputed from the decrypted text and
			// the session key.
			valueString = Decryptor.Decrypt(cookie);
			
			// 원본 값의 Hash값을 만든다. ( Unencrypted Key )
			Hash_value_Unencrypted = Util.Str2Hash(valueString);
                        
			// 세션키의 해쉬값을 만든다. ( Encrypted Key )
			Sesstion_key_Unencrypted = Util.Str2Key(sessionKey);
  
			// Unencrypted Key 값을 Encrypted Key로 암호화 한다.
			Hash_value_key = Encryptor.Encrypt(Hash_value_Unencrypted, Sesstion_key_Unencrypted);
			strKey = Convert.ToBase64String(Hash_value_key);
  
			// 키값을 이용하여 DecrytBit 비교
			if(string.Compare(checkBit, strKey)!=0) 
                throw new System.Exception("쿠키정보가 손상되었습니다. 다시 로그인 바랍니다. |^|");

			return Util.Split(valueString, Constant.COOKIE_DELIMITER);
		}
    }
}
