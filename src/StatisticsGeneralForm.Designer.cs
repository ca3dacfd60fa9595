namespace MyApplication
{
    partial class StatisticsGeneralForm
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
            this.coursesLabel = new DevExpress.XtraEditors.LabelControl();
            this.coursesValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.exercisesLabel = new DevExpress.XtraEditors.LabelControl();
            this.exercisesValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.presentationsLabel = new DevExpress.XtraEditors.LabelControl();
            this.presentationsValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.repetitionsLabel = new DevExpress.XtraEditors.LabelControl();
            this.repetitionsValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.learnedLabel = new DevExpress.XtraEditors.LabelControl();
            this.learnedValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.toLearnLabel = new DevExpress.XtraEditors.LabelControl();
            this.toLearnValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.inLearningLabel = new DevExpress.XtraEditors.LabelControl();
            this.inLearningValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.repetitionsDoneLabel = new DevExpress.XtraEditors.LabelControl();
            this.repetitionsDoneValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.pieDiagram = new MyApplication.PieDiagram();
            ((System.ComponentModel.ISupportInitialize)(this.pieDiagram)).BeginInit();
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
            // coursesLabel
            // 
            this.coursesLabel.Location = new System.Drawing.Point(12, 36);
            this.coursesLabel.Name = "coursesLabel";
            this.coursesLabel.Text = "Courses:";
            // 
            // coursesValueLabel
            // 
            this.coursesValueLabel.Location = new System.Drawing.Point(160, 36);
            this.coursesValueLabel.Name = "coursesValueLabel";
            this.coursesValueLabel.Text = "0";
            // 
            // exercisesLabel
            // 
            this.exercisesLabel.Location = new System.Drawing.Point(12, 56);
            this.exercisesLabel.Name = "exercisesLabel";
            this.exercisesLabel.Text = "Exercises:";
            // 
            // exercisesValueLabel
            // 
            this.exercisesValueLabel.Location = new System.Drawing.Point(160, 56);
            this.exercisesValueLabel.Name = "exercisesValueLabel";
            this.exercisesValueLabel.Text = "0";
            // 
            // presentationsLabel
            // 
            this.presentationsLabel.Location = new System.Drawing.Point(12, 76);
            this.presentationsLabel.Name = "presentationsLabel";
            this.presentationsLabel.Text = "Presentations:";
            // 
            // presentationsValueLabel
            // 
            this.presentationsValueLabel.Location = new System.Drawing.Point(160, 76);
            this.presentationsValueLabel.Name = "presentationsValueLabel";
            this.presentationsValueLabel.Text = "0";
            // 
            // repetitionsLabel
            // 
            this.repetitionsLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(92, 131, 180);
            this.repetitionsLabel.Location = new System.Drawing.Point(12, 106);
            this.repetitionsLabel.Name = "repetitionsLabel";
            this.repetitionsLabel.Text = "Repetitions for today:";
            // 
            // repetitionsValueLabel
            // 
            this.repetitionsValueLabel.Location = new System.Drawing.Point(160, 106);
            this.repetitionsValueLabel.Name = "repetitionsValueLabel";
            this.repetitionsValueLabel.Text = "0";
            // 
            // learnedLabel
            // 
            this.learnedLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(207, 93, 96);
            this.learnedLabel.Location = new System.Drawing.Point(12, 126);
            this.learnedLabel.Name = "learnedLabel";
            this.learnedLabel.Text = "Learned exercises:";
            // 
            // learnedValueLabel
            // 
            this.learnedValueLabel.Location = new System.Drawing.Point(160, 126);
            this.learnedValueLabel.Name = "learnedValueLabel";
            this.learnedValueLabel.Text = "0";
            // 
            // toLearnLabel
            // 
            this.toLearnLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(207, 157, 78);
            this.toLearnLabel.Location = new System.Drawing.Point(12, 146);
            this.toLearnLabel.Name = "toLearnLabel";
            this.toLearnLabel.Text = "Exercises to learn:";
            // 
            // toLearnValueLabel
            // 
            this.toLearnValueLabel.Location = new System.Drawing.Point(160, 146);
            this.toLearnValueLabel.Name = "toLearnValueLabel";
            this.toLearnValueLabel.Text = "0";
            // 
            // inLearningLabel
            // 
            this.inLearningLabel.Location = new System.Drawing.Point(12, 166);
            this.inLearningLabel.Name = "inLearningLabel";
            this.inLearningLabel.Text = "Exercises in learning:";
            // 
            // inLearningValueLabel
            // 
            this.inLearningValueLabel.Location = new System.Drawing.Point(160, 166);
            this.inLearningValueLabel.Name = "inLearningValueLabel";
            this.inLearningValueLabel.Text = "0";
            // 
            // repetitionsDoneLabel
            // 
            this.repetitionsDoneLabel.Location = new System.Drawing.Point(12, 196);
            this.repetitionsDoneLabel.Name = "repetitionsDoneLabel";
            this.repetitionsDoneLabel.Text = "Repetitions done:";
            // 
            // repetitionsDoneValueLabel
            // 
            this.repetitionsDoneValueLabel.Location = new System.Drawing.Point(160, 196);
            this.repetitionsDoneValueLabel.Name = "repetitionsDoneValueLabel";
            this.repetitionsDoneValueLabel.Text = "0";
            // 
            // pieDiagram
            // 
            this.pieDiagram.Location = new System.Drawing.Point(230, 36);
            this.pieDiagram.Name = "pieDiagram";
            this.pieDiagram.Size = new System.Drawing.Size(250, 250);
            this.pieDiagram.TabIndex = 1;
            this.pieDiagram.TabStop = false;
            // 
            // StatisticsGeneralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.pieDiagram);
            this.Controls.Add(this.repetitionsDoneValueLabel);
            this.Controls.Add(this.repetitionsDoneLabel);
            this.Controls.Add(this.inLearningValueLabel);
            this.Controls.Add(this.inLearningLabel);
            this.Controls.Add(this.toLearnValueLabel);
            this.Controls.Add(this.toLearnLabel);
            this.Controls.Add(this.learnedValueLabel);
            this.Controls.Add(this.learnedLabel);
            this.Controls.Add(this.repetitionsValueLabel);
            this.Controls.Add(this.repetitionsLabel);
            this.Controls.Add(this.presentationsValueLabel);
            this.Controls.Add(this.presentationsLabel);
            this.Controls.Add(this.exercisesValueLabel);
            this.Controls.Add(this.exercisesLabel);
            this.Controls.Add(this.coursesValueLabel);
            this.Controls.Add(this.coursesLabel);
            this.Controls.Add(this.infoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "StatisticsGeneralForm";
            this.ShowInTaskbar = false;
            this.Text = "General";
            ((System.ComponentModel.ISupportInitialize)(this.pieDiagram)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label infoLabel;
        private DevExpress.XtraEditors.LabelControl coursesLabel;
        private DevExpress.XtraEditors.LabelControl coursesValueLabel;
        private DevExpress.XtraEditors.LabelControl exercisesLabel;
        private DevExpress.XtraEditors.LabelControl exercisesValueLabel;
        private DevExpress.XtraEditors.LabelControl presentationsLabel;
        private DevExpress.XtraEditors.LabelControl presentationsValueLabel;
        private DevExpress.XtraEditors.LabelControl repetitionsLabel;
        private DevExpress.XtraEditors.LabelControl repetitionsValueLabel;
        private DevExpress.XtraEditors.LabelControl learnedLabel;
        private DevExpress.XtraEditors.LabelControl learnedValueLabel;
        private DevExpress.XtraEditors.LabelControl toLearnLabel;
        private DevExpress.XtraEditors.LabelControl toLearnValueLabel;
        private DevExpress.XtraEditors.LabelControl inLearningLabel;
        private DevExpress.XtraEditors.LabelControl inLearningValueLabel;
        private DevExpress.XtraEditors.LabelControl repetitionsDoneLabel;
        private DevExpress.XtraEditors.LabelControl repetitionsDoneValueLabel;
        private PieDiagram pieDiagram;
    }
}
