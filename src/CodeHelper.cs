/*
 * Turns a spaced hex string into colon-separated ASCII text, and checks a string against fixed
 * characters, a numeric field and a checksum after '#'. The two methods share no state and do not
 * call each other.
 */
using System;
using System.Globalization;
using System.Text;

internal static class CodeHelper
{
	public static string Decode(string strHexString)
	{
		strHexString			 = strHexString.Replace(" ","");
		// The letters S, G and V are read as the digits 5, 4 and 0 before hex parsing.
		strHexString			 = strHexString.Replace('S','5');
		strHexString			 = strHexString.Replace('G','4');
		strHexString			 = strHexString.Replace('V','0');

		byte[] raw				 = new byte[strHexString.Length/2];
		
		for(int i = 0; i < strHexString.Length; i+=2)
		{	
			string hs			 = new string(new char[]{strHexString[i], strHexString[i+1]});
			byte b;
			// A pair that is not valid hex leaves b at 0 instead of failing.
			byte.TryParse(hs, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out b);
			raw[i/2]			 = b;
		}
		string ascii			 = Encoding.ASCII.GetString(raw);
		// The decoded text needs at least seven characters or the inserts throw; for example
		// "ABCDEFGH" becomes "A:BCD:EFG:H". Odd-length input throws at strHexString[i+1].
		ascii					 = ascii.Insert(1,":");
		ascii					 = ascii.Insert(5,":");
		ascii					 = ascii.Insert(9,":");

		return ascii;
	}
	
	public static bool IsValid(string xmlString)
	{
		bool success			 = true;
	
		string shortProgram		 = xmlString.Substring(4,5);
		if(shortProgram != "GAMES")
		{
			success				 = false;
		}
		
		if(xmlString[0] != 'P')
		{
			success				 = false;
		}
		
		// Without a '#' this is -1, and the Substring below throws.
		int first				 = xmlString.IndexOf('#');
		int val					 = 0;
		string s				 = xmlString.Substring(10,first-10);
		// An all-zero field trims to an empty string, which fails the parse.
		s						 = s.TrimStart(new char[] {'0'});
		if(int.TryParse(s, out val) == false)
		{
			// Non-numeric data found
			success				 = false;
		}
		
		string second			 = xmlString.Substring(first + 1);
		int checkSum			 = 0;
		if(int.TryParse(second, out checkSum) == false)
		{
			return false;
		}
		
		int odd					 = 0;
		// Counts characters with an even code up to the first '#'. With "#3", exactly three such
		// characters must come before it.
		foreach(char c in xmlString)
		{
			if(c % 2 == 0)
				odd++;				
			if(c == '#')
				break;
		}
		
		if(odd != checkSum)
		{
			success				 = false;
		}
		
		return success;
	}
}
