/*
 * Checks the arrondissement that Station derives from its number, and that a non-numeric number is
 * refused as soon as the Station is built.
 */
namespace libCarto.Tests
{
    using System;
    using Xunit;

    /// <summary>
    /// Tests de la règle d'arrondissement de Station.
    /// </summary>
    public class StationTests
    {
        /// <summary>
        /// Each row pairs a number with its expected arrondissement, for example "1024" gives "1"
        /// and "16107" gives "16".
        /// </summary>
        [Theory]
        [InlineData("1024", "1")]
        [InlineData("16107", "16")]
        [InlineData("21010", "92")]
        [InlineData("31705", "93")]
        [InlineData("42008", "94")]
        public void arrondissementSelonLeNumero(string numero, string arrondissement)
        {
            Assert.Equal(arrondissement, new Station(numero, "adresse", true, false).getArrondissement());
        }

        [Fact]
        public void numeroNonNumeriqueLeveFormatException()
        {
            // The FormatException comes from the constructor itself, before any getter is called.
            Assert.Throws<FormatException>(() => new Station("A1234", "adresse", true, false));
        }
    }
}
