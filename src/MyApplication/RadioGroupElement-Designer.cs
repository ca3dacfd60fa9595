/*
 * Builds the element as one FlowLayoutPanel that fills the control and stacks options top to
 * bottom. A ToolTipController, whose BeforeShow handler supplies the hint, is attached to it.
 * Dispose releases the components container that owns that controller.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
namespace MyApplication
{
    partial class RadioGroupElement
    {


        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private IContainer components;

        /// <summary> 
        /// Wyczy wszystkie uywane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeli zarzdzane zasoby powinny zosta zlikwidowane; Faszwy w przypadku przeciwnym.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Kod generowany przez Projektanta skadnikw

        /// <summary> 
        /// Wymagana metoda obsugi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(97, 52);
            toolTipItem1.Text = "-";
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTipController.SetSuperTip(this.flowLayoutPanel, superToolTip1);
            this.flowLayoutPanel.TabIndex = 0;
            
            // 
            // toolTipController
            // 

            this.toolTipController.BeforeShow += toolTipController_BeforeShow;
            
            // 
            // RadioGroupElement
            // 
            this.Appearance.BackColor = System.Drawing.Color.Silver;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel);

            this.LookAndFeel.SkinName = "iMaginary";
            
            this.LookAndFeel.UseDefaultLookAndFeel = false;//i nie bierze z innej kontrolki
            this.Name = "RadioGroupElement";
            this.Size = new System.Drawing.Size(97, 52);
            this.toolTipController.SetSuperTip(this, null);
            this.ResumeLayout(false);

        }
        #endregion



        /// <summary>
        /// Both are internal so that RadioGroupElementProperities can fill the panel and assign the
        /// controller to each option.
        /// </summary>
        internal FlowLayoutPanel flowLayoutPanel;
        internal ToolTipController toolTipController;

    }
}
