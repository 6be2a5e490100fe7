using licence;
using Xunit;

namespace LICENCE.Tests
{
	public class ConversionTests
	{
		/// <summary>
		/// Zero comes back padded to nine digits, other values unpadded; 1225 is 35 squared.
		/// </summary>
		[Theory]
		[InlineData(0L, "000000000")]
		[InlineData(35L, "10")]
		[InlineData(1225L, "100")]
		[InlineData(1226L, "101")]
		[InlineData(42876L, "1001")]
		[InlineData(2251875390626L, "100000001")]
		public void NumberIsWrittenInBase35AndReadBack(long cislo, string zapis)
		{
			Assert.Equal(zapis, Conversion.Conversion10To35(cislo));
			Assert.Equal(cislo, Conversion.Conversion35To10(zapis));
		}
	}
}
