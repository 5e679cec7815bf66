using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;

namespace ACO.Algorithm
{
    class ACOAlgorithm
    {
        /// <summary>
        /// Jeden generator dla całego algorytmu. Nowe obiekty Random tworzone tuż po sobie mogą dostać to samo ziarno (z zegara) i losować te same wartości.
        /// </summary>
        private readonly Random random = new Random();

        /// <summary>
        /// Metoda generujaca podaną liczbe miast przy podanych ograniczeniach
        /// </summary>
        /// <param name="countOfCity">liczba generowanych miast (min 2)</param>
        /// <param name="maxX">maksymalna X (min 1).</param>
        /// <param name="maxY">maksymalna y (min 1).</param>
        /// <returns></returns>
        public List<City> GenerateCity(int countOfCity, int maxX, int maxY)
        {
            if (countOfCity <= 1)
            {
                throw new Exception("Liczba miast powinna być przynajmniej większ lub równa 2.");
            }
            if (maxX < 1)
            { 
                throw new Exception("Błędnie określona szerokość planszy/mapy.");
            }
            if (maxY < 1)
            {
                throw new Exception("Błędnie określona wysokość planszy/mapy.");
            }
            // Without this cap the loop below could never gather enough distinct points. A 2x2
            // board, for example, holds at most 4 cities.
            if (countOfCity > (maxX * maxY))
            {
                throw new Exception("Liczba miast przekracza liczbę możliwych puntków na mapie/planszy o wymiarach [" + maxX + "," + maxY + "]/");
            }

            
            List<City> cities = new List<City>();

            List<string> cityNames = new List<string>();
            
            int index=0;
            Random gen = new Random();
            while (cities.Count < countOfCity)
            {
                int x = gen.Next(maxX);
                int y = gen.Next(maxY);
                City city = new City(index, x, y);

                // A repeated point is drawn again. Index only advances on success, so indexes run
                // 0..countOfCity-1 with no gaps, as the tables keyed by Index require.
                if (!cityNames.Contains(city.Name))
                {
                    index++;
                    cityNames.Add(city.Name);
                    cities.Add(city);
                }
            }

            return cities;
        }

