namespace MyApplication
{
    partial class HistoryForm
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
            this.historyListView = new System.Windows.Forms.ListView();
            this.timeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.courseColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.exerciseColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.markColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.previewButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // historyListView
            // 
            this.historyListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.historyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.timeColumnHeader,
            this.courseColumnHeader,
            this.exerciseColumnHeader,
            this.markColumnHeader});
            this.historyListView.FullRowSelect = true;
            this.historyListView.HideSelection = false;
            this.historyListView.Location = new System.Drawing.Point(12, 12);
            this.historyListView.MultiSelect = false;
            this.historyListView.Name = "historyListView";
            this.historyListView.Size = new System.Drawing.Size(520, 300);
            this.historyListView.TabIndex = 0;
            this.historyListView.View = System.Windows.Forms.View.Details;
            this.historyListView.DoubleClick += new System.EventHandler(this.previewButton_Click);
            // 
            // column headers
            // 
            this.timeColumnHeader.Text = "Time";
            this.timeColumnHeader.Width = 80;
            this.courseColumnHeader.Text = "Course";
            this.courseColumnHeader.Width = 140;
            this.exerciseColumnHeader.Text = "Exercise";
            this.exerciseColumnHeader.Width = 200;
            this.markColumnHeader.Text = "Mark";
            this.markColumnHeader.Width = 80;
            // 
            // previewButton
            // 
            this.previewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.previewButton.Image = global::MyApplication.Properties.Resources.viewmag;
            this.previewButton.Location = new System.Drawing.Point(12, 320);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(90, 30);
            this.previewButton.TabIndex = 1;
            this.previewButton.Text = "Preview";
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(467, 320);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(65, 30);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "Ok";
            // 
            // HistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(544, 360);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.historyListView);
            this.MinimizeBox = false;
            this.Name = "HistoryForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "History";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView historyListView;
        private System.Windows.Forms.ColumnHeader timeColumnHeader;
        private System.Windows.Forms.ColumnHeader courseColumnHeader;
        private System.Windows.Forms.ColumnHeader exerciseColumnHeader;
        private System.Windows.Forms.ColumnHeader markColumnHeader;
        private DevExpress.XtraEditors.SimpleButton previewButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
    }
}
