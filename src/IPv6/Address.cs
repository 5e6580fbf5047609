/*
 * Holds an IPv6 address as its raw bytes, first byte most significant, and renders it as text in
 * several forms. Parse and the constructor both validate through System.Net.IPAddress and turn any
 * failure into a FormatException. The static bit helpers number prefix bits 1 to 128 from the top
 * bit of byte 0, and Subnet uses them to edit Raw in place.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace IPv6
{
	public class Address
	{
		public byte[] Raw;

		//Helper functions
		public static int BitIndex(int Num)  //converts from an index (1-128) to the bit offset (0-7) in the relevant byte
		{
			// With ByteIndex below, bit 65 maps to byte 8, offset 0, the top bit of that byte; bit
			// 128 maps to byte 15, offset 7.
			return (Num - 1) % 8;
		}

		public static byte SetBit(byte b, int bit)  //highest order bit first
		{
			if (bit > 7) return 0;
			return (byte)((1 << (7 - bit)) | b);
		}

		public static byte UnsetBit(byte b, int bit)
		{
			if (bit > 7) return 0;
			return (byte)((b) & (~(1 << (7 - bit))));
		}

		public static int BitIsSet(byte b, int bit)
		{
			if (bit > 7) return 0;
			// The left shift moves the wanted bit to position 7, the byte cast drops the bits
			// above it, and the right shift leaves 0 or 1; for b 0x40 and bit 1 the result is 1.
			return (byte)(b << bit) >> 7;
		}

		public static int ByteIndex(int Num)  //converts from an index to the byte in the byte array
		{
			return (Num-1) / 8;
		}

		public static bool byteEqual(byte[] a, byte[] b)
		{
			if (a.Length != b.Length) return false;
			for (int i = 0; i < a.Length; i++)
			{
				if (a[i] != b[i]) return false;
			}
			return true;
		}

		//Address
		public IEnumerable<short> EnumParts()
		{
			return EnumParts(Raw.Length / 2);
		}

		public IEnumerable<short> EnumParts(int max)
		{
			for (int i = 0; i < max; i++)
			{
				// The high byte comes first, so bytes 0x20 and 0x01 give 0x2001. Values from
				// 0x8000 up are negative as short, but ToString("x") still prints their four hex
				// digits.
				short n = Raw[i * 2 + 1];
				n += (short)(Raw[i * 2] << 8);
				yield return n;
			}
		}

		public Address(byte[] addr)
		{
			try
			{
				// IPAddress throws unless it accepts the array's length. The array is stored, not
				// copied, so Subnet's edits to Raw change this Address.
				new IPAddress(addr);
			}
			catch
			{
				throw new FormatException("Invalid IPv6 Address");
			}
			this.Raw = addr;
		}

		public byte[] Value
		{
			get
			{
				return Raw;
			}
		}

		public string ToExpandedString
		{
			get
			{
				return Raw[0].ToString("x2") + Raw[1].ToString("x2") + ":" + Raw[2].ToString("x2") + Raw[3].ToString("x2") + ":"
					+ Raw[4].ToString("x2") + Raw[5].ToString("x2") + ":" + Raw[6].ToString("x2") + Raw[7].ToString("x2") + ":"
					+ Raw[8].ToString("x2") + Raw[9].ToString("x2") + ":" + Raw[10].ToString("x2") + Raw[11].ToString("x2") + ":"
					+ Raw[12].ToString("x2") + Raw[13].ToString("x2") + ":" + Raw[14].ToString("x2") + Raw[15].ToString("x2");
			}
		}

		public string ToCompressedString
		{
			get
			{
				string Result = "";
				List<short> Segments = new List<short>();
				Segments.AddRange(EnumParts());
				//First run of two or more zero segments
				int maxZero = Segments.Count;
				int firstZero = Segments.Count - 1;
				int i = 0;
				bool hasZero = false;
				for (; i < (Segments.Count - 1); i++)
				{
					if ((Segments[i] == 0) && (Segments[i + 1] == 0)) break;
				}
				if ((i < (Segments.Count - 1)) && (Segments[i] == 0) && (Segments[i + 1] == 0))
				{
					hasZero = true;
					maxZero = i;
				}
				// This loop skips the whole zero run. For 2001:db8:0:0:0:0:0:1 the run starts at
				// 2, so maxZero is 2 and firstZero is 7, giving 2001:db8::1. An all-zero address
				// gives "::".
				while ((i < Segments.Count) && (Segments[i] == 0))
				{
					i++;
					firstZero = i;
				}
				//Build
				for (i = 0; i < maxZero; i++)
				{
					Result += Segments[i].ToString("x");
					if (i != (maxZero - 1)) Result += ":";
				}
				if (hasZero)
				{
					Result += "::";
					for (i = firstZero; i < Segments.Count; i++)
					{
						Result += Segments[i].ToString("x");
						if (i != (Segments.Count-1)) Result += ":";
					}
				}
				return Result;
			}
		}

		public string ToPreferredString
		{
			get
			{
				string Result = "";
				foreach (short Segment in EnumParts())
				{
					Result += Segment.ToString("x") + ":";
				}
				// Groups lose their leading zeros, but zero groups stay, so 2001:db8::1 prints as
				// 2001:db8:0:0:0:0:0:1.
				return Result.TrimEnd(':');
			}
		}

		public override string ToString()
		{
			return ToPreferredString;
		}

		public string ToReverseNibble
		{
			get
			{
				string Result = "";
				// This walks the bytes from last to first and writes each byte's low hex digit
				// before its high one, each followed by a dot. A last byte of 0x01 starts the name
				// with "1.0.".
				for (int i = Raw.Length - 1; i >= 0; i--)
				{
					char[] H = Raw[i].ToString("x2").ToCharArray();
					for (int j = H.Length - 1; j >= 0; j--)
					{
						Result += H[j] + ".";
					}
				}
				Result += "ip6.arpa";
				return Result;
			}
		}

		public static Address Parse(string str)
		{
			try
			{
				// Requiring a colon rejects dotted IPv4 text, which IPAddress.Parse would accept.
				// Every failure is rethrown with the input in the message.
				if (str.Split(':').Length < 2) throw new FormatException();

				return new Address(IPAddress.Parse(str).GetAddressBytes());
			}
			catch
			{
				throw new FormatException("Invalid IPv6 address: " + str);
			}
		}
	}
}
