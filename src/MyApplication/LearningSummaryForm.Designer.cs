namespace MyApplication
{
    partial class LearningSummaryForm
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
            this.timeLabel = new DevExpress.XtraEditors.LabelControl();
            this.timeValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.answersLabel = new DevExpress.XtraEditors.LabelControl();
            this.answersValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.exercisesLabel = new DevExpress.XtraEditors.LabelControl();
            this.exercisesValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.marksListView = new System.Windows.Forms.ListView();
            this.markColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.answersColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.firstAnswersColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // timeLabel
            // 
            this.timeLabel.Location = new System.Drawing.Point(12, 12);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Text = "Learning time:";
            // 
            // timeValueLabel
            // 
            this.timeValueLabel.Location = new System.Drawing.Point(170, 12);
            this.timeValueLabel.Name = "timeValueLabel";
            this.timeValueLabel.Text = "-";
            // 
            // answersLabel
            // 
            this.answersLabel.Location = new System.Drawing.Point(12, 32);
            this.answersLabel.Name = "answersLabel";
            this.answersLabel.Text = "Answers:";
            // 
            // answersValueLabel
            // 
            this.answersValueLabel.Location = new System.Drawing.Point(170, 32);
            this.answersValueLabel.Name = "answersValueLabel";
            this.answersValueLabel.Text = "-";
            // 
            // exercisesLabel
            // 
            this.exercisesLabel.Location = new System.Drawing.Point(12, 52);
            this.exercisesLabel.Name = "exercisesLabel";
            this.exercisesLabel.Text = "Answered exercises:";
            // 
            // exercisesValueLabel
            // 
            this.exercisesValueLabel.Location = new System.Drawing.Point(170, 52);
            this.exercisesValueLabel.Name = "exercisesValueLabel";
            this.exercisesValueLabel.Text = "-";
            // 
            // marksListView
            // 
            this.marksListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.markColumnHeader,
            this.answersColumnHeader,
            this.firstAnswersColumnHeader});
            this.marksListView.FullRowSelect = true;
            this.marksListView.Location = new System.Drawing.Point(12, 78);
            this.marksListView.Name = "marksListView";
            this.marksListView.Size = new System.Drawing.Size(300, 125);
            this.marksListView.TabIndex = 0;
            this.marksListView.View = System.Windows.Forms.View.Details;
            // 
            // column headers
            // 
            this.markColumnHeader.Text = "Mark";
            this.markColumnHeader.Width = 100;
            this.answersColumnHeader.Text = "Answers";
            this.answersColumnHeader.Width = 90;
            this.firstAnswersColumnHeader.Text = "First answers";
            this.firstAnswersColumnHeader.Width = 90;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(247, 212);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 30);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Ok";
            // 
            // LearningSummaryForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 252);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.marksListView);
            this.Controls.Add(this.exercisesValueLabel);
            this.Controls.Add(this.exercisesLabel);
            this.Controls.Add(this.answersValueLabel);
            this.Controls.Add(this.answersLabel);
            this.Controls.Add(this.timeValueLabel);
            this.Controls.Add(this.timeLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LearningSummaryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Learning summary";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl timeLabel;
        private DevExpress.XtraEditors.LabelControl timeValueLabel;
        private DevExpress.XtraEditors.LabelControl answersLabel;
        private DevExpress.XtraEditors.LabelControl answersValueLabel;
        private DevExpress.XtraEditors.LabelControl exercisesLabel;
        private DevExpress.XtraEditors.LabelControl exercisesValueLabel;
        private System.Windows.Forms.ListView marksListView;
        private System.Windows.Forms.ColumnHeader markColumnHeader;
        private System.Windows.Forms.ColumnHeader answersColumnHeader;
        private System.Windows.Forms.ColumnHeader firstAnswersColumnHeader;
        private DevExpress.XtraEditors.SimpleButton okButton;
    }
}
