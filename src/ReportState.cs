using System.Collections.Generic;
using ACO.Algorithm;

namespace ACO
{
    /// <summary>
    /// Message sent through BackgroundWorker.ReportProgress to the window. Cities stays null unless
    /// a route is attached. Message is null on the plain per-iteration progress ticks.
    /// </summary>
    class ReportState
    {
        /// <summary>
        /// Aktualna wiadomość o stanie progra.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Lista miast.
        /// </summary>
        public List<City> Cities { get; private set; }

        /// <summary>
        /// Konstruktor obiektu opisującego aktualny stan progresu.
        /// </summary>
        /// <param name="message">Aktualna wiadomość</param>
        public ReportState(string message)
        {
            this.Message = message;
        }

        /// <summary>
        /// Konstruktor obiektu opisującego aktualny stan progresu.
        /// </summary>
        /// <param name="message">Aktualna wiadomość.</param>
        /// <param name="cities">Lista miast</param>
        public ReportState(string message, List<City> cities)
        {
            this.Message = message;
            this.Cities = cities;
        }
    }
}
