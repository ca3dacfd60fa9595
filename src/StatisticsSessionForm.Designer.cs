namespace MyApplication
{
    partial class StatisticsSessionForm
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
            this.infoLabel = new System.Windows.Forms.Label();
            this.sessionsListView = new System.Windows.Forms.ListView();
            this.startColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.durationColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.answersColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.exercisesColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.veryGoodColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.goodColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.averageColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.badColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.veryBadColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.BackColor = System.Drawing.Color.FromArgb(160, 202, 2);
            this.infoLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.infoLabel.ForeColor = System.Drawing.Color.White;
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(600, 22);
            this.infoLabel.TabIndex = 0;
            this.infoLabel.Text = "Learning sessions";
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sessionsListView
            // 
            this.sessionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.startColumnHeader,
            this.durationColumnHeader,
            this.answersColumnHeader,
            this.exercisesColumnHeader,
            this.veryGoodColumnHeader,
            this.goodColumnHeader,
            this.averageColumnHeader,
            this.badColumnHeader,
            this.veryBadColumnHeader});
            this.sessionsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sessionsListView.FullRowSelect = true;
            this.sessionsListView.Name = "sessionsListView";
            this.sessionsListView.TabIndex = 1;
            this.sessionsListView.View = System.Windows.Forms.View.Details;
            // 
            // column headers
            // 
            this.startColumnHeader.Text = "Start";
            this.startColumnHeader.Width = 120;
            this.durationColumnHeader.Text = "Time";
            this.durationColumnHeader.Width = 65;
            this.answersColumnHeader.Text = "Answers";
            this.answersColumnHeader.Width = 60;
            this.exercisesColumnHeader.Text = "Exercises";
            this.exercisesColumnHeader.Width = 60;
            this.veryGoodColumnHeader.Text = "Very good";
            this.veryGoodColumnHeader.Width = 60;
            this.goodColumnHeader.Text = "Good";
            this.goodColumnHeader.Width = 50;
            this.averageColumnHeader.Text = "Average";
            this.averageColumnHeader.Width = 55;
            this.badColumnHeader.Text = "Bad";
            this.badColumnHeader.Width = 50;
            this.veryBadColumnHeader.Text = "Very bad";
            this.veryBadColumnHeader.Width = 60;
            // 
            // StatisticsSessionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.sessionsListView);
            this.Controls.Add(this.infoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StatisticsSessionForm";
            this.ShowInTaskbar = false;
            this.Text = "Sessions";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.ListView sessionsListView;
        private System.Windows.Forms.ColumnHeader startColumnHeader;
        private System.Windows.Forms.ColumnHeader durationColumnHeader;
        private System.Windows.Forms.ColumnHeader answersColumnHeader;
        private System.Windows.Forms.ColumnHeader exercisesColumnHeader;
        private System.Windows.Forms.ColumnHeader veryGoodColumnHeader;
        private System.Windows.Forms.ColumnHeader goodColumnHeader;
        private System.Windows.Forms.ColumnHeader averageColumnHeader;
        private System.Windows.Forms.ColumnHeader badColumnHeader;
        private System.Windows.Forms.ColumnHeader veryBadColumnHeader;
    }
}
