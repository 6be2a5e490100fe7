/*
 * Converts between non-negative long values and lowercase base-35 digit strings, using the same
 * 36-entry digit table in both directions. Conversion10To35 emits up to nine digits by finding
 * each digit through repeated multiplication at each power of 35. Conversion35To10 sums each
 * character's table position times its place weight. The class holds no state, and both methods
 * are static.
 */
namespace licence
{
	using System;
	using System.Collections;

	/// <summary>
	/// Summary description for Conversion.
	/// </summary>
	class Conversion
	{
		public Conversion()
		{
		}

		#region převodní metoda z desítkové do pětatřicítkové soustavy
		/// <summary>
		/// převede číslo z desítkové soustavy na řetězec v pětatřicítkové soustavě
		/// </summary>
		public static  string Conversion10To35(long number)
		{
			// Digit table for base 35: value 10 is "a" and 34 is "y". The lookups in
			// Conversion35To10 are case-sensitive.
			SortedList slstNumeral = new SortedList();
			slstNumeral.Add(0,"0");
			slstNumeral.Add(1,"1");
			slstNumeral.Add(2,"2");
			slstNumeral.Add(3,"3");
			slstNumeral.Add(4,"4");
			slstNumeral.Add(5,"5");
			slstNumeral.Add(6,"6");
			slstNumeral.Add(7,"7");
			slstNumeral.Add(8,"8");
			slstNumeral.Add(9,"9");
			slstNumeral.Add(10,"a");
			slstNumeral.Add(11,"b");
			slstNumeral.Add(12,"c");
			slstNumeral.Add(13,"d");
			slstNumeral.Add(14,"e");
			slstNumeral.Add(15,"f");
			slstNumeral.Add(16,"g");
			slstNumeral.Add(17,"h");
			slstNumeral.Add(18,"i");
			slstNumeral.Add(19,"j");
			slstNumeral.Add(20,"k");
			slstNumeral.Add(21,"l");
			slstNumeral.Add(22,"m");
			slstNumeral.Add(23,"n");
			slstNumeral.Add(24,"o");
			slstNumeral.Add(25,"p");
			slstNumeral.Add(26,"q");
			slstNumeral.Add(27,"r");
			slstNumeral.Add(28,"s");
			slstNumeral.Add(29,"t");
			slstNumeral.Add(30,"u");
			slstNumeral.Add(31,"v");
			slstNumeral.Add(32,"w");
			slstNumeral.Add(33,"x");
			slstNumeral.Add(34,"y");
			slstNumeral.Add(35,"z");

			// Stays empty until the first non-zero digit, which is how leading places are skipped.
			// A negative number matches neither branch below, so its result is empty.
			string vysledek  = "";

			int rad = 9;
			long vydelovacFaktor = 1;
			long nasobek = 0;
			// Nine places, highest first. The inner loop sets vydelovacFaktor to 35^(rad-1),
			// running from 35^8 down to 35^0.
			for(int misto=1;misto<10; misto++)
			{
				for(int mocnina = 1; mocnina < rad; mocnina++)
				{
					vydelovacFaktor *= 35;
					if(rad == 0) 
					{
						vydelovacFaktor = 1;
					}
				}
				// Every place below the leading digit whose digit is 0 appends "0", and an input of 0
				// gives nine zeros.
				if(number == 0 || (vysledek != "" && vydelovacFaktor > number))
				{
					nasobek = 0;
					vysledek += "0";
				}
				// Finds the digit by raising nasobitel until nasobitel * vydelovacFaktor exceeds
				// the remainder; the digit is one less, and its multiple is subtracted. For 36 at
				// the 35s place, 35 is not above 36 but 70 is, so the digit is 1 and the remainder
				// 1; the units place then appends 1, giving "11".
				if(vydelovacFaktor  <= number)
				{
					Int32 nasobitel = 1;
					while(true)
					{
						nasobek = nasobitel * vydelovacFaktor;
						if(nasobek > number)
						{
							number = number -  (nasobitel-1) * vydelovacFaktor ;
							vysledek += slstNumeral[(nasobitel-1)];
							break;
						}						
						nasobitel++;
					}
				}
				// Reset so the next place's inner loop rebuilds its power starting from 1.
				vydelovacFaktor = 1;
				rad--;
				nasobek = 0;
			}
			return vysledek;
		}
		#endregion

		#region metoda pro převod z pětatřicítkové do desítkové soustavy
		/// <summary>
		/// metoda pro konverzi řetězce v pětatřicítkové soustavě do desítkové soustavy
		/// </summary>
		public static long Conversion35To10(string strNumber)
		{
			SortedList slstNumeral = new SortedList();
			slstNumeral.Add(0,"0");
			slstNumeral.Add(1,"1");
			slstNumeral.Add(2,"2");
			slstNumeral.Add(3,"3");
			slstNumeral.Add(4,"4");
			slstNumeral.Add(5,"5");
			slstNumeral.Add(6,"6");
			slstNumeral.Add(7,"7");
			slstNumeral.Add(8,"8");
			slstNumeral.Add(9,"9");
			slstNumeral.Add(10,"a");
			slstNumeral.Add(11,"b");
			slstNumeral.Add(12,"c");
			slstNumeral.Add(13,"d");
			slstNumeral.Add(14,"e");
			slstNumeral.Add(15,"f");
			slstNumeral.Add(16,"g");
			slstNumeral.Add(17,"h");
			slstNumeral.Add(18,"i");
			slstNumeral.Add(19,"j");
			slstNumeral.Add(20,"k");
			slstNumeral.Add(21,"l");
			slstNumeral.Add(22,"m");
			slstNumeral.Add(23,"n");
			slstNumeral.Add(24,"o");
			slstNumeral.Add(25,"p");
			slstNumeral.Add(26,"q");
			slstNumeral.Add(27,"r");
			slstNumeral.Add(28,"s");
			slstNumeral.Add(29,"t");
			slstNumeral.Add(30,"u");
			slstNumeral.Add(31,"v");
			slstNumeral.Add(32,"w");
			slstNumeral.Add(33,"x");
			slstNumeral.Add(34,"y");
			slstNumeral.Add(35,"z");

			// Surrounding whitespace is dropped before the length fixes the place weights; an
			// empty string gives 0.
			strNumber = strNumber.Trim();
			int strlength = strNumber.Length;
			long faktor = 1;
			long number = 0;
			for(int pozice=1; pozice<=strlength; pozice++)
			{
				// Builds 35 raised to the number of characters after this one, so the first
				// character of a three-character string is weighted by 1225.
				for(int mocnina = 1; mocnina <= (strlength-pozice); mocnina++)
				{
					faktor *= 35;
				}
				// IndexOfValue yields the digit value because keys 0 to 35 were added in order,
				// making each entry's index equal its key; for "11" the sum is 1*35 + 1 = 36.
				number += faktor * slstNumeral.IndexOfValue(strNumber[pozice - 1] +"");
				faktor = 1;
			}
			return number;
			
		}
		#endregion
	}
}
