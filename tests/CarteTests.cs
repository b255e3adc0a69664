/*
 * Checks that Carte keeps stations in the order they were added, counts them, and rejects an index
 * equal to the count.
 */
namespace libCarto.Tests
{
    using System;
    using Xunit;

    /// <summary>
    /// Tests de Carte.
    /// </summary>
    public class CarteTests
    {
        [Fact]
        public void ajouteStationGardeLOrdreEtLeCompte()
        {
            Carte carte = new Carte();
            carte.ajouteStation("1024", "12 rue du Louvre", true, false);
            carte.ajouteStation("21010", "1 place de la Mairie", false, true);

            Assert.Equal(2, carte.nbStation());
            Assert.Equal("1024", carte.getStation(0).getNumero());
            Assert.Equal("21010", carte.getStation(1).getNumero());
            // With two stations, index 2 is one past the end, so getStation is expected to throw
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => carte.getStation(2));
        }
    }
}
