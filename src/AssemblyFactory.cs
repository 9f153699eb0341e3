/*
 * Reads strings out of a byte table that is loaded once from an embedded resource of this
 * assembly. Each string is addressed by its byte offset. At that offset, a 1-, 2- or 4-byte length
 * prefix is followed by UTF-16 bytes, which are decoded and interned.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace AcrylicWiFiDownloader
{
	internal sealed class AssemblyFactory
	{
		static AssemblyFactory()
		{
			if (AssemblyFactory.parentKeywords == null)
			{
				string @string = Encoding.UTF8.GetString(Convert.FromBase64String("QWNyeWxpY1dpRmlEb3dubG9hZGVyJA=="));
				Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(@string);
				AssemblyFactory.parentKeywords = ActionLayout.AllocateDevice(97L, manifestResourceStream);
			}
		}

		internal static string AllocateDevice(int mp)
		{
			int num = 0;
			// Top bit clear gives a one-byte length, so 0x05 means 5. Top bits 10 give two bytes,
			// so 0x81 0x02 means (1<<8)|2 = 258. Top bits 11 give four bytes, using the low 30
			// bits.
			if ((AssemblyFactory.parentKeywords[mp] & 128) == 0)
			{
				num = AssemblyFactory.parentKeywords[mp];
				mp++;
			}
			else if ((AssemblyFactory.parentKeywords[mp] & 64) == 0)
			{
				num = ((int)(AssemblyFactory.parentKeywords[mp] & 127) << 8);
				num |= (int)AssemblyFactory.parentKeywords[mp + 1];
				mp += 2;
			}
			else
			{
				num = ((int)(AssemblyFactory.parentKeywords[mp] & 63) << 24);
				num |= (int)AssemblyFactory.parentKeywords[mp + 1] << 16;
				num |= (int)AssemblyFactory.parentKeywords[mp + 2] << 8;
				num |= (int)AssemblyFactory.parentKeywords[mp + 3];
				mp += 4;
			}
			if (num < 1)
			{
				return string.Empty;
			}
			// num counts bytes, not characters, so a length of 258 decodes to 129 UTF-16 chars.
			string @string = Encoding.Unicode.GetString(AssemblyFactory.parentKeywords, mp, num);
			return string.Intern(@string);
		}

		internal static readonly byte[] parentKeywords;

		internal readonly int ba;
	}
}
