namespace libCarto.Exemple
{
    using System;
    using System.IO;

    /// <summary>
    /// Exemple : affiche les stations du fichier XML donné en argument.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Point d'entrée de l'exemple.
        /// </summary>
        /// <param name="args">Le chemin du fichier XML</param>
        public static void Main(string[] args)
        {
            // pointer la passerelle sur le fichier donné, sous forme d'URI file://
            Passerelle.urlcarto = new Uri(Path.GetFullPath(args[0])).AbsoluteUri;

            Carte carte = Passerelle.getCarte();
            for (int i = 0; i < carte.nbStation(); i++)
            {
                Station station = carte.getStation(i);
                Console.WriteLine("{0}\t{1}\t{2}\topen={3}\tbonus={4}", station.getNumero(), station.getArrondissement(), station.getAdresse(), station.getOuvert(), station.getBonus());
            }
        }
    }
}