        /// <summary>
        /// Metoda wykonuje alogyrtm Ant Colony Optyimization.
        /// </summary>
        /// <param name="cities"></param>
        /// <param name="countOfMaxIterations"></param>
        /// <param name="countOfAnts"></param>
        /// <param name="pheromoneEvaporation"></param>
        /// <param name="pheromoneLeaving"></param>
        /// <param name="beta"></param>
        /// <param name="backgroundWorker1"></param>
        public void Run(List<City> cities, int countOfMaxIterations, int countOfAnts, double pheromoneEvaporation, double pheromoneLeaving, double beta, BackgroundWorker backgroundWorker1)
        {
            
            string message="Uruchomienie algorytmu. Parmetry : l.iter="+ countOfMaxIterations +
                           " l.mrówek="+countOfAnts+" współ.parowania feromon.="+pheromoneEvaporation+
                           " wartość zostawianego feromonu "+pheromoneLeaving+ " beta="+beta;
            backgroundWorker1.ReportProgress(1, new ReportState(message));
           
            double[,] distance = GetCityDistance(cities);
            double[,] pheromoneMap = InitializePheromoneMap(cities.Count);

            List<City> theBestSolution = null;
            // Starting best is the sum of every cell in the distance table. That is each pair
            // counted in both directions, which is more than any tour of three or more cities
            // (with distances 3,4,5 it is 24, the tour 12), but equals the only tour of two
            // cities; so the first complete tour is reported as long as no best solution exists.
            double theBestSolutionValue = InitializeTheBestSolutionValue(distance);
            List<Ant> ants = PushAntIntoCities(countOfAnts, cities);
            //algorym niepowinen się wykonywać bez końca, dlatego ustawiony jest parametr który określa maksymalną liczbę iteracji
            //każda iteracja wykonuje ruch każdej z mrówek po wszystkich miastach
            //ustalenie na podstawie współczynnika parowania feromonu, zanieczyszczenia feromonie ścieżki co to pozostawisz mrówka (w zależności czy i ile feromonu pozostawi na drodze) 
            for (int l = 0; l < countOfMaxIterations; l++)
            {
                //Zgłasanie aktualnego stanu
                backgroundWorker1.ReportProgress((l + 1) * 100 / countOfMaxIterations, new ReportState(null));

                bool allCitiesVisited = false;
                //główna pętla algorytmu - wykonywana dopóki wszystkie mrówki poruszyły się po wszystkich miastach
                while (!allCitiesVisited)
                {
                    bool isFirstLoop = true;
                    foreach (Ant ant in ants)
                    {
                        City nextCity = GetNextCity(ant, cities,beta, pheromoneMap, distance);
                        ant.GoTo(nextCity);

                        if (isFirstLoop)
                        {
                            List<City> notVisitedCities = ant.GetNotVisitedCities(cities);
                            allCitiesVisited = (notVisitedCities == null);
                            isFirstLoop = false;
                        }
                    }
                 
                    // pomiar stanu miast
                    if (allCitiesVisited)
                    {
                        //pomierz drogi, określamy które rozwiązanie jest najlepsze - tworzymy tymczasową tablicę przechowywującą tymczasowe trasy
                        double[] tmpSolutions = new double[ants.Count];
                        for (int i = 0; i < ants.Count; i++)
                        {
                            List<City> tmpSolution = ants[i].GetSolution();
                            tmpSolutions[i] = GetSolutionDistance(tmpSolution, distance);


                            if (theBestSolution == null || tmpSolutions[i] < theBestSolutionValue)
                            {
                                message = "Iteracja " + (l + 1) + ". Znaleziono lepsze rozwiązanie. Dł. drogi=" + tmpSolutions[i];
                                backgroundWorker1.ReportProgress((l + 1) * 100 / countOfMaxIterations, new ReportState(message));

                                message = "Kolejność odwiedzania miast : " + PrintSolution(tmpSolution);
                                backgroundWorker1.ReportProgress((l + 1) * 100 / countOfMaxIterations, new ReportState(message, tmpSolution));

                                theBestSolution = tmpSolution;
                                theBestSolutionValue = tmpSolutions[i];
                            }
                        }

                        //aktualizacja map feromonu
                        double[,] deltaPheromoneMap = InitializeDeltaPheromoneMap(cities.Count);

                        for (int i = 0; i < ants.Count; i++) 
                        {
                            List<City> tmpSolution = ants[i].GetSolution();
                            for(int j=0;j<tmpSolution.Count-1;j++)
                            {
                                int indexCityA = tmpSolution[j].Index;
                                int indexCityB = tmpSolution[j + 1].Index;
                                
                                // Each ant adds pheromoneLeaving divided by its tour length to
                                // every directed leg it used, so shorter tours leave more. For a
                                // tour of length 20 with pheromoneLeaving 1, each leg gets 0.05.
                                // Only [A,B] is updated, not [B,A].
                                deltaPheromoneMap[indexCityA, indexCityB] += pheromoneLeaving / tmpSolutions[i];
                            }
                        }

                        for (int i = 0; i < pheromoneMap.GetLength(0); i++)
                        {
                            for (int j = 0; j < pheromoneMap.GetLength(1); j++)
                            {
                                // All trails first decay by pheromoneEvaporation, then get that
                                // round's deposit. At 0.5 evaporation a cell at 0.1 with no
                                // deposit drops to 0.05.
                                pheromoneMap[i, j] = (1 - pheromoneEvaporation)*pheromoneMap[i, j] + deltaPheromoneMap[i, j];
                            }
                        }
                        
                        // Fresh ants at random cities start the next round, and the while loop
                        // exits after this round because allCitiesVisited is true.
                        ants = PushAntIntoCities(countOfAnts, cities);
                    }
                    
                }
            }
        }

        /// <summary>
        /// Metoda wyliczająca długość drogi danego rozwiązania.
        /// </summary>
        /// <param name="antSolution">Lista miast w kolejności odwiedzania przez mrówkę.</param>
        /// <param name="distance">Dwuwyrmiarowa tablica określająca odległości pomiędzy miastami.</param>
        /// <returns></returns>
        private double GetSolutionDistance(List<City> antSolution, double [,] distance)
        {
            //distance - jest tablicą, w którym para indeksów odpowiada za odległość pomiędzy miastami

            double result = 0;
            for (int i = 0; i < antSolution.Count - 1; i++)
            {
                int indexCityA = antSolution[i].Index;
                int indexCityB = antSolution[i + 1].Index;
                
               result += distance[indexCityA, indexCityB];
            }

            return result;
        }

