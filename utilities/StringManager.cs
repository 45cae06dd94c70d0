using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace AutoMate.Utilities.v11
{
	/// <summary>
	/// Event log writing and the encryption of secrets that travel between client and server.
	/// </summary>
	public static class StringManager
	{
		#region Constants
		/// <summary>
		/// The phrase the shared transport key is derived from; client and server hold the same.
		/// </summary>
		private const string TRANSPORT_KEY_PHRASE = "BPA transport key";
		private static readonly byte[] KEY_SALT = Encoding.UTF8.GetBytes("BPA.Utilities.v11");
		private const int KEY_ITERATIONS = 1000;
		#endregion

		#region Event Log
		/// <summary>
		/// Writes an entry to the event log under the given source, creating the source when missing. Never throws.
		/// </summary>
		public static void GuardedWriteToEventLog(string source, string message, EventLogEntryType type)
		{
			try
			{
				if (!EventLog.SourceExists(source))
				{
					EventLog.CreateEventSource(source, "Application");
				}
				EventLog.WriteEntry(source, message, type);
			}
			catch (Exception)
			{
			}
		}
		#endregion

		#region Encryption
		/// <summary>
		/// Encrypts the text with AES under the shared transport key; the result is base64 of the IV and the cipher text.
		/// </summary>
		public static string EncryptWithMostAdvanced(string text)
		{
			return EncryptWithMostAdvanced(text, TRANSPORT_KEY_PHRASE);
		}

		/// <summary>
		/// The inverse of EncryptWithMostAdvanced.
		/// </summary>
		public static string DecryptWithMostAdvanced(string text)
		{
			return DecryptWithMostAdvanced(text, TRANSPORT_KEY_PHRASE);
		}

		/// <summary>
		/// Encrypts the text with AES under a key derived from the given phrase. Null stays null.
		/// </summary>
		public static string EncryptWithMostAdvanced(string text, string keyPhrase)
		{
			if (text == null) return null;

			using (Aes aes = CreateAes(keyPhrase))
			using (MemoryStream output = new MemoryStream())
			{
				aes.GenerateIV();
				output.Write(aes.IV, 0, aes.IV.Length);
				using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
				{
					byte[] plain = Encoding.UTF8.GetBytes(text);
					crypto.Write(plain, 0, plain.Length);
				}
				return Convert.ToBase64String(output.ToArray());
			}
		}

		/// <summary>
		/// Decrypts what EncryptWithMostAdvanced made under the same key phrase. Null stays null.
		/// </summary>
		public static string DecryptWithMostAdvanced(string text, string keyPhrase)
		{
			if (text == null) return null;

			byte[] data = Convert.FromBase64String(text);
			using (Aes aes = CreateAes(keyPhrase))
			{
				byte[] iv = new byte[aes.BlockSize / 8];
				Array.Copy(data, iv, iv.Length);
				aes.IV = iv;
				using (ICryptoTransform decryptor = aes.CreateDecryptor())
				{
					byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
					return Encoding.UTF8.GetString(plain);
				}
			}
		}

		private static Aes CreateAes(string keyPhrase)
		{
			Aes aes = Aes.Create();
			using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(keyPhrase, KEY_SALT, KEY_ITERATIONS))
			{
				aes.Key = derive.GetBytes(32);
			}
			return aes;
		}
		#endregion
	}
}
