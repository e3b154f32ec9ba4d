/*
 * Turns an encrypted connection-string entry into plain text. The configured value is
 * Base64-decoded, then AES-decrypted with the fixed key and IV taken as ASCII bytes, and the
 * result is read as UTF-8.
 */
namespace WebApplication1.Models
{
	using System;
	using System.Configuration;
	using System.Security.Cryptography;
	using System.Text;

	public static class EncryptDataGS
	{
		private const string Key = "gAMSPro_ValratiaBank_AutoTool_K1";

		private const string IV = "gAMSPro_AutoTool";

		public static string ConnectionString(string name)
		{
			byte[] cipher = Convert.FromBase64String(ConfigurationManager.ConnectionStrings[name].ConnectionString);
			using (Aes aes = Aes.Create())
			using (ICryptoTransform decryptor = aes.CreateDecryptor(Encoding.ASCII.GetBytes(Key), Encoding.ASCII.GetBytes(IV)))
			{
				return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
			}
		}
	}
}
