using System;

namespace ACO.Algorithm
{
    /// <summary>
    /// A city is identified by its Name, the "[X,Y]" text built from its coordinates, and not by
    /// Index. Ant and the generator compare Name strings, so two cities on the same point count as
    /// one. Index is used only as the row and column into the distance and pheromone tables.
    /// </summary>
    class City
    {
        /// <summary>
        /// Indeks miasta 
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// współrzędna x miasta
        /// </summary>
        public int X { get; private set; }

        /// <summary>
        /// współrzędna y miasta
        /// </summary>
        public int Y { get; private set; }

        /// <summary>
        /// Nazwa miasta = [{X},{Y}]
        /// </summary>
        public string Name { get { return "[" + X + "," + Y + "]"; } }

        /// <summary>
        /// Kontruktor miasta w którym za wydpołrzędne [X,Y] przyjmowana jest wartość 0.
        /// </summary>
        /// <param name="index"></param>
        public City(int index)
        {
            Index = index;
            X = 0;
            Y = 0;
        }

        /// <summary>
        /// Kontruktor miasta
        /// </summary>
        /// <param name="index"></param>
        public City(int index, int X, int Y)
        {
            Index = index;
            this.X = X;
            this.Y = Y;
        }

        /// <summary>
        /// Konstruktor kopiujący -  kopiuje indeks i współrzędne miasta
        /// </summary>
        /// <param name="city"></param>
        public City(City city)
        {
            Index = city.Index;
            X = city.X;
            Y = city.Y;
        }

    }
}
