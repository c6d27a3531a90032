/*
 * XORs each character of a string with a key, and answers only callers from its own assembly.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
	public static string SERT(string text, int key)
	{
		if (Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName)
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				// Casting to char keeps only the low 16 bits, so only those bits of the key
				// matter.
				stringBuilder.Append((char)(c ^ key));
			}
			return stringBuilder.ToString();
		}
		return null;
	}

	// The string pool that SERG reads from is not part of this source and stays hidden, so every
	// id gives an empty string.
	public static string SERG(uint id)
	{
		return "";
	}
}
