namespace libCarto
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Contient la liste des stations, une liste de Station
    /// </summary>
    public class Carte
    {
        /// <summary>
        /// Attribut désignant la liste de stations.
        /// </summary>
        private List<Station> mesStations;

        /// <summary>
        /// Initialiser la liste de stations.
        /// </summary>
        public Carte()
        {
            this.mesStations = new List<Station>();
        }

        /// <summary>
        /// Ajoute une station
        /// </summary>
        /// <param name="numero">Numero de la station</param>
        /// <param name="adresse">Adresse de la station</param>
        /// <param name="ouvert">Ouverture de la station</param>
        /// <param name="bonus">Bonus de la station</param>
        public void ajouteStation(string numero, string adresse, bool ouvert, bool bonus)
        {
            // Stations are appended in call order, so the index later passed to getStation matches
            // the order in which markers appeared in the feed.
            Station stationAAjouter = new Station(numero, adresse, ouvert, bonus);
            // Duplicates are not checked: adding the same number twice stores two separate Station
            // objects.
            mesStations.Add(stationAAjouter);
        }

        /// <summary>
        /// Compter le nombre de station à l'aide de la méthode Count() de l'espacement de noms Linq.
        /// </summary>
        /// <returns>Le nombre de station</returns>
        public int nbStation()
        {
            // On utilise la méthode Count() de l'espacement de noms Linq.
            return this.mesStations.Count();
        }

        /// <summary>
        /// Récupérer la ixème station de la liste.
        /// </summary>
        /// <param name="i">Numéro de la station</param>
        /// <returns>La ixème station</returns>
        public Station getStation(int i)
        {
            // The index must lie between 0 and nbStation() - 1; any other value makes List throw
            // ArgumentOutOfRangeException.
            return this.mesStations[i];
        }
    }
}
