/*
 * Turns each character of a string into a decimal number built from its character code and a key,
 * writing the numbers separated by spaces, and turns such a string back into characters. There are
 * two schemes: MA multiplies the code by the key, and MB adds the key and then multiplies by it.
 * Each decrypt method reverses its matching encrypt method with the same key.
 */
using System;
namespace CryptographerSpace
{
	internal class CryptMachine
	{
		public string encryptMA(string source,decimal key)
		{
			string encrypted="";
			decimal []temp=new decimal[source.Length];
			for (int i=0;i<source.Length;i++)
			{
				// Character code times key: 'H' (72) with key 2 gives 144, so "Hi" becomes "144
				// 210 ".
				temp[i]=source[i]*key;
			}
			for (int i=0;i<source.Length;i++)
			{
				encrypted=encrypted+temp[i].ToString();
				// Every number, the last one included, is followed by a space, because decryption
				// closes a token only on a space.
				encrypted=encrypted+" ";
			}
			return encrypted;
		} //enof encryptMA();
		
		public string decryptMA(string source,decimal key)
		{
			string decrypted="";
			string toConvert="";
			//decryption starts...
			decimal number=0;
			for (int i=0;i<source.Length;i++)
			{
				if (source[i]!=' ')
				{
					toConvert=toConvert+source[i];
				}
				else
				{
					// A token not followed by a space is never decoded. Math.Round turns the
					// quotient back into a whole character code, and a key of 0 makes the division
					// throw.
					number=decimal.Parse(toConvert)/key;
					decrypted=decrypted+(char)Math.Round(number);
					toConvert="";
				}
			}//ends for
			return decrypted; 
		} //end of decryptMA();
		//enof MA.
		
		public string encryptMB(string source,decimal key)
		{
			string encrypted="";
			decimal []temp=new decimal[source.Length];
			for (int i=0;i<source.Length;i++)
			{
				// 'H' with key 2 gives (72+2)*2=148.
				temp[i]=(source[i]+key)*key;
			}
			for (int i=0;i<source.Length;i++)
			{
				encrypted=encrypted+temp[i].ToString();
				encrypted=encrypted+" ";
			}
			
			return encrypted;
		} //enof encryptMB();
		
		public string decryptMB(string source,decimal key)
		{
			string decrypted="";
			string toConvert="";
			//decryption starts...
			decimal number=0;
			for (int i=0;i<source.Length;i++)
			{
				if (source[i]!=' ')
				{
					toConvert=toConvert+source[i];
				}
				else
				{
					try
					{
						// Reverses MB: 148/2-2=72. Only a FormatException is turned into the error
						// text, which replaces any characters decoded so far.
						number=decimal.Parse(toConvert)/key-key;
					}
					catch(FormatException)
					{
						return "Error : Non decryptable sequence of characters.";
					}
					decrypted=decrypted+(char)Math.Round(number);
					toConvert="";
				}
			}//ends for
			return decrypted; 
		} //end of decryptMB();
	}
}
