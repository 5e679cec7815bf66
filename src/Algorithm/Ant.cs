using System;
using System.Collections.Generic;
using System.Linq;

namespace ACO.Algorithm
{
    /// <summary>
    /// One ant's tour. ActualCity is where the ant stands now and VisitedCities holds every earlier
    /// stop, in order. Both start as null. The list is created on the second GoTo, so until then it
    /// stays null.
    /// </summary>
    class Ant
    {
        /// <summary>
        /// Lista miast, w których mrówka już była.
        /// </summary>
        private List<City> VisitedCities;

        /// <summary>
        /// Miasto w którym obecnie mrówka się znajduje (jeśli null to znaczny, ze mrówska nie znajdowała się jeszcze w żadnym mieście)
        /// </summary>
        public City ActualCity { get; private set; }

        public Ant()
        {
            VisitedCities = null;
            ActualCity = null;
        }

        /// <summary>
        /// Przejście mrówki do miasta city. Sprawdzany jest warunek czy mrówka zapetliła się - zgodnie z możliwoscą poprowadzenia wielu ścieżek w jedno miasto (tj. przejście z Miasta A do miasta B i potem znowu z Miasta B do miasta C)
        /// </summary>
        /// <param name="city"></param>
        public void GoTo(City city)
        {
            //jeśli city == null to wyrzuca wyjątek
            if (city == null)
            {
                throw new Exception("Niepoprawnie określone dane miasta do którego ma przejść mrówka");
            }

            //sprawdzam czy ActualMiasto nie jest tym samym co podane city (na podstawie opisu miasta).
            if (ActualCity!=null && ActualCity.Name.Equals(city.Name))
            {
                throw new Exception("Niedozwolony jest ruch przejścia do tego samego miasta tj. z " + ActualCity.Name + " do " + city.Name + " !");
            }

            //sprawdzam, czy mrówka nie szła w kółko przez jakieś miasta, którji aktualnie nie jest, a przy zamienianiu wartości ActualCity przypisuje te miasto do listy już odwiedzonych. Czyli. Miasto jest już odwiedzone, to mrówki nie może przejść do takiego miasta.
            if (IsVisites(city))
            {
                throw new Exception("Mrówka nie może przejść to miasta " + city.Name + " ponieważ już była w tym mieście");
            }

            //jezeli jest ustawiona ActualCity to wpisuje je do listy odwiedzonych miast.
            if (ActualCity != null)
            {
                // The list is created lazily. A new ant that has taken only one step still has
                // VisitedCities null, and the methods below must allow for that.
                if (VisitedCities == null)
                {
                    VisitedCities = new List<City>();
                }
                VisitedCities.Add(new City(ActualCity));
            }

            ActualCity = new City(city);
        }

        /// <summary>
        /// Metoda sprawdza, czy mrówka odwiedziła miasto.
        /// </summary>
        /// <param name="city"></param>
        /// <returns>true - jeżeli mrówka odwiedziła miasto. false - jeżeli mrówka nie odwiedziła miasta.</returns>
        private bool IsVisites(City city)
        {
            if (city == null)
            {
                return false;
            }

            //jeżeli ActualCity ma nazwę podanego miasta de init.to dopiero to miasto odwiedza.
            if (ActualCity != null && ActualCity.Name.Equals(city.Name))
            {
                return true;
            }

            if (VisitedCities == null)
            {
                return false;
            }

            foreach (City visitedCity in VisitedCities)
            {
                if (visitedCity.Name.Equals(city.Name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// /Metoda zwraca listę miast wszystkich miast, które mrówka jeszcze nie odwiedziła
        /// </summary>
        /// <param name="cities"></param>
        public List<City> GetNotVisitedCities(List<City> cities)
        {
            if (cities == null)
            {
                throw new Exception("Niepoprawnie określona lista wszystkich miast, w przypadku określania listy miast, które mrówka jeszcze nie odwiedziła.");
            }

            List<City> list = new List<City>();

            List<string> visitedCitiesName = new List<string>();
            
            if (VisitedCities != null)
            {
                foreach (City visitedCity in VisitedCities)
                {
                    visitedCitiesName.Add(visitedCity.Name);
                }
            }
            
            if (ActualCity != null)
            {
                visitedCitiesName.Add(ActualCity.Name);
            }

            foreach (City city in cities)
            {
                //jeżeli miasto jeszcze nie było odwiedzine dodaje je do listy.
                if (!visitedCitiesName.Contains(city.Name))
                {
                    list.Add(city);
                }
            }

            return list.Count == 0 ? null : list;
        }

        /// <summary>
        /// Metoda zwraca kolejność odwiedzonych przez mrówkę miast w formie listy, zakończoną powrotem do miasta początkowego.
        /// </summary>
        /// <returns></returns>
        public List<City> GetSolution()
        {
            List<City> solutions = new List<City>();
            foreach (City city in VisitedCities ?? new List<City>())
            {
                solutions.Add(new City(city));
            }
            solutions.Add(new City(ActualCity));
            solutions.Add(new City(solutions[0]));
            return solutions;
        }
    }
}