        /// <summary>
        /// metoda zwraca następne na podstawie drogi mrówki.
        /// </summary>
        /// <param name="ant">mrówka/mrówki, która aktualnie ma wybierać miasto.</param>
        /// <param name="cities">lista wszystkich miast.</param>
        /// <param name="beta">parametr regulujący wpływ odległości pomiędzy miastami.</param>
        /// <param name="pheromoneMap">mapa feromonu.</param>
        /// <param name="distance">dwuwyrmiarowa tablica określająca odległości pomiędzy miastami.</param>
        /// <returns></returns>
        private City GetNextCity(Ant ant, List<City> cities, double beta,  double[,] pheromoneMap, double[,] distance)
        {
            List<City> notVisitedCities = ant.GetNotVisitedCities(cities);

            if ((notVisitedCities == null) || (notVisitedCities.Count==0))
            {
                throw new Exception("Błąd podczas określania wyboru przejścia do następnego miasta. Mrówka odwiedziła już wszystkie miasta.");
            }

            //odległość jest odwrotnie proporcjonalna do wyliczonej probabilities (im dalej tym mniejsza szansa przejścia),
            double[] probabilities = new double[notVisitedCities.Count];

            double sumProbabilities=0;

            // The weight of each candidate is (d + pheromone) * (1/distance)^beta. Distances
            // between distinct cities are never 0, because generation keeps points distinct.
            int actualCityIndex = ant.ActualCity.Index;


            //wyznaczenie mianownika - ponieważ pheromoneMap możę wynosić 0 to dodajemy pewną wpartość stałą d, która powoduje ew. faworyzowanie drog po której ant już przeszedł.

            const double d = 1000; //wartość dodatnia.

            for (int j = 0; j < notVisitedCities.Count; j++)
            {
                probabilities[j] = (d + pheromoneMap[actualCityIndex, notVisitedCities[j].Index]) * Math.Pow(1/distance[actualCityIndex, notVisitedCities[j].Index],beta);
                sumProbabilities += probabilities[j];
            }

            City destinacionCity = null;
            double tmpPropabilities=0;
            // Roulette-wheel pick: the cumulative fractions cover [0,1). With weights 1 and 3, a
            // draw below 0.25 selects the first city. Rounding can leave the sum just under 1, so
            // the last city also takes any draw above it.
            double randomValue=random.NextDouble();
            for (int j = 0; j < notVisitedCities.Count; j++)
            {
                double fraction = probabilities[j] / sumProbabilities;
                if ((tmpPropabilities <= randomValue) && ((randomValue < (tmpPropabilities + fraction)) || (j == notVisitedCities.Count - 1)))
                {
                    destinacionCity = new City(notVisitedCities[j]);
                    break;
                }
                tmpPropabilities +=fraction;
            }

            if (destinacionCity == null)
            {
                throw new Exception("Wystąpił błąd w obliczeniach przejścia do następnego miasta z miasta "+ant.ActualCity.Name+".");
            }

            return destinacionCity;
        }

        /// <summary>
        /// Metoda wpuszcza mrówki do miast, cel za każdym razem jest losowe miasto.
        /// </summary>
        /// <param name="countOfAnt"></param>
        /// <param name="cities"></param>
        private List<Ant> PushAntIntoCities(int countOfAnt, List<City> cities)
        {
            List<Ant> ants = new List<Ant>();
            //wpuszczenie mrówek do miast
            //UWAGA! Uwaga wpuszczenie każdej na podstawie losowania!
            for (int i = 0; i < countOfAnt; i++)
            {
                Ant ant = new Ant();
                // Several ants may start in the same city. Every start is a copy, so the ants
                // share no state.
                ant.GoTo(cities[random.Next(cities.Count)]);
                ants.Add(ant);
            }
            return ants;
        }

