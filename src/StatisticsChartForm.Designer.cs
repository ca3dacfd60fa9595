namespace MyApplication
{
    partial class StatisticsChartForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.legendPanel = new System.Windows.Forms.Panel();
            this.retentionLabel = new System.Windows.Forms.Label();
            this.efficiencyLabel = new System.Windows.Forms.Label();
            this.memoChart = new MyApplication.MemoChart();
            this.legendPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoChart)).BeginInit();
            this.SuspendLayout();
            // 
            // legendPanel
            // 
            this.legendPanel.BackColor = System.Drawing.Color.White;
            this.legendPanel.Controls.Add(this.efficiencyLabel);
            this.legendPanel.Controls.Add(this.retentionLabel);
            this.legendPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.legendPanel.Name = "legendPanel";
            this.legendPanel.Size = new System.Drawing.Size(500, 22);
            this.legendPanel.TabIndex = 0;
            // 
            // retentionLabel
            // 
            this.retentionLabel.AutoSize = true;
            this.retentionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.retentionLabel.ForeColor = System.Drawing.Color.Navy;
            this.retentionLabel.Location = new System.Drawing.Point(8, 4);
            this.retentionLabel.Name = "retentionLabel";
            this.retentionLabel.Text = "retention";
            // 
            // efficiencyLabel
            // 
            this.efficiencyLabel.AutoSize = true;
            this.efficiencyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.efficiencyLabel.ForeColor = System.Drawing.Color.Red;
            this.efficiencyLabel.Location = new System.Drawing.Point(100, 4);
            this.efficiencyLabel.Name = "efficiencyLabel";
            this.efficiencyLabel.Text = "efficiency";
            // 
            // memoChart
            // 
            this.memoChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoChart.Name = "memoChart";
            this.memoChart.TabIndex = 1;
            this.memoChart.TabStop = false;
            // 
            // StatisticsChartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.memoChart);
            this.Controls.Add(this.legendPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StatisticsChartForm";
            this.ShowInTaskbar = false;
            this.Text = "Retention";
            this.legendPanel.ResumeLayout(false);
            this.legendPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoChart)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel legendPanel;
        private System.Windows.Forms.Label retentionLabel;
        private System.Windows.Forms.Label efficiencyLabel;
        private MemoChart memoChart;
    }
}
