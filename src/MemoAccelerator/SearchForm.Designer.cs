namespace MyApplication
{
    partial class SearchForm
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
            this.searchLabel = new DevExpress.XtraEditors.LabelControl();
            this.searchTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.onlyCourseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.resultsListView = new System.Windows.Forms.ListView();
            this.exerciseColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.courseColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.countLabel = new DevExpress.XtraEditors.LabelControl();
            this.previewButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlyCourseCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // searchLabel
            // 
            this.searchLabel.Location = new System.Drawing.Point(12, 15);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Text = "Exercise name:";
            // 
            // searchTextEdit
            // 
            this.searchTextEdit.Location = new System.Drawing.Point(95, 12);
            this.searchTextEdit.Name = "searchTextEdit";
            this.searchTextEdit.Size = new System.Drawing.Size(300, 20);
            this.searchTextEdit.TabIndex = 0;
            // 
            // searchButton
            // 
            this.searchButton.Image = global::MyApplication.Properties.Resources.find;
            this.searchButton.Location = new System.Drawing.Point(401, 8);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(81, 28);
            this.searchButton.TabIndex = 1;
            this.searchButton.Text = "Search";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // onlyCourseCheckEdit
            // 
            this.onlyCourseCheckEdit.Location = new System.Drawing.Point(93, 38);
            this.onlyCourseCheckEdit.Name = "onlyCourseCheckEdit";
            this.onlyCourseCheckEdit.Properties.Caption = "Only in the selected course";
            this.onlyCourseCheckEdit.Size = new System.Drawing.Size(300, 18);
            this.onlyCourseCheckEdit.TabIndex = 2;
            // 
            // resultsListView
            // 
            this.resultsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.exerciseColumnHeader,
            this.courseColumnHeader});
            this.resultsListView.FullRowSelect = true;
            this.resultsListView.HideSelection = false;
            this.resultsListView.Location = new System.Drawing.Point(12, 64);
            this.resultsListView.MultiSelect = false;
            this.resultsListView.Name = "resultsListView";
            this.resultsListView.Size = new System.Drawing.Size(470, 250);
            this.resultsListView.TabIndex = 3;
            this.resultsListView.View = System.Windows.Forms.View.Details;
            this.resultsListView.DoubleClick += new System.EventHandler(this.resultsListView_DoubleClick);
            // 
            // column headers
            // 
            this.exerciseColumnHeader.Text = "Exercise";
            this.exerciseColumnHeader.Width = 270;
            this.courseColumnHeader.Text = "Course";
            this.courseColumnHeader.Width = 170;
            // 
            // countLabel
            // 
            this.countLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.countLabel.Location = new System.Drawing.Point(110, 330);
            this.countLabel.Name = "countLabel";
            this.countLabel.Text = "";
            // 
            // previewButton
            // 
            this.previewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.previewButton.Image = global::MyApplication.Properties.Resources.viewmag;
            this.previewButton.Location = new System.Drawing.Point(12, 322);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(90, 30);
            this.previewButton.TabIndex = 4;
            this.previewButton.Text = "Preview";
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
            this.okButton.Location = new System.Drawing.Point(322, 322);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(77, 30);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "Go to";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
            this.cancelButton.Location = new System.Drawing.Point(405, 322);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(77, 30);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Close";
            // 
            // SearchForm
            // 
            this.AcceptButton = this.searchButton;
            this.CancelButton = this.cancelButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 362);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.countLabel);
            this.Controls.Add(this.resultsListView);
            this.Controls.Add(this.onlyCourseCheckEdit);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.searchTextEdit);
            this.Controls.Add(this.searchLabel);
            this.MinimizeBox = false;
            this.Name = "SearchForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search exercises";
            ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlyCourseCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl searchLabel;
        private DevExpress.XtraEditors.TextEdit searchTextEdit;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraEditors.CheckEdit onlyCourseCheckEdit;
        private System.Windows.Forms.ListView resultsListView;
        private System.Windows.Forms.ColumnHeader exerciseColumnHeader;
        private System.Windows.Forms.ColumnHeader courseColumnHeader;
        private DevExpress.XtraEditors.LabelControl countLabel;
        private DevExpress.XtraEditors.SimpleButton previewButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
    }
}
