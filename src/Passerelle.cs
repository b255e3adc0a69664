namespace libCarto
{
    using System.IO;
    using System.Net;
    using System.Xml;

    /// <summary>
    /// Obtient la carte à l'aide du fichier XML
    /// </summary>
    public class Passerelle
    {
        public static string urlcarto = "file://D:\\carto.xml";

        /// <summary>
        /// Obtient la carte
        /// </summary>
        /// <returns>La carte</returns>
        public static Carte getCarte()
        {
            // lecture fichier XML maitre
            WebRequest wr = WebRequest.Create(urlcarto);

            // paramétrage de la requête
            wr.Method = "GET";

            // soumettre la requête
            using WebResponse reponse = wr.GetResponse();

            // récupérer le flux de sortie
            using StreamReader sr = new StreamReader(reponse.GetResponseStream());

            // The reader works forward only, so markers are consumed once in document order; the
            // response and readers are closed when getCarte returns.
            using XmlReader xr = XmlReader.Create(sr);

            Carte carte = new Carte();

            // positionner le curseur de lecture sur l'élément marker
            if (!xr.ReadToFollowing("marker"))
            {
                // A feed without any marker element yields an empty map rather than an error.
                return carte;
            }

            // parcourir tous les éléments marker
            do
            {
                // récupérer infos dans ma liste de Station
                string numero = xr.GetAttribute("number");
                // GetAttribute returns null for a missing attribute; a null number then makes the
                // Station constructor fail on numero.Length.
                string adresse = xr.GetAttribute("address");

                bool ouvert;
                // Only the exact text "1" counts as open; "true", "0", an empty value or a missing
                // attribute all give false.
                if (xr.GetAttribute("open") == "1")
                {
                    ouvert = true;
                }
                else
                {
                    ouvert = false;
                }

                bool bonus;
                // Same rule as open: anything other than "1" leaves bonus false.
                if (xr.GetAttribute("bonus") == "1")
                {
                    bonus = true;
                }
                else
                {
                    bonus = false;
                }

                // ReadToNextSibling below only visits markers at the same depth as the first one,
                // so nested or differently placed markers are skipped.
                carte.ajouteStation(numero, adresse, ouvert, bonus);
            }
            while (xr.ReadToNextSibling("marker"));

            return carte;
        }
    }
}
