// Stand-in for the outside library SeriousBit.Licensing, which no package registry serves: only the members the
// program calls. A serial carries its data (expiry and info text) and an RSA signature (SHA-256, PKCS#1) over that
// data and the product name and password, written in Base32 in groups of five. The keys are the caller's, as RSA XML
// (RSA.ToXmlString): PrivateKey creates serials, PublicKey (or PrivateKey) checks them. Text that is no such key
// checks nothing: every serial is then invalid, and creating one throws.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace SeriousBit.Licensing
{
	public class SerialsManager
	{
		const string Digits = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
		readonly byte[] product;

		public SerialsManager(string productName, string productPassword)
		{
			using (var sha = SHA256.Create())
				product = sha.ComputeHash(Encoding.UTF8.GetBytes(productName + "\n" + productPassword));
		}

		public string PublicKey { get; set; }
		public string PrivateKey { get; set; }

		/// <summary>A serial for info, valid for the given days from now (none when negative); 0 days never expires (the same info then
		/// always gives the same serial).</summary>
		public string CreateSerial(int days, string info)
		{
			long expiry = days != 0 ? DateTime.UtcNow.AddDays(days).Ticks : 0;
			byte[] data = BitConverter.GetBytes(expiry).Concat(Encoding.UTF8.GetBytes(info ?? "")).ToArray();
			using (var rsa = Key(PrivateKey, true))
			{
				if (rsa == null)
					throw new CryptographicException("PrivateKey is not an RSA private key.");
				return ToBase32(data.Concat(rsa.SignData(product.Concat(data).ToArray(), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)).ToArray());
			}
		}

		public bool IsValid(string serial)
		{
			return Data(serial) != null;
		}

		/// <summary>The info text of a valid serial; empty for any other text.</summary>
		public string GetInfo(string serial)
		{
			byte[] data = Data(serial);
			return data == null ? "" : Encoding.UTF8.GetString(data, 8, data.Length - 8);
		}

		/// <summary>The signed data of a serial whose signature checks out and that has not expired, else null.</summary>
		byte[] Data(string serial)
		{
			using (var rsa = Key(PublicKey, false) ?? Key(PrivateKey, false))
			{
				byte[] bytes = FromBase32(serial);
				if (rsa == null || bytes == null) return null;
				int length = bytes.Length - rsa.KeySize / 8;
				if (length < 8) return null;
				byte[] data = bytes.Take(length).ToArray();
				if (!rsa.VerifyData(product.Concat(data).ToArray(), bytes.Skip(length).ToArray(), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
					return null;
				long expiry = BitConverter.ToInt64(data, 0);
				return expiry == 0 || expiry > DateTime.UtcNow.Ticks ? data : null;
			}
		}

		static RSA Key(string xml, bool isPrivate)
		{
			if (string.IsNullOrEmpty(xml)) return null;
			var rsa = new RSACryptoServiceProvider();
			try
			{
				rsa.FromXmlString(xml);
				if (!isPrivate || !rsa.PublicOnly) return rsa;
			}
			catch (Exception) { }
			rsa.Dispose();
			return null;
		}

		static string ToBase32(byte[] bytes)
		{
			var text = new StringBuilder();
			int buffer = 0, bits = 0;
			foreach (byte b in bytes)
			{
				buffer = (buffer << 8) | b;
				for (bits += 8; bits >= 5; bits -= 5)
					Append(text, Digits[(buffer >> (bits - 5)) & 31]);
			}
			if (bits > 0) Append(text, Digits[(buffer << (5 - bits)) & 31]);
			return text.ToString();
		}

		static void Append(StringBuilder text, char c)
		{
			if (text.Length % 6 == 5) text.Append('-');
			text.Append(c);
		}

		/// <summary>Reads Base32, ignoring dashes, blanks and case; null when any other character is found.</summary>
		static byte[] FromBase32(string text)
		{
			if (text == null) return null;
			var bytes = new System.Collections.Generic.List<byte>();
			int buffer = 0, bits = 0;
			foreach (char c in text.ToUpperInvariant())
			{
				if (c == '-' || char.IsWhiteSpace(c)) continue;
				int digit = Digits.IndexOf(c);
				if (digit < 0) return null;
				buffer = (buffer << 5) | digit;
				if ((bits += 5) >= 8)
					bytes.Add((byte)(buffer >> (bits -= 8)));
			}
			return bytes.ToArray();
		}
	}
}
