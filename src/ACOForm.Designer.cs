namespace ACO
{
    partial class ACOForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCountOfCity = new System.Windows.Forms.Label();
            this.numericUpDownCountOfCity = new System.Windows.Forms.NumericUpDown();
            this.labelMaxX = new System.Windows.Forms.Label();
            this.numericUpDownMaxX = new System.Windows.Forms.NumericUpDown();
            this.labelMaxY = new System.Windows.Forms.Label();
            this.numericUpDownMaxY = new System.Windows.Forms.NumericUpDown();
            this.labelIterations = new System.Windows.Forms.Label();
            this.numericUpDownIterations = new System.Windows.Forms.NumericUpDown();
            this.labelAnts = new System.Windows.Forms.Label();
            this.numericUpDownAnts = new System.Windows.Forms.NumericUpDown();
            this.labelEvaporation = new System.Windows.Forms.Label();
            this.numericUpDownEvaporation = new System.Windows.Forms.NumericUpDown();
            this.labelPheromoneLeaving = new System.Windows.Forms.Label();
            this.numericUpDownPheromoneLeaving = new System.Windows.Forms.NumericUpDown();
            this.labelBeta = new System.Windows.Forms.Label();
            this.numericUpDownBeta = new System.Windows.Forms.NumericUpDown();
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBoxMap = new System.Windows.Forms.PictureBox();
            this.listBoxLog = new System.Windows.Forms.ListBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCountOfCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIterations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEvaporation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPheromoneLeaving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMap)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCountOfCity
            // 
            this.labelCountOfCity.AutoSize = true;
            this.labelCountOfCity.Location = new System.Drawing.Point(12, 12);
            this.labelCountOfCity.Name = "labelCountOfCity";
            this.labelCountOfCity.TabIndex = 0;
            this.labelCountOfCity.Text = "Liczba miast:";
            // 
            // numericUpDownCountOfCity
            // 
            this.numericUpDownCountOfCity.Location = new System.Drawing.Point(12, 28);
            this.numericUpDownCountOfCity.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownCountOfCity.Name = "numericUpDownCountOfCity";
            this.numericUpDownCountOfCity.Size = new System.Drawing.Size(200, 20);
            this.numericUpDownCountOfCity.TabIndex = 1;
            this.numericUpDownCountOfCity.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelMaxX
            // 
            this.labelMaxX.AutoSize = true;
            this.labelMaxX.Location = new System.Drawing.Point(12, 56);
            this.labelMaxX.Name = "labelMaxX";
            this.labelMaxX.TabIndex = 2;
            this.labelMaxX.Text = "Szerokość mapy (maxX):";
            // 
            // numericUpDownMaxX
            // 
            this.numericUpDownMaxX.Location = new System.Drawing.Point(12, 72);
            this.numericUpDownMaxX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownMaxX.Name = "numericUpDownMaxX";
            this.numericUpDownMaxX.Size = new System.Drawing.Size(200, 20);
            this.numericUpDownMaxX.TabIndex = 3;
            this.numericUpDownMaxX.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelMaxY
            // 
            this.labelMaxY.AutoSize = true;
            this.labelMaxY.Location = new System.Drawing.Point(12, 100);
            this.labelMaxY.Name = "labelMaxY";
            this.labelMaxY.TabIndex = 4;
            this.labelMaxY.Text = "Wysokość mapy (maxY):";
            // 
            // numericUpDownMaxY
            // 
            this.numericUpDownMaxY.Location = new System.Drawing.Point(12, 116);
            this.numericUpDownMaxY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownMaxY.Name = "numericUpDownMaxY";
            this.numericUpDownMaxY.Size = new System.Drawing.Size(200, 20);
            this.numericUpDownMaxY.TabIndex = 5;
            this.numericUpDownMaxY.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});

            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Location = new System.Drawing.Point(12, 144);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(200, 28);
            this.buttonGenerate.TabIndex = 6;
            this.buttonGenerate.Text = "Generuj miasta";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // labelIterations
            // 
            this.labelIterations.AutoSize = true;
            this.labelIterations.Location = new System.Drawing.Point(12, 188);
            this.labelIterations.Name = "labelIterations";
            this.labelIterations.TabIndex = 7;
            this.labelIterations.Text = "Liczba iteracji:";
            // 
            // numericUpDownIterations
            // 
            this.numericUpDownIterations.Location = new System.Drawing.Point(12, 204);
            this.numericUpDownIterations.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownIterations.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownIterations.Name = "numericUpDownIterations";
            this.numericUpDownIterations.Size = new System.Drawing.Size(200, 20);
            this.numericUpDownIterations.TabIndex = 8;
            this.numericUpDownIterations.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelAnts
            // 
            this.labelAnts.AutoSize = true;
            this.labelAnts.Location = new System.Drawing.Point(12, 232);
            this.labelAnts.Name = "labelAnts";
            this.labelAnts.TabIndex = 9;
            this.labelAnts.Text = "Liczba mrówek:";
            // 
            // numericUpDownAnts
            // 
            this.numericUpDownAnts.Location = new System.Drawing.Point(12, 248);
            this.numericUpDownAnts.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownAnts.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAnts.Name = "numericUpDownAnts";
            this.numericUpDownAnts.Size = new System.Drawing.Size(200, 20);
            this.numericUpDownAnts.TabIndex = 10;
            this.numericUpDownAnts.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // labelEvaporation
            // 
            this.labelEvaporation.AutoSize = true;
            this.labelEvaporation.Location = new System.Drawing.Point(12, 276);
            this.labelEvaporation.Name = "labelEvaporation";
            this.labelEvaporation.TabIndex = 11;
            this.labelEvaporation.Text = "Współczynnik parowania feromonu:";
            // 
            // numericUpDownEvaporation
            // 
            this.numericUpDownEvaporation.DecimalPlaces = 2;
            this.numericUpDownEvaporation.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDownEvaporation.Location = new System.Drawing.Point(12, 292);
            this.numericUpDownEvaporation.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownEvaporation.Name = "numericUpDownEvaporation";
            this.numericUpDownEvaporation.Size = new System.Drawing.Size(200, 20);
            this.numericUpDownEvaporation.TabIndex = 12;
            this.numericUpDownEvaporation.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            // 
            // labelPheromoneLeaving
            // 
            this.labelPheromoneLeaving.AutoSize = true;
            this.labelPheromoneLeaving.Location = new System.Drawing.Point(12, 320);
            this.labelPheromoneLeaving.Name = "labelPheromoneLeaving";
            this.labelPheromoneLeaving.TabIndex = 13;
            this.labelPheromoneLeaving.Text = "Wartość zostawianego feromonu:";
            // 
            // numericUpDownPheromoneLeaving
            // 
            this.numericUpDownPheromoneLeaving.DecimalPlaces = 2;
            this.numericUpDownPheromoneLeaving.Location = new System.Drawing.Point(12, 336);
            this.numericUpDownPheromoneLeaving.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownPheromoneLeaving.Name = "numericUpDownPheromoneLeaving";
            this.numericUpDownPheromoneLeaving.Size = new System.Drawing.Size(200, 20);
            this.numericUpDownPheromoneLeaving.TabIndex = 14;
            this.numericUpDownPheromoneLeaving.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelBeta
            // 
            this.labelBeta.AutoSize = true;
            this.labelBeta.Location = new System.Drawing.Point(12, 364);
            this.labelBeta.Name = "labelBeta";
            this.labelBeta.TabIndex = 15;
            this.labelBeta.Text = "Beta:";
            // 
            // numericUpDownBeta
            // 
            this.numericUpDownBeta.DecimalPlaces = 2;
            this.numericUpDownBeta.Location = new System.Drawing.Point(12, 380);
            this.numericUpDownBeta.Name = "numericUpDownBeta";
            this.numericUpDownBeta.Size = new System.Drawing.Size(200, 20);
            this.numericUpDownBeta.TabIndex = 16;
            this.numericUpDownBeta.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // buttonStart
            // 
            this.buttonStart.Enabled = false;
            this.buttonStart.Location = new System.Drawing.Point(12, 408);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(200, 28);
            this.buttonStart.TabIndex = 17;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 446);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(200, 23);
            this.progressBar1.TabIndex = 18;
            // 
            // pictureBoxMap
            // 
            this.pictureBoxMap.BackColor = System.Drawing.Color.White;
            this.pictureBoxMap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxMap.Location = new System.Drawing.Point(230, 12);
            this.pictureBoxMap.Name = "pictureBoxMap";
            this.pictureBoxMap.Size = new System.Drawing.Size(480, 360);
            this.pictureBoxMap.TabIndex = 19;
            this.pictureBoxMap.TabStop = false;
            this.pictureBoxMap.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxMap_Paint);
            // 
            // listBoxLog
            // 
            this.listBoxLog.HorizontalScrollbar = true;
            this.listBoxLog.Location = new System.Drawing.Point(230, 380);
            this.listBoxLog.Name = "listBoxLog";
            this.listBoxLog.Size = new System.Drawing.Size(480, 160);
            this.listBoxLog.TabIndex = 20;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ACOForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 552);
            this.Controls.Add(this.labelCountOfCity);
            this.Controls.Add(this.numericUpDownCountOfCity);
            this.Controls.Add(this.labelMaxX);
            this.Controls.Add(this.numericUpDownMaxX);
            this.Controls.Add(this.labelMaxY);
            this.Controls.Add(this.numericUpDownMaxY);
            this.Controls.Add(this.labelIterations);
            this.Controls.Add(this.numericUpDownIterations);
            this.Controls.Add(this.labelAnts);
            this.Controls.Add(this.numericUpDownAnts);
            this.Controls.Add(this.labelEvaporation);
            this.Controls.Add(this.numericUpDownEvaporation);
            this.Controls.Add(this.labelPheromoneLeaving);
            this.Controls.Add(this.numericUpDownPheromoneLeaving);
            this.Controls.Add(this.labelBeta);
            this.Controls.Add(this.numericUpDownBeta);
            this.Controls.Add(this.buttonGenerate);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pictureBoxMap);
            this.Controls.Add(this.listBoxLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ACOForm";
            this.Text = "Algorytm mrówkowy (ACO) - problem komiwojażera";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCountOfCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIterations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAnts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEvaporation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPheromoneLeaving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCountOfCity;
        private System.Windows.Forms.NumericUpDown numericUpDownCountOfCity;
        private System.Windows.Forms.Label labelMaxX;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxX;
        private System.Windows.Forms.Label labelMaxY;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxY;
        private System.Windows.Forms.Label labelIterations;
        private System.Windows.Forms.NumericUpDown numericUpDownIterations;
        private System.Windows.Forms.Label labelAnts;
        private System.Windows.Forms.NumericUpDown numericUpDownAnts;
        private System.Windows.Forms.Label labelEvaporation;
        private System.Windows.Forms.NumericUpDown numericUpDownEvaporation;
        private System.Windows.Forms.Label labelPheromoneLeaving;
        private System.Windows.Forms.NumericUpDown numericUpDownPheromoneLeaving;
        private System.Windows.Forms.Label labelBeta;
        private System.Windows.Forms.NumericUpDown numericUpDownBeta;
        private System.Windows.Forms.Button buttonGenerate;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBoxMap;
        private System.Windows.Forms.ListBox listBoxLog;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
