/*
 * Tests Passerelle.getCarte by writing XML into a temporary file and pointing the static
 * Passerelle.urlcarto at it as a file URI. Because urlcarto is static, each call to lireCarte
 * replaces the source for every later getCarte call. The cases cover marker order, the open and
 * bonus flags, the derived arrondissement and an empty markers element.
 */
namespace libCarto.Tests
{
    using System;
    using System.IO;
    using Xunit;

    /// <summary>
    /// Tests de Passerelle.getCarte() sur un fichier XML écrit par le test.
    /// </summary>
    public class PasserelleTests
    {
        /// <summary>
        /// Écrit le flux dans un fichier temporaire et y pointe la passerelle.
        /// </summary>
        /// <param name="xml">Le contenu du flux</param>
        private static Carte lireCarte(string xml)
        {
            // GetTempFileName creates an empty file with a unique name, and WriteAllText then
            // overwrites it with the XML.
            string chemin = Path.GetTempFileName();
            File.WriteAllText(chemin, xml);
            Passerelle.urlcarto = new Uri(chemin).AbsoluteUri;
            Carte carte = Passerelle.getCarte();
            // le fichier doit être libéré : une ouverture exclusive échoue sinon
            File.Open(chemin, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            File.Delete(chemin);
            return carte;
        }

        [Fact]
        public void getCarteLitLesMarkersDansLOrdre()
        {
            Carte carte = lireCarte(
                "<carto><markers>"
                + "<marker number=\"16107\" address=\"4 avenue Kléber\" open=\"1\" bonus=\"true\"/>"
                + "<marker number=\"1024\" address=\"12 rue du Louvre\" open=\"0\" bonus=\"1\"/>"
                + "<marker number=\"42008\" address=\"8 avenue Foch\"/>"
                + "</markers></carto>");

            Assert.Equal(3, carte.nbStation());
            Assert.Equal("16107", carte.getStation(0).getNumero());
            Assert.Equal("4 avenue Kléber", carte.getStation(0).getAdresse());
            Assert.Equal("16", carte.getStation(0).getArrondissement());
            Assert.True(carte.getStation(0).getOuvert());
            // bonus="true" is expected to read as false, while bonus="1" on the next marker reads
            // as true, so the text true does not count as a set flag.
            Assert.False(carte.getStation(0).getBonus());
            Assert.Equal("1024", carte.getStation(1).getNumero());
            Assert.False(carte.getStation(1).getOuvert());
            Assert.True(carte.getStation(1).getBonus());
            Assert.Equal("42008", carte.getStation(2).getNumero());
            // A marker with neither an open nor a bonus attribute is expected to give false for
            // both.
            Assert.False(carte.getStation(2).getOuvert());
            Assert.False(carte.getStation(2).getBonus());
        }

        [Fact]
        public void getCarteSansMarkerDonneUneCarteVide()
        {
            Assert.Equal(0, lireCarte("<carto><markers/></carto>").nbStation());
        }
    }
}
