namespace MyApplication
{
    partial class UnderlineElement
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.errorPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // toolTipController
            // 
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow_1);
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(200, 18);
            toolTipItem1.Text = "-";
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTipController.SetSuperTip(this.flowLayoutPanel, superToolTip1);
            this.flowLayoutPanel.TabIndex = 1;
            // 
            // errorPanel
            // 
            this.errorPanel.BackColor = System.Drawing.Color.Red;
            this.errorPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.errorPanel.Location = new System.Drawing.Point(0, 16);
            this.errorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.errorPanel.Name = "errorPanel";
            this.errorPanel.Size = new System.Drawing.Size(200, 2);
            this.toolTipController.SetSuperTip(this.errorPanel, null);
            this.errorPanel.TabIndex = 7;
            this.errorPanel.Visible = false;
            // 
            // UnderlineElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.errorPanel);
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "UnderlineElement";
            this.Size = new System.Drawing.Size(200, 18);
            this.toolTipController.SetSuperTip(this, null);
            this.ResumeLayout(false);

        }

        #endregion

        internal DevExpress.Utils.ToolTipController toolTipController;
        internal System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.Panel errorPanel;
    }
}