        /// <summary>
        /// Metoda inicjalizująca mapę feromonu. Każde miasto posiada wartość określającą stopień zapełniania mapy feromonu.
        /// </summary>
        /// <param name="countOfCities">liczba miast.</param>
        /// <returns></returns>
        private double[,] InitializePheromoneMap(int countOfCities)
        {
            // All pairs start at a nonzero level, so early choices rest mostly on distance.
            const double defaultPheromoneValue = 0.1;
            //mapa analogiczna do mapy z parami miast - miasta oznaczone sa jako indeksy tablicy.
            double[,] pheromoneMap = new double[countOfCities, countOfCities];

            for (int i = 0; i < pheromoneMap.GetLength(0); i++)
            {
                for (int j = 0; j < pheromoneMap.GetLength(1); j++)
                {
                    pheromoneMap[i, j] =defaultPheromoneValue;
                }
            }

            return pheromoneMap;
        }

        private double[,] InitializeDeltaPheromoneMap(int countOfCities)
        {
            //mapa analogiczna do mapy z parami miast - miasta oznaczone sa jako indeksy tablicy.
            double[,] pheromoneMap = new double[countOfCities, countOfCities];

            for (int i = 0; i < pheromoneMap.GetLength(0); i++)
            {
                for (int j = 0; j < pheromoneMap.GetLength(1); j++)
                {
                    pheromoneMap[i, j] = 0;
                }
            }

            return pheromoneMap;
        }

        /// <summary>
        /// Metoda zwraca tablicę z parami miast w relacji dwuwymiarowej tablicy i ich odległościami od sibie.
        /// </summary>
        /// <param name="cities"></param>
        /// <returns></returns>
        private double[,] GetCityDistance(List<City> cities)
        {
            if (cities == null)
            {
                return null;
            }

            //mapa analogiczna do mapy z parami miast - miasta oznaczone sa jako indeksy tablicy.
            double[,] cityDistance = new double[cities.Count, cities.Count];
            for (int i = 0; i < cities.Count; i++)
            {
                for (int j = 0; j < cities.Count; j++)
                {
                    if (i == j)
                    {
                        //miasta o takim samym indeksie (czyli te same miasta) mają odległość 0.
                        cityDistance[i, j] = 0;
                        continue;
                    }

                    cityDistance[i, j] = Distance(cities[i], cities[j]);
                }
            }

            return cityDistance;
        }

        /// <summary>
        /// Metoda wyznacza odległość pomiędzy dwoma miastami
        /// </summary>
        /// <param name="cityA"></param>
        /// <param name="cityB"></param>
        /// <returns></returns>
        private double Distance(City cityA, City cityB)
        {
            if ((cityA == null) || (cityB==null))
            {
                throw new Exception("Nie można określić odległości pomiędzy miastami - przynajmniej jedna z miejscowość nie jest określona (wartość null).");
            }
            double a = cityA.X - cityB.X;
            double b = cityA.Y - cityB.Y;

            // Straight-line distance, so the table is symmetric and its diagonal is 0.
            return Math.Sqrt(Math.Pow(a, 2) + Math.Pow(b, 2));
        }

        /// <summary>
        /// Wyznaczenie najlepszej wartości - spodziewanej drogi drogi (jeżeli jaką nie znajdzie to przyjmuje do wyliczenia deltaPherom.. wyliczoną wartość odległości określanie przez macierz odległości dwuwymiarowej odległości.
        /// </summary>
        /// <param name="distance"></param>
        /// <returns></returns>
        private double InitializeTheBestSolutionValue(double[,] distance)
        {
            double result = 0;
            for (int i = 0; i < distance.GetLength(0); i++)
            {
                for (int j = 0; j < distance.GetLength(1); j++)
                {
                    result += distance[i, j];
                }
            }

            return result;
        }

        private string PrintSolution(List<City> cities)
        {
            StringBuilder stringBuilder=new StringBuilder();
            stringBuilder.Append(cities[0].Name);
            for (int i = 1; i < cities.Count; i++)
            {
                stringBuilder.Append("->");
                stringBuilder.Append(cities[i].Name);
            }
            return stringBuilder.ToString();
        }
    }
}
