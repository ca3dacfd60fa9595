/*
 * Edits the option list of a radio group element. In the checked list, the checked item marks the
 * correct option, and the form also holds a hint text and two visibility check boxes. The fields
 * are internal, so the caller fills these controls before showing the form and reads them back
 * afterwards. Add and Edit collect each option through EditCheckBoxItemForm, and they clear other
 * items' checks before checking one. Dragging and the up/down buttons reorder items by inserting a
 * fresh copy of the moved item and then removing the original by reference.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
namespace MyApplication
{
	public class RadioGroupElementForm : DevExpress.XtraEditors.XtraForm
	{
		#region VARIABLES
		/// <summary>
		/// Owns the tooltip controller created in InitializeComponent, and Dispose releases it
		/// through this container.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PanelControl panelControl1;
		private SimpleButton cancelButton;
		private SimpleButton okButton;
		internal CheckedListBoxControl checkedListBoxControl;
		private SimpleButton btnEdit;
		private SimpleButton btnAdd;
		private SimpleButton btnDelete;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label3;
		internal TextEdit hintText;
		internal CheckEdit queryModeCheckEdit;
		internal CheckEdit answerModeCheckEdit;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;
		/// <summary>
		/// Client-coordinate point of the last mouse-down on a list item. Point.Empty means no drag
		/// is armed.
		/// </summary>
		Point p = Point.Empty;
		private ButtonEdit optionUpButton;
		private ButtonEdit optionDownButton;
		#endregion

		public RadioGroupElementForm()
		{
			InitializeComponent();
		}

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Besides layout, this wires every handler below. OK and Cancel close the dialog through
		/// their DialogResult values, and AllowDrop on the list enables drag reordering.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadioGroupElementForm));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.checkedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.hintText = new DevExpress.XtraEditors.TextEdit();
			this.queryModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.answerModeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
			this.label1 = new System.Windows.Forms.Label();
			this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
			this.optionUpButton = new DevExpress.XtraEditors.ButtonEdit();
			this.optionDownButton = new DevExpress.XtraEditors.ButtonEdit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hintText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.queryModeCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.answerModeCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optionUpButton.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optionDownButton.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.cancelButton);
			this.panelControl1.Controls.Add(this.okButton);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 253);
			this.panelControl1.LookAndFeel.SkinName = "Money Twins";
			this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(409, 38);
			this.panelControl1.TabIndex = 11;
			// 
			// cancelButton
			// 
			this.cancelButton.AllowFocus = false;
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Image = global::MyApplication.Properties.Resources.cancel1;
			this.cancelButton.Location = new System.Drawing.Point(245, 4);
			this.cancelButton.LookAndFeel.SkinName = "iMaginary";
			this.cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(77, 28);
			this.cancelButton.TabIndex = 5;
			this.cancelButton.Text = "Cancel";
			// 
			// okButton
			// 
			this.okButton.AllowFocus = false;
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Image = global::MyApplication.Properties.Resources.ok1;
			this.okButton.Location = new System.Drawing.Point(338, 4);
			this.okButton.LookAndFeel.SkinName = "iMaginary";
			this.okButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(65, 28);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "Ok";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// checkedListBoxControl
			// 
			this.checkedListBoxControl.AllowDrop = true;
			this.checkedListBoxControl.Location = new System.Drawing.Point(12, 25);
			this.checkedListBoxControl.LookAndFeel.SkinName = "iMaginary";
			this.checkedListBoxControl.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkedListBoxControl.Name = "checkedListBoxControl";
			this.checkedListBoxControl.Size = new System.Drawing.Size(391, 95);
			this.checkedListBoxControl.TabIndex = 12;
			this.checkedListBoxControl.ToolTip = "Displayed options. In this element only one option may be correct.";
			this.checkedListBoxControl.DragOver += new System.Windows.Forms.DragEventHandler(this.checkedListBoxControl_DragOver);
			this.checkedListBoxControl.DoubleClick += new System.EventHandler(this.checkedListBoxControl_DoubleClick);
			this.checkedListBoxControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.checkedListBoxControl_DragDrop);
			this.checkedListBoxControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.checkedListBoxControl_MouseMove);
			this.checkedListBoxControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedListBoxControl_MouseDown);
			this.checkedListBoxControl.SelectedValueChanged += new System.EventHandler(this.checkedListBoxControl_SelectedValueChanged);
			this.checkedListBoxControl.ItemChecking += new DevExpress.XtraEditors.Controls.ItemCheckingEventHandler(this.checkedListBoxControl_ItemChecking);
			this.checkedListBoxControl.Click += new System.EventHandler(this.checkedListBoxControl_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Navy;
			this.panel2.Location = new System.Drawing.Point(9, 169);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(392, 1);
			this.panel2.TabIndex = 45;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 225);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 13);
			this.label3.TabIndex = 44;
			this.label3.Text = "Hint:";
			this.label3.Click += new System.EventHandler(this.label3_Click);
			// 
			// hintText
			// 
			this.hintText.EditValue = "";
			this.hintText.Location = new System.Drawing.Point(48, 222);
			this.hintText.Name = "hintText";
			this.hintText.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.hintText.Properties.Appearance.Options.UseBackColor = true;
			this.hintText.Size = new System.Drawing.Size(355, 20);
			this.hintText.TabIndex = 43;
			this.hintText.ToolTip = "The hint displayed when the mouse hovers over the Radio Group Element.";
			// 
			// queryModeCheckEdit
			// 
			this.queryModeCheckEdit.Location = new System.Drawing.Point(47, 175);
			this.queryModeCheckEdit.Name = "queryModeCheckEdit";
			this.queryModeCheckEdit.Properties.Caption = "in Query Mode";
			this.queryModeCheckEdit.Size = new System.Drawing.Size(122, 18);
			this.queryModeCheckEdit.TabIndex = 42;
			this.queryModeCheckEdit.ToolTip = "Determines whether the Radio Group Element is visible or hidden in Query Mode ( duri" +
    "ng learning session ).";
			// 
			// answerModeCheckEdit
			// 
			this.answerModeCheckEdit.Location = new System.Drawing.Point(47, 198);
			this.answerModeCheckEdit.Name = "answerModeCheckEdit";
			this.answerModeCheckEdit.Properties.Caption = "in Answer Mode";
			this.answerModeCheckEdit.Size = new System.Drawing.Size(122, 18);
			this.answerModeCheckEdit.TabIndex = 41;
			this.answerModeCheckEdit.ToolTip = "Determines whether the Radio Group Element is visible or hidden in Answer Mode ( dur" +
    "ing learning session ).";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 177);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(37, 13);
			this.label2.TabIndex = 40;
			this.label2.Text = "Show:";
			// 
			// btnEdit
			// 
			this.btnEdit.AllowFocus = false;
			this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnEdit.Image = global::MyApplication.Properties.Resources.edit1;
			this.btnEdit.Location = new System.Drawing.Point(260, 131);
			this.btnEdit.LookAndFeel.SkinName = "iMaginary";
			this.btnEdit.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(67, 30);
			this.btnEdit.TabIndex = 37;
			this.btnEdit.Text = "Edit";
			this.btnEdit.ToolTip = "Edit selected option.";
			this.btnEdit.DoubleClick += new System.EventHandler(this.btnEdit_DoubleClick);
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.AllowFocus = false;
			this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnAdd.Image = global::MyApplication.Properties.Resources.edit_add1;
			this.btnAdd.Location = new System.Drawing.Point(333, 131);
			this.btnAdd.LookAndFeel.SkinName = "iMaginary";
			this.btnAdd.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(70, 30);
			this.btnAdd.TabIndex = 36;
			this.btnAdd.Text = "Add";
			this.btnAdd.ToolTip = "Add a new option.";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.AllowFocus = false;
			this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnDelete.Image = global::MyApplication.Properties.Resources.edit_remove1;
			this.btnDelete.Location = new System.Drawing.Point(12, 131);
			this.btnDelete.LookAndFeel.SkinName = "iMaginary";
			this.btnDelete.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(67, 30);
			this.btnDelete.TabIndex = 35;
			this.btnDelete.Text = "Delete";
			this.btnDelete.ToolTip = "Delete selected option.";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 13);
			this.label1.TabIndex = 46;
			this.label1.Text = "Displayed options:";
			// 
			// defaultToolTipController
			// 
			this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
			// 
			// optionUpButton
			// 
			this.optionUpButton.Location = new System.Drawing.Point(361, 4);
			this.optionUpButton.Name = "optionUpButton";
			this.optionUpButton.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.optionUpButton.Properties.Appearance.Options.UseBackColor = true;
			this.optionUpButton.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.optionUpButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.optionUpButton.Properties.LookAndFeel.SkinName = "Money Twins";
			this.optionUpButton.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.optionUpButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.optionUpButton.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit3_Properties_ButtonClick);
			this.optionUpButton.Size = new System.Drawing.Size(18, 18);
			this.optionUpButton.TabIndex = 66;
			this.optionUpButton.TabStop = false;
			this.optionUpButton.ToolTip = "Change selected option order";
			// 
			// optionDownButton
			// 
			this.optionDownButton.Location = new System.Drawing.Point(385, 4);
			this.optionDownButton.Name = "optionDownButton";
			this.optionDownButton.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.optionDownButton.Properties.Appearance.Options.UseBackColor = true;
			this.optionDownButton.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.optionDownButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.optionDownButton.Properties.LookAndFeel.SkinName = "Money Twins";
			this.optionDownButton.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.optionDownButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.optionDownButton.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit4_Properties_ButtonClick);
			this.optionDownButton.Properties.Click += new System.EventHandler(this.rightAnswerDownButton_Properties_Click);
			this.optionDownButton.Size = new System.Drawing.Size(18, 18);
			this.optionDownButton.TabIndex = 65;
			this.optionDownButton.TabStop = false;
			this.optionDownButton.ToolTip = "Change selected option order";
			// 
			// RadioGroupElementForm
			// 
			this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(409, 291);
			this.Controls.Add(this.optionUpButton);
			this.Controls.Add(this.optionDownButton);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.hintText);
			this.Controls.Add(this.queryModeCheckEdit);
			this.Controls.Add(this.answerModeCheckEdit);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.checkedListBoxControl);
			this.Controls.Add(this.panelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.LookAndFeel.SkinName = "iMaginary";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RadioGroupElementForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit Radio Group Element";
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.RadioGroupElementForm_HelpRequested);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hintText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.queryModeCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.answerModeCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optionUpButton.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optionDownButton.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region METHODS
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if (checkedListBoxControl.SelectedItem != null)
			{
				// Removal happens only on an explicit Yes. Any other answer leaves the list
				// unchanged.
				if (XtraMessageBox.Show("Do you really want to remove selected item ?", "MemoAccelerator", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
				checkedListBoxControl.Items.Remove(checkedListBoxControl.SelectedItem);
			}
			else XtraMessageBox.Show("Select an item !");
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			if (checkedListBoxControl.SelectedItem != null)
			{
				EditCheckBoxItemForm f = new EditCheckBoxItemForm();
				// The current value and check state seed the dialog, so the user edits the
				// existing option rather than starting blank.
				string val = (string)((DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem).Value;
				bool answerIsCorrect = false;
				if (((DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem).CheckState == CheckState.Checked) answerIsCorrect = true;

				f.init(EditCheckBoxItemKind.RadioButton, answerIsCorrect, val);
				if (f.ShowDialog() == DialogResult.OK)
				{
					((DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem).Value = f.Value;
					// A correct answer clears every item before checking this one, so the edited
					// option becomes the single checked item.
					if (f.AnswerIsCorrect == true)
					{
						foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem fci in checkedListBoxControl.Items) fci.CheckState = CheckState.Unchecked;
						((DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem).CheckState = CheckState.Checked;
					}
					else ((DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem).CheckState = CheckState.Unchecked;
				}
			}
			else XtraMessageBox.Show("Select an item !");
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			EditCheckBoxItemForm f = new EditCheckBoxItemForm();
			// New options start empty and not correct.
			f.init(EditCheckBoxItemKind.RadioButton, false, "");
			if (f.ShowDialog() == DialogResult.OK)
			{
				// Other checks are cleared before the new item is added, so a correct new option
				// does not sit beside an older checked one.
				if (f.AnswerIsCorrect == true) foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem fci in checkedListBoxControl.Items) fci.CheckState = CheckState.Unchecked;
				int index = checkedListBoxControl.Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(f.Value, f.AnswerIsCorrect));
				// Items.Add returns the new item's position, which is used to select the new item.
				checkedListBoxControl.SelectedIndex = index;
			}
		}

		private void checkedListBoxControl_SelectedValueChanged(object sender, System.EventArgs e)
		{
		}

		private void checkedListBoxControl_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
		{
			// Copying OldValue back cancels every user click on a check box, so check state
			// changes only through the Add and Edit dialogs.
			e.NewValue = e.OldValue;
		}
		private void label3_Click(object sender, System.EventArgs e)
		{

		}

		private void checkedListBoxControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//// Record the old point before the drag action starts.
			p = new Point(e.X, e.Y);
			// Get the index of the item that is clicked.
			int i = checkedListBoxControl.IndexFromPoint(p);
			// IndexFromPoint gives -1 when the press is not on an item, and resetting p then keeps
			// MouseMove from starting a drag.
			if (i == -1)
			{
				p = Point.Empty;
			}
		}

		private void checkedListBoxControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A drag begins only with the left button held, p armed, and a movement of more than 5
			// pixels on either axis. For example, from p=(10,10), moving to (13,16) gives dy=6 and
			// starts the drag.
			if (e.Button == MouseButtons.Left && p != Point.Empty)
				if (Math.Abs(e.X - p.X) > 5 || Math.Abs(e.Y - p.Y) > 5)
				{
					// Make the mouse cursor show the 'move' icon.
					checkedListBoxControl.DoDragDrop(sender, DragDropEffects.Move);
				}
		}

		private void checkedListBoxControl_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Marking every drag as Move is what allows DragDrop to fire on this list.
			e.Effect = DragDropEffects.Move;
		}

		private void checkedListBoxControl_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			p = new Point(e.X, e.Y);
			// Drop coordinates arrive in screen space and must be converted before hit-testing.
			p = checkedListBoxControl.PointToClient(p);
			// Obtain the index of the item being dragged, obtain the point, convert the
			// value to a client value because the drag/drop events provide the point
			// as a screen value.
			int i = checkedListBoxControl.IndexFromPoint(p);
			int j = checkedListBoxControl.SelectedIndex;
			if ((i > -1) && (j > -1))
			{
				DevExpress.XtraEditors.Controls.CheckedListBoxItem item = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem).Value, ((DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem).CheckState);
				// The copy is inserted at the target index before the original is removed. With
				// A,B,C, dragging A (j=0) onto C (i=2) gives A,B,A',C and then B,A',C. Dragging C
				// onto A gives C,A,B.
				DevExpress.XtraEditors.Controls.CheckedListBoxItem moving = checkedListBoxControl.Items[checkedListBoxControl.SelectedIndex];
				// Insert a copy of the object being dragged into the list at
				// its new point, remove the old value, and then reassign
				// the select value to the list box.
				checkedListBoxControl.Items.Insert(i, item);
				checkedListBoxControl.Items.Remove(moving);
				checkedListBoxControl.SelectedItem = item;
			}
		}

		private void btnEdit_DoubleClick(object sender, System.EventArgs e)
		{

		}

		private void checkedListBoxControl_Click(object sender, System.EventArgs e)
		{
		}

		private void checkedListBoxControl_DoubleClick(object sender, EventArgs e)
		{
			// Passing null arguments works because btnEdit_Click ignores sender and e.
			if (checkedListBoxControl.SelectedItem != null) btnEdit_Click(null, null);
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
		}

		private void buttonEdit3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (checkedListBoxControl.SelectedValue != null)
			{
				int selectedIndex = checkedListBoxControl.SelectedIndex;
				DevExpress.XtraEditors.Controls.CheckedListBoxItem item = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem;

				// The first item cannot move up. With A,B,C and B selected, inserting B' at 0
				// gives B',A,B,C, removing B gives B',A,C, and index 0 is selected.
				if (selectedIndex > 0)
				{
					DevExpress.XtraEditors.Controls.CheckedListBoxItem item1 = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem).Value, ((DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem).CheckState);
					checkedListBoxControl.Items.Insert(selectedIndex - 1, item1);
					checkedListBoxControl.Items.Remove(item);
					checkedListBoxControl.SelectedIndex = (selectedIndex - 1);
				}
			}
		}

		private void buttonEdit4_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{

		}

		/// <summary>
		/// This handler is attached to the down button's Properties.Click rather than ButtonClick.
		/// </summary>
		private void rightAnswerDownButton_Properties_Click(object sender, EventArgs e)
		{
			if (checkedListBoxControl.SelectedValue != null)
			{
				int selectedIndex = checkedListBoxControl.SelectedIndex;
				DevExpress.XtraEditors.Controls.CheckedListBoxItem item = (DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem;

				if (selectedIndex < checkedListBoxControl.Items.Count - 1)
				{
					DevExpress.XtraEditors.Controls.CheckedListBoxItem item1 = new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem).Value, ((DevExpress.XtraEditors.Controls.CheckedListBoxItem)checkedListBoxControl.SelectedItem).CheckState);
					// The insertion goes two slots ahead because the original still occupies its
					// slot. With A,B,C and A selected, inserting A' at 2 gives A,B,A',C, removing
					// A gives B,A',C, and index 1 is selected. For the second-to-last item,
					// index+2 equals Count, so the copy is appended.
					checkedListBoxControl.Items.Insert(selectedIndex + 2, item1);
					checkedListBoxControl.Items.Remove(item);
					checkedListBoxControl.SelectedIndex = (selectedIndex + 1);
				}
			}
		}
		/// <summary>
		/// Pressing F1 on the form opens the help topic for radio group elements.
		/// </summary>
		private void RadioGroupElementForm_HelpRequested(object sender, HelpEventArgs hlpevent)
		{ 
				MyUtilities.showHelp("elementradiogroup");
		}

		#endregion
	}
}
