namespace MyApplication
{
    partial class StatisticsDifficultExercisesForm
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
            this.exercisesListView = new System.Windows.Forms.ListView();
            this.exerciseColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.courseColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.repetitionsColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.stageColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.markColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.previewButton = new DevExpress.XtraEditors.SimpleButton();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // infoLabel
            // 
            this.infoLabel.BackColor = System.Drawing.Color.FromArgb(160, 202, 2);
            this.infoLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.infoLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.infoLabel.ForeColor = System.Drawing.Color.White;
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(500, 22);
            this.infoLabel.TabIndex = 0;
            this.infoLabel.Text = "-";
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // exercisesListView
            // 
            this.exercisesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.exerciseColumnHeader,
            this.courseColumnHeader,
            this.repetitionsColumnHeader,
            this.stageColumnHeader,
            this.markColumnHeader});
            this.exercisesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exercisesListView.FullRowSelect = true;
            this.exercisesListView.HideSelection = false;
            this.exercisesListView.MultiSelect = false;
            this.exercisesListView.Name = "exercisesListView";
            this.exercisesListView.TabIndex = 1;
            this.exercisesListView.View = System.Windows.Forms.View.Details;
            this.exercisesListView.DoubleClick += new System.EventHandler(this.previewButton_Click);
            // 
            // column headers
            // 
            this.exerciseColumnHeader.Text = "Exercise";
            this.exerciseColumnHeader.Width = 220;
            this.courseColumnHeader.Text = "Course";
            this.courseColumnHeader.Width = 140;
            this.repetitionsColumnHeader.Text = "Repetitions";
            this.repetitionsColumnHeader.Width = 70;
            this.stageColumnHeader.Text = "Stage";
            this.stageColumnHeader.Width = 50;
            this.markColumnHeader.Text = "Last mark";
            this.markColumnHeader.Width = 80;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.previewButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(500, 36);
            this.bottomPanel.TabIndex = 2;
            // 
            // previewButton
            // 
            this.previewButton.Image = global::MyApplication.Properties.Resources.viewmag;
            this.previewButton.Location = new System.Drawing.Point(3, 3);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(90, 30);
            this.previewButton.TabIndex = 0;
            this.previewButton.Text = "Preview";
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // StatisticsDifficultExercisesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.exercisesListView);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.infoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StatisticsDifficultExercisesForm";
            this.ShowInTaskbar = false;
            this.Text = "Difficult exercises";
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.ListView exercisesListView;
        private System.Windows.Forms.ColumnHeader exerciseColumnHeader;
        private System.Windows.Forms.ColumnHeader courseColumnHeader;
        private System.Windows.Forms.ColumnHeader repetitionsColumnHeader;
        private System.Windows.Forms.ColumnHeader stageColumnHeader;
        private System.Windows.Forms.ColumnHeader markColumnHeader;
        private System.Windows.Forms.Panel bottomPanel;
        private DevExpress.XtraEditors.SimpleButton previewButton;
    }
}
