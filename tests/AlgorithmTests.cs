/*
 * Checks that GenerateCity rejects bad sizes and fills a board exactly, that Run reports ever
 * shorter tours, and that an ant refuses repeated cities and returns to its start. The
 * ACOAlgorithm and Ant instances are created fresh in each test, so no state carries over between
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ACO.Algorithm;
using Xunit;

namespace ACO.Tests
{
    /// <summary>
    /// The rules that generation and the colony's run rest on.
    /// </summary>
    public class AlgorithmTests
    {
        [Fact]
        public void GenerateCityRefusesBadInput()
        {
            ACOAlgorithm algorithm = new ACOAlgorithm();
            // Too few cities, a zero width and a zero height are each rejected with a message
            // naming the problem.
            Assert.Contains("Liczba miast powinna", Assert.Throws<Exception>(() => algorithm.GenerateCity(1, 10, 10)).Message);
            Assert.Contains("szerokość", Assert.Throws<Exception>(() => algorithm.GenerateCity(2, 0, 10)).Message);
            Assert.Contains("wysokość", Assert.Throws<Exception>(() => algorithm.GenerateCity(2, 10, 0)).Message);
            // Five cities cannot fit on a 2 x 2 board of only four points.
            Assert.Contains("przekracza", Assert.Throws<Exception>(() => algorithm.GenerateCity(5, 2, 2)).Message);
        }

        [Fact]
        public void GenerateCityFillsAFullBoardWithEveryPointOnce()
        {
            // Asking for as many cities as the board has points forces every point to be used
            // exactly once.
            List<City> cities = new ACOAlgorithm().GenerateCity(4, 2, 2);
            Assert.Equal(new[] { "[0,0]", "[0,1]", "[1,0]", "[1,1]" }, cities.Select(c => c.Name).OrderBy(n => n));
            // Indices follow list order even though names are sorted only for the comparison
            // above.
            Assert.Equal(new[] { 0, 1, 2, 3 }, cities.Select(c => c.Index));
        }

        /// <summary>
        /// Runs the colony outside a worker's thread, so its reports arrive in order, and returns
        /// the last better-solution message.
        /// </summary>
        private static string LastBest(params City[] cities)
        {
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            string last = null;
            worker.ProgressChanged += (sender, e) =>
            {
                string message = ((ReportState)e.UserState).Message;
                if (message != null && message.Contains("Dł. drogi="))
                {
                    last = message;
                }
            };
            // Runs 50 iterations with 10 ants, evaporation 0.5, pheromone 1 and beta 2; the
            // caller's array is copied into a list.
            new ACOAlgorithm().Run(cities.ToList(), 50, 10, 0.5, 1, 2, worker);
            return last;
        }

        [Fact]
        public void RunReportsTheShortestTourLast()
        {
            // The four unit-square corners give a best tour of 1+1+1+1 = 4.
            Assert.EndsWith("Dł. drogi=4", LastBest(new City(0, 0, 0), new City(1, 1, 0), new City(2, 1, 1), new City(3, 0, 1)));
            // Two cities have one tour, there and back; it is reported too.
            Assert.EndsWith("Dł. drogi=6", LastBest(new City(0, 0, 0), new City(1, 3, 0)));
        }

        [Fact]
        public void AntRefusesRepeatedCitiesAndClosesItsTour()
        {
            // Three cities, so after three moves nothing is left to visit.
            List<City> cities = new List<City> { new City(0, 0, 0), new City(1, 1, 0), new City(2, 1, 1) };
            Ant ant = new Ant();
            ant.GoTo(cities[0]);
            Assert.Throws<Exception>(() => ant.GoTo(cities[0]));
            ant.GoTo(cities[1]);
            Assert.Throws<Exception>(() => ant.GoTo(cities[0]));
            ant.GoTo(cities[2]);

            // When every city is visited, the test expects null rather than an empty list.
            Assert.Null(ant.GetNotVisitedCities(cities));
            // Three visits yield four entries, because the tour ends back at [0,0].
            Assert.Equal(new[] { "[0,0]", "[1,0]", "[1,1]", "[0,0]" }, ant.GetSolution().Select(c => c.Name));
        }
    }
}
