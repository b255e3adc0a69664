namespace libCarto
{
    using System;

    /// <summary>
    /// Station appartient à un arrondissement.
    /// </summary>
    public class Station
    {
        /// <summary>
        /// Attribut désignant le numéro de la Station.
        /// </summary>
        private string numero;

        /// <summary>
        /// Attribut désignant l'arrondissement de la station, définit par son numéro.
        /// </summary>
        private string arrondissement;

        /// <summary>
        /// Attribut désignant l'adresse de la station
        /// </summary>
        private string adresse;

        /// <summary>
        /// Attribut désignant l'ouverture de la station
        /// </summary>
        private bool ouvert;

        /// <summary>
        /// Attribut désignant l'avantage de la station.
        /// </summary>
        private bool bonus;

        /// <summary>
        /// Instancie une station.
        /// </summary>
        /// <param name="numero">Le numéro String, sert à désigner l'arrondissement</param>
        /// <param name="adresse">L'adresse de la station String</param>
        /// <param name="ouvert">L'état de la station true/false</param>
        /// <param name="bonus">L'avantage de la station true/false</param>
        public Station(string numero, string adresse, bool ouvert, bool bonus)
        {
            this.numero = numero;
            this.adresse = adresse;
            this.ouvert = ouvert;
            this.bonus = bonus;

            // Four-character numbers take their district from the first digit; every other length
            // must parse as an Int32, otherwise Convert throws FormatException or
            // OverflowException and no Station is built.
            switch (numero.Length)
            {
                case 4:
                    // Le premier chiffre du numero de station donne l'arrondissement
                    this.arrondissement = numero.Substring(0, 1);
                    break;
                default:
                    // Conversion du numéro en int32 pour utiliser les conditions if
                    if (Convert.ToInt32(numero) < 21000)
                    {
                        // Below 21000 the first two digits are the district, e.g. "16107" gives
                        // "16". A three-character number such as "907" also lands here and gives
                        // "90"; an empty number throws.
                        this.arrondissement = numero.Substring(0, 2);
                    }
                    else if (Convert.ToInt32(numero) < 30000)
                    {
                        // Numbers from 21000 up to 29999 all map to department code "92", e.g.
                        // "21010" gives "92".
                        this.arrondissement = "92";
                    }
                    else if (Convert.ToInt32(numero) < 40000)
                    {
                        // 30000 up to 39999 map to "93".
                        this.arrondissement = "93";
                    }
                    else
                    {
                        // 40000 and above, with no upper bound, map to "94"; negative numbers fall
                        // in the first branch instead and keep their sign character, e.g. "-5000"
                        // gives "-5".
                        this.arrondissement = "94";
                    }

                    break;
            }
        }

        /// <summary>
        /// Récupérer le numéro de la station
        /// </summary>
        /// <returns>Retourne le numéro de la station</returns>
        public string getNumero()
        {
            return this.numero;
        }

        /// <summary>
        /// Récupérer l'arrondissement de la station
        /// </summary>
        /// <returns>Retourne l'arrondissement de la station</returns>
        public string getArrondissement()
        {
            return this.arrondissement;
        }

        /// <summary>
        /// Récupérer l'adresse de la station
        /// </summary>
        /// <returns>Retourne l'adresse de la station</returns>
        public string getAdresse()
        {
            return this.adresse;
        }

        /// <summary>
        /// Récupérer l'état de la station
        /// </summary>
        /// <returns>Retourne l'état de la station</returns>
        public bool getOuvert()
        {
            return this.ouvert;
        }

        /// <summary>
        /// Récupérer l'avantage lié à la station
        /// </summary>
        /// <returns>Retourne l'avantage de la station</returns>
        public bool getBonus()
        {
            return this.bonus;
        }
    }
}
