using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ACO.Algorithm;

namespace ACO
{
    /// <summary>
    /// Główne okno programu: generuje miasta na mapie, uruchamia algorytm mrówkowy na
    /// backgroundWorker1 i pokazuje postęp, komunikaty oraz najlepszą trasę.
    /// </summary>
    public partial class ACOForm : Form
    {
        /// <summary>
        /// Algorytm, którym okno generuje miasta i szuka trasy.
        /// </summary>
        private ACOAlgorithm algorithm = new ACOAlgorithm();

        /// <summary>
        /// Wygenerowane miasta, na których działa algorytm (null, dopóki ich nie wygenerowano).
        /// </summary>
        internal List<City> cities;

        /// <summary>
        /// Najlepsza dotąd trasa w kolejności odwiedzania, zakończona miastem początkowym (null, gdy jej nie ma).
        /// </summary>
        internal List<City> route;

        /// <summary>
        /// Wymiary mapy, na której wygenerowano miasta.
        /// </summary>
        private int mapMaxX, mapMaxY;

        /// <summary>
        /// Parametry algorytmu, odczytane z okna przed uruchomieniem backgroundWorker1.
        /// </summary>
        private int countOfMaxIterations, countOfAnts;
        private double pheromoneEvaporation, pheromoneLeaving, beta;

        public ACOForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Generuje miasta; błędne dane pokazuje komunikatem i zostawia poprzednie miasta.
        /// </summary>
        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            int maxX = (int)numericUpDownMaxX.Value;
            int maxY = (int)numericUpDownMaxY.Value;
            try
            {
                cities = algorithm.GenerateCity((int)numericUpDownCountOfCity.Value, maxX, maxY);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            mapMaxX = maxX;
            mapMaxY = maxY;
            route = null;
            buttonStart.Enabled = true;
            pictureBoxMap.Invalidate();
        }

        /// <summary>
        /// Odczytuje parametry, czyści dziennik i trasę, i uruchamia algorytm w tle.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            countOfMaxIterations = (int)numericUpDownIterations.Value;
            countOfAnts = (int)numericUpDownAnts.Value;
            pheromoneEvaporation = (double)numericUpDownEvaporation.Value;
            pheromoneLeaving = (double)numericUpDownPheromoneLeaving.Value;
            beta = (double)numericUpDownBeta.Value;
            buttonGenerate.Enabled = false;
            buttonStart.Enabled = false;
            listBoxLog.Items.Clear();
            route = null;
            pictureBoxMap.Invalidate();
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            algorithm.Run(cities, countOfMaxIterations, countOfAnts, pheromoneEvaporation, pheromoneLeaving, beta, backgroundWorker1);
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            ReportState state = (ReportState)e.UserState;
            if (state.Message != null)
            {
                listBoxLog.Items.Add(state.Message);
            }
            if (state.Cities != null)
            {
                route = state.Cities;
                pictureBoxMap.Invalidate();
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                listBoxLog.Items.Add(e.Error.Message);
            }
            buttonGenerate.Enabled = true;
            buttonStart.Enabled = true;
        }

        /// <summary>
        /// Rysuje trasę (jeśli jest) i miasta jako kropki.
        /// </summary>
        private void pictureBoxMap_Paint(object sender, PaintEventArgs e)
        {
            if (cities == null)
            {
                return;
            }
            if (route != null)
            {
                e.Graphics.DrawLines(Pens.Red, route.ConvertAll(MapPoint).ToArray());
            }
            foreach (City city in cities)
            {
                PointF point = MapPoint(city);
                e.Graphics.FillEllipse(Brushes.Blue, point.X - 3, point.Y - 3, 6, 6);
            }
        }

        /// <summary>
        /// Położenie miasta na mapie: pole [X,Y] planszy [0,maxX) x [0,maxY) przeskalowane do rozmiaru mapy (z marginesem 4 pikseli).
        /// </summary>
        private PointF MapPoint(City city)
        {
            return new PointF(4 + (city.X + 0.5f) * (pictureBoxMap.ClientSize.Width - 8) / mapMaxX,
                              4 + (city.Y + 0.5f) * (pictureBoxMap.ClientSize.Height - 8) / mapMaxY);
        }
    }
}
