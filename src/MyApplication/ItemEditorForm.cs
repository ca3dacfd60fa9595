/*
 * Lays out exercise screens in a DevExpress form. The user picks an element type in the toolbox
 * and clicks inside the workspace to create it there. The element can then be selected, nudged,
 * restyled, stacked, deleted and edited through a property grid. Selection works in both
 * directions: clicking an element calls selectElement, which syncs the element combo box and the
 * grid, while choosing in the combo box selects the element through the manipulator. Templates
 * live in the PSTEMPLATES table, and their elements are saved and redisplayed by
 * DisplayExerciseClass under the negated template id. Callers run Init after construction to pick
 * full editor, template editor or preview, and activateMode switches elements between editing and
 * the query or answer preview.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System.Data.Common;
using System.Collections.Generic;


namespace MyApplication
{
	public class ItemEditorForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Draws the selection frame and tracks the selected element; it calls refreshPropertyGrid
		/// back after it changes an element, and getSelectedElement is the only source of
		/// "selected" for the toolbar actions.
		/// </summary>
		private DynamicEditor.ManipulatingClass manipulator;

		/// <summary>
		/// The exercise-level object shown in the property grid whenever no element is selected;
		/// loadTemplate fills it and the save-as-template insert reads it.
		/// </summary>
		internal BackgroundWindow backgroundWindow;


		/// <summary>
		/// Set by selectElement just before it changes the combo box from code, so that the next
		/// availableElementsComboBox_SelectedIndexChanged treats that change as programmatic,
		/// clears the flag and returns.
		/// </summary>
		private bool comboBoxIsBlocked;

		/// <summary>
		/// Running name counters per element type, indexed by getTypeNumer() - 1, so type numbers 1
		/// to 11 are the valid range; they only ever grow, so names keep counting up across
		/// deletions.
		/// </summary>
		private int[] numerationTab = new int[11];

		/// <summary>
		/// True between choosing a toolbox entry other than the pointer and the next mouse down on
		/// the form; while it is true the form captures the mouse and workspace clicks do not clear
		/// the selection.
		/// </summary>
		private bool insertingMode;

		/// <summary>
		/// The mode last applied by activateMode; it decides whether the remembered selection is
		/// saved on leaving edit mode or restored on returning to it.
		/// </summary>
		private CurrentMode currentMode;

		/// <summary>
		/// The element that was selected when edit mode was left for a preview mode, so
		/// activateMode can reselect it on the way back.
		/// </summary>
		private Ichangable temporarySelectedItem;

		/// <summary>
		/// True only in the template editor, where btnOk_Click requires a non-empty template name.
		/// </summary>
		private bool templateMode;

		/// <summary>
		/// Snapshot of backgroundWindow.OnlyPresentation taken in Init; btnOk_Click compares it
		/// with the current value to detect a change made in the grid.
		/// </summary>
		private bool onlyPresentation;

		/// <summary>
		/// Container for the designer components; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private System.Windows.Forms.ToolStrip toolStrip;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		private System.Windows.Forms.PropertyGrid elementPropertyGrid;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolStrip templatesToolStrip;
		private System.Windows.Forms.ToolStripButton loadFromTemplateButton;
		private System.Windows.Forms.ToolStripComboBox selectTemplateComboBox;
		private System.Windows.Forms.ToolStripButton saveCurrentAsTemplateButton;
		private System.Windows.Forms.TableLayoutPanel tblWorkingWindow;
		private DevExpress.XtraEditors.PanelControl panelWorkingWindow;
		internal DevExpress.XtraEditors.XtraScrollableControl workSpaceScrollableControl;
		private DevExpress.XtraEditors.ImageListBoxControl elementsImageListBoxControl;
		private DevExpress.Utils.ToolTipController toolTipController;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.ComboBoxEdit availableElementsComboBox;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripButton editModeButton;
		private System.Windows.Forms.ToolStripButton queryPreviewModeButton;
		private System.Windows.Forms.ToolStripButton answerPreviewModeButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton bringToFrontButton;
		private System.Windows.Forms.ToolStripButton sendToBackButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton moveLeftButton;
		private System.Windows.Forms.ToolStripButton moveRightButton;
		private System.Windows.Forms.ToolStripButton moveDownButton;
		private System.Windows.Forms.ToolStripButton moveUpButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton deleteElementButton;
		private System.Windows.Forms.ToolStripButton manageTemplatesButton;
		private System.Windows.Forms.ToolStrip templateNameToolStrip;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		internal System.Windows.Forms.ToolStripTextBox templateNameTextBox;
		private System.Windows.Forms.ToolStripButton templatePreviewButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton copyElementButton;
		private System.Windows.Forms.ToolStripButton pasteElementButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton setDefaultStyle;
		internal DevExpress.Utils.DefaultToolTipController defaultToolTipController;
		private System.Windows.Forms.ToolStripDropDownButton setGridButton;
		private System.Windows.Forms.ToolStripButton snapToGridButton;
		private System.Windows.Forms.ToolStripMenuItem changeTheGridToolStripMenuItem;

		public ItemEditorForm()
		{
			
			// The designer controls must exist before anything below touches the workspace, the
			// list box or the combo box.
			this.InitializeComponent();
			
			// On screens whose maximized area is under 960 by 660 the form opens maximized,
			// because the designer size and MinimumSize of 680 by 480 would otherwise leave little
			// room.
			if (	SystemInformation.PrimaryMonitorMaximizedWindowSize.Width	< 960
				||	SystemInformation.PrimaryMonitorMaximizedWindowSize.Height	< 660	)
			{
				this.WindowState = FormWindowState.Maximized;
			}
			
			// The background window and the manipulator both work on the same workspace control
			// that holds every element.
			this.backgroundWindow   = new BackgroundWindow(this.workSpaceScrollableControl);
			
			this.manipulator        =	new DynamicEditor.ManipulatingClass(
				this.workSpaceScrollableControl,
				new DynamicEditor.AfterAction(this.refreshPropertyGrid)
			);
	
			// Index 0 is the "Pointer" entry, so the form starts out of inserting mode.
			this.elementsImageListBoxControl.SelectedIndex  =   0;
			// The combo box must be filled before selectElement(null), which selects its index 0,
			// the BackgroundWindow item.
			this.loadAvailableElementsToComboBox(null);
			this.selectElement(null);
			
			// Applies whatever mode currentMode holds by default, which sets the button states and
			// each element's click behaviour.
			this.activateMode(this.currentMode);
            // Stops any automatic playback left over from elsewhere before editing starts, the
            // same clean-up FormClosed does on the way out.
            ProgramParameters.playElementsAutomatically.Clear();
            if (ProgramParameters.myPlayer.CurrentPlayElement != null)
            {
                ProgramParameters.myPlayer.CurrentPlayElement.StopMe();   
            }
		}
		internal void Init(EditorMode editorMode)
        {
            // Read here rather than in the constructor, because the caller sets the background
            // window's OnlyPresentation between construction and Init.
            onlyPresentation = backgroundWindow.OnlyPresentation;
            // The size saved by ItemEditorForm_FormClosed is restored here, after the constructor
            // may already have maximized the form.
            this.Width = MyApplication.Properties.Settings.Default.EditorWidth;
            this.Height = MyApplication.Properties.Settings.Default.EditorHeight;
			if (editorMode == EditorMode.FullEditor)
			{
				this.Text	=   "Exercise Editor";
				this.templatesToolStrip.Visible	=	true;
				this.templateNameToolStrip.Visible	=	false;
				// Fills the template list and preselects the template last chosen, which
				// selectTemplateComboBox_SelectedIndexChanged stores in ProgramParameters.
				this.readTemplatesToComboBox(ProgramParameters.EditorFormTemplateDefaultId);
				this.templateMode	=	false;
			}
			if (editorMode == EditorMode.TemplateEdtior)
			{
				this.Text	=   "Template Editor";
				this.templatesToolStrip.Visible	=	false;
				this.templateNameToolStrip.Visible	=	true;
				this.templateMode	=	true;
				// Removes the designer's placeholder strings, which are not ComboItemString items
				// and would break the template actions.
				this.selectTemplateComboBox.Items.Clear();
			}
			if (editorMode == EditorMode.Preview)
			{
				this.Text	=   "Preview";
				this.editModeButton.Visible	=	false;
				this.templatesToolStrip.Visible	=	false;
				this.templateNameToolStrip.Visible	=	false;
				this.cancelButton.Visible	=	false;
				// Called with null arguments to switch straight to query preview; that also
				// disables every editing control through activateMode.
				this.queryPreviewModeButton_Click(null,null);
				this.templateMode	=	false;	
			}
		}
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
		/// it's becomes it''s.
		/// </summary>
		private static string quoteSqlValue(object value)
		{
			return Convert.ToString(value).Replace("'","''");
		}
		private void readTemplatesToComboBox(int templateId)
		{
			this.selectTemplateComboBox.Items.Clear();
			// Only the logged-in user's templates are listed, sorted by name.
			DbDataReader dataReader	=	MemoBase.GetDataReader("SELECT ID,TEMPLATENAME FROM PSTEMPLATES WHERE USERID='"+quoteSqlValue(ProgramParameters.LoggedUserId)+"' ORDER BY TEMPLATENAME");
			while (dataReader.Read())
			{
				ComboItemString comboItemString	=	new ComboItemString(0,"");
				comboItemString.Id	=	dataReader.GetInt32(dataReader.GetOrdinal("ID"));
				comboItemString.DisplayedName	=	dataReader.GetString(dataReader.GetOrdinal("TEMPLATENAME"));
				this.selectTemplateComboBox.Items.Add(comboItemString);
				// Selects the matching template while filling the list; when no row matches a
				// non-zero id, the list is left with no selection.
				if (comboItemString.Id	==	templateId)
				{
					this.selectTemplateComboBox.SelectedItem	=	comboItemString;
				}
			}
			// An id of 0 means no preference, so the first template is selected when any exist.
			if (templateId	==	0 && this.selectTemplateComboBox.Items.Count > 0)
			{
				this.selectTemplateComboBox.SelectedItem	=	this.selectTemplateComboBox.Items[0];	
			}
    		
		}
		/// <summary>
		/// Passed to the manipulator as its after-action callback, so the grid redraws values that
		/// change while an element is dragged or resized.
		/// </summary>
		private void refreshPropertyGrid()
		{
			this.elementPropertyGrid.Refresh();
		}
		private void checkButton1_CheckedChanged(object sender, System.EventArgs e)
		{
		}
		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Keeps the design panel 10 pixels smaller than its table cell, capped at 600 by 500 to
		/// match the workspace's MaximumSize; for example, a 700 by 420 cell gives a 600 by 410
		/// panel.
		/// </summary>
		private void tblWorkingWindow_Resize(object sender, System.EventArgs e)
		{
			int x = this.tblWorkingWindow.Width - 10;
			int y = this.tblWorkingWindow.Height - 10;
			if (x > 600)
			{
				x = 600;
			}
			if (y > 500)
			{
				y = 500;
			}
			this.panelWorkingWindow.Width = x;
			this.panelWorkingWindow.Height = y;
		}
		private void button1_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// btnOk has DialogResult OK, so the form closes after this handler unless DialogResult is
		/// reset to None, which both checks below do to keep the form open.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (templateMode && templateNameTextBox.Text.Trim().Length == 0)
			{
				XtraMessageBox.Show("The name of the template cannot be empty !");
				this.DialogResult = DialogResult.None;
			}
			// Outside the template editor, and unless the main form shows its managing tab,
			// OnlyPresentation may not differ from the value captured in Init.
			if 
			(
				!templateMode 
				&&
				ProgramParameters.MainFormPointer.mainTabControl.SelectedTabPage != ProgramParameters.MainFormPointer.tabpageManaging
				&&
					(
							onlyPresentation != backgroundWindow.OnlyPresentation
					)
			)
	
			{
				if (backgroundWindow.OnlyPresentation)
				{
					XtraMessageBox.Show("You have set the OnlyPresenation property to true. It cannot be done during learning ( you can set it in the home bookmark ). Select BackgroundWindow from the Properties Window and set OnlyPresentation to false.", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					XtraMessageBox.Show("You have set the OnlyPresenation property to false. It cannot be done during learning ( you can set it in the home bookmark ). Select BackgroundWindow from the Properties Window and set OnlyPresentation to true.", "MemoAccelerator", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				this.DialogResult	=	DialogResult.None;
			}
		}
		private void button2_Click(object sender, System.EventArgs e)
		{
		}
		private void button3_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Redraws the selection frame after a grid edit, since position or size properties may
		/// have changed.
		/// </summary>
		private void elementPropertyGrid_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
		{
			this.manipulator.selectedElementUpdateFrame();
		}
		private void labelElement1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		/// <summary>
		/// Replaces every element in the workspace with the contents of the selected template,
		/// after the user confirms.
		/// </summary>
		private void loadFromTemplateButton_Click(object sender, System.EventArgs e)
		{
			if (this.selectTemplateComboBox.SelectedItem	==	null)
			{
				return;
			}
			ComboItemString comboItemString	=	this.selectTemplateComboBox.SelectedItem as ComboItemString;
			if (comboItemString	!=	null)
			{
				int templateId	=	comboItemString.Id;
				if (XtraMessageBox.Show("Do you really want to load selected template  ?", "MemoAccelerator", MessageBoxButtons.YesNo)	==	DialogResult.Yes)
				{
					// Deselects first, so the manipulator's frame does not stay on an element that
					// is about to be disposed.
					this.manipulator.deselect();
					foreach (Control scrollableControlElement	in	this.workSpaceScrollableControl.Controls)
					{
						Ichangable ichangable	=	scrollableControlElement as Ichangable;
						if (ichangable	!=	null)
						{
							// Also resets the selection to the background window, because
							// deleteElementFromComboBox calls selectElement(null).
							this.deleteElementFromComboBox(ichangable);
							ichangable.DisposeElement();
						}
					}
					// Removal happens in a separate pass over a copied list, because removing
					// controls while enumerating Controls would change the collection under the
					// enumerator.
					List<Control>	tempToDeletingFromWorkSpace	=	new List<Control>();
					foreach (Control scrollableControlElement	in	this.workSpaceScrollableControl.Controls)
					{
						Ichangable ichangable	=	scrollableControlElement as Ichangable;
						if (ichangable	!=	null)
						{
							tempToDeletingFromWorkSpace.Add(scrollableControlElement);
						}
					}
					foreach (Control deletingElement	in	tempToDeletingFromWorkSpace)
					{
						this.workSpaceScrollableControl.Controls.Remove(deletingElement);
					}
					tempToDeletingFromWorkSpace.Clear();

					// Init runs again afterwards, so onlyPresentation is re-captured from the
					// loaded template and the template list is reloaded.
					loadTemplate(templateId);
                    Init(EditorMode.FullEditor);
				}
			}
		}
		// the template's exercise properties and elements, in edit mode
		internal void loadTemplate(int templateId)
		{
			// let's load our template
			DbDataReader dataReaderBackgroundWindow	=	MemoBase.GetDataReader("SELECT EXERCISENAME,BACKGROUNDCOLOR,PRESENTATION FROM PSTEMPLATES WHERE ID='"+templateId+"'");
			// When no row exists, the background window keeps its current values but the element
			// display below still runs.
			if (dataReaderBackgroundWindow.Read())
			{
                this.backgroundWindow.Name = dataReaderBackgroundWindow.GetString(dataReaderBackgroundWindow.GetOrdinal("EXERCISENAME"));
                // The column holds the ARGB integer written by Color.ToArgb in
                // toolStripButton2_Click, so FromArgb restores the same colour.
                this.backgroundWindow.BackgroundColor = Color.FromArgb(dataReaderBackgroundWindow.GetInt32(dataReaderBackgroundWindow.GetOrdinal("BACKGROUNDCOLOR")));
                // The column stores OnlyPresentation as 0 or 1, as written by the save-as-template
                // insert.
                this.backgroundWindow.OnlyPresentation = Convert.ToBoolean(dataReaderBackgroundWindow.GetInt32(dataReaderBackgroundWindow.GetOrdinal("PRESENTATION")));
            }
			// Elements are loaded under the negated template id, the same key
			// saveExerciseFromScrollableControl uses when saving, so the two calls must stay in
			// step. Each loaded element gets selectElement as its click handler and is listed
			// through addElementToComboBox.
			DisplayExerciseClass.displayExercise(this.workSpaceScrollableControl, -templateId, CurrentMode.EditMode, new MouseClickOnElement(this.selectElement), new DisplayExerciseClass.AddElementToComboBox(this.addElementToComboBox));
		}
		/// <summary>
		/// The Cancel button closes the form through its DialogResult of Cancel, so nothing needs
		/// to happen here.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			
		}
		/// <summary>
		/// Rebuilds the combo box from the workspace: item 0 always holds a null element and stands
		/// for the background window, followed by one item per element in control order.
		/// </summary>
		private void loadAvailableElementsToComboBox(Ichangable selectedElement)
		{
			// BackgroundWindow
			this.availableElementsComboBox.Properties.Items.Clear();
			ComboItemIchangable itemComboBackgroundWindow	=	new	ComboItemIchangable(null, "BackgroundWindow");
			this.availableElementsComboBox.Properties.Items.Add(itemComboBackgroundWindow);
			foreach (Control scrollableControlElement	in	this.workSpaceScrollableControl.Controls)
			{
				Ichangable ichangable	=	scrollableControlElement as Ichangable;
				if (ichangable	!=	null)
				{
					// Names combine the type name with the per-type counter; for example, if
					// getTypeName returned "Label" and that type's counter stood at 2, the item
					// would read "Label3".
					this.numerationTab[ichangable.getTypeNumer()-1]++;
					ComboItemIchangable itemCombo	=	new	ComboItemIchangable(ichangable, ichangable.getTypeName()+this.numerationTab[ichangable.getTypeNumer()-1]);
					this.availableElementsComboBox.Properties.Items.Add(itemCombo);
				}
			}
		}
		/// <summary>
		/// Appends one element to the combo box with the next name for its type; the
		/// loaded-template display and putElementOnWorkSpace both call it.
		/// </summary>
		internal void	addElementToComboBox(Ichangable selectedElement)
		{
			if(selectedElement	!=	null)
			{
				this.numerationTab[selectedElement.getTypeNumer()-1]++;
				ComboItemIchangable itemCombo	=	new	ComboItemIchangable(selectedElement, selectedElement.getTypeName()+this.numerationTab[selectedElement.getTypeNumer()-1]);
				this.availableElementsComboBox.Properties.Items.Add(itemCombo);
			}
		}
		private void deleteElementFromComboBox(Ichangable selectedElement)
		{
			if(selectedElement	!=	null)
			{
				// Every item in this list is a ComboItemIchangable, because both fill methods add
				// only that type.
				foreach (ComboItemIchangable itemCombo	in	this.availableElementsComboBox.Properties.Items)
				{
					if (itemCombo.CurrentElement	==	selectedElement)
					{
						this.availableElementsComboBox.Properties.Items.Remove(itemCombo);
						this.selectElement(null);
						// The loop must stop right after Remove, because the items collection was
						// changed during enumeration.
						break;
					}
				}
			}
		}
		/// <summary>
		/// Makes an element, or the background window when given null, the current selection in the
		/// manipulator, the combo box and the property grid at once.
		/// </summary>
		internal void	selectElement(Ichangable selectedElement)
		{
			// The combo box changes below come from code, so the flag stops its
			// SelectedIndexChanged handler from selecting the element a second time.
			this.comboBoxIsBlocked	=	true;
			// ok, let's set our combobox
			if (selectedElement	==	null)
			{
				// first item (backgroundWindow) is always creating so it's the first item
				this.availableElementsComboBox.SelectedIndex	=	0;
				this.elementPropertyGrid.SelectedObject	=	this.backgroundWindow;
				this.manipulator.deselect();
			}
			else
			{
				// An element that is not in the combo box is still selected in the manipulator and
				// shown in the grid; only the combo box keeps its previous item.
				this.manipulator.selectElement(selectedElement);
				foreach (object comboItem	in	this.availableElementsComboBox.Properties.Items)
				{
					ComboItemIchangable itemCombo	=	comboItem	as	ComboItemIchangable;
					if (comboItem	!=	null	&&	itemCombo.CurrentElement	==	selectedElement	)
					{
						this.availableElementsComboBox.SelectedItem	=	comboItem;
					}
				}
				// The grid edits the object returned by getProperities, not the control itself.
				this.elementPropertyGrid.SelectedObject	=	selectedElement.getProperities();
				this.refreshPropertyGrid();
			}
		}
		/// <summary>
		/// Saves the current workspace as a new template under a name the user enters.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			EditStringForm editStringForm	=	new	EditStringForm();
			editStringForm.init("Template Name","");
			if (editStringForm.ShowDialog()	==	DialogResult.OK)
			{
				int newTemplateId	=	0;
				// Inserts the background settings, reads back the new row id, and the elements are
				// then saved under the negated id that loadTemplate and previewTemplate read.
				newTemplateId	=	MemoBase.ExecuteNonQueryAndGetLastId("INSERT INTO PSTEMPLATES(USERID,TEMPLATENAME,EXERCISENAME,BACKGROUNDCOLOR,PRESENTATION) VALUES('"+quoteSqlValue(ProgramParameters.LoggedUserId)+"','"+editStringForm.Value.Replace("'","''")+"','"+this.backgroundWindow.Name.Replace("'","''")+"','"+this.backgroundWindow.BackgroundColor.ToArgb()+"','"+Convert.ToInt32(this.backgroundWindow.OnlyPresentation)+"')");
				DisplayExerciseClass.saveExerciseFromScrollableControl(this.workSpaceScrollableControl, -newTemplateId);
				// Reloading with the new id selects the template that was just created.
				this.readTemplatesToComboBox(newTemplateId);
			}
		}

		/// <summary>
		/// Handles a selection made by the user in the element combo box.
		/// </summary>
		private void availableElementsComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// this is because if comboBox is refreshing by program ( bug because of two event comboBoxSelectedIndexChanged :( )
			if (this.comboBoxIsBlocked == true)
			{
				this.comboBoxIsBlocked	=	false;
				return;
			}
			Ichangable	selectedElement	=	null;
			// stupid availableElementsComboBox
			ComboItemIchangable	itemSelected	=	availableElementsComboBox.SelectedItem	as		ComboItemIchangable;
			if (itemSelected	!=	null)
			{
				selectedElement	=	itemSelected.CurrentElement;
			}
			// A null element belongs to the BackgroundWindow item at index 0.
			if (selectedElement	==	null)
			{
				// backgroundWindow
				elementPropertyGrid.SelectedObject	=	this.backgroundWindow;
				this.manipulator.deselect();
			}
			else
			{
				manipulator.selectElement(selectedElement);
				elementPropertyGrid.SelectedObject	=	selectedElement.getProperities();
			}
			
		}

		/// <summary>
		/// Moves the selected element one pixel down, then redraws its frame and reassigns the grid
		/// object so the new position shows.
		/// </summary>
		private void moveDownButton_Click(object sender, System.EventArgs e)
		{
			Ichangable selectedElement	=	this.manipulator.getSelectedElement();
			if (selectedElement	!=	null)
			{
				selectedElement.setPosition(selectedElement.getLocationAndSize().Left,selectedElement.getLocationAndSize().Top+1);
				this.manipulator.selectedElementUpdateFrame();
				this.elementPropertyGrid.SelectedObject	=	selectedElement.getProperities();
				this.refreshPropertyGrid();
			}
		}

		/// <summary>
		/// Builds a cursor from the toolbox icon of the chosen type with a small crosshair at its
		/// top left; the number is decremented first because toolbox index 1 (Label) uses image 0.
		/// </summary>
		private void changeCursor(int elementTypeNumber)
		{
			elementTypeNumber--;
			
			// The bitmap is 9 pixels larger than an icon, 27 by 25 for the 18 by 16 image size,
			// leaving room for the crosshair above and to the left of the icon drawn at 5,6.
			Bitmap	mybit	=	new Bitmap(this.imageCollection1.ImageSize.Width+9,this.imageCollection1.ImageSize.Height+9,this.imageCollection1.Images[elementTypeNumber].PixelFormat);
			Graphics	myg 	= 	Graphics.FromImage(mybit);
			myg.SmoothingMode	=	System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			myg.DrawImage(this.imageCollection1.Images[elementTypeNumber],5,6,this.imageCollection1.ImageSize.Width,this.imageCollection1.ImageSize.Height);
			// The two 10-pixel lines cross at 5,5.
			myg.DrawLine(Pens.Black,5,0,5,10);
			myg.DrawLine(Pens.Black,0,5,10,5);
			IntPtr	mybiticon	=	mybit.GetHicon();
			Cursor	mycurs	=	new	Cursor(mybiticon);
			this.Cursor	=	mycurs;
		}
		/// <summary>
		/// Choosing the pointer (index 0) or clearing the choice (index -1) leaves inserting mode;
		/// any other entry clears the selection and arms inserting mode with that type's cursor.
		/// </summary>
		private void elementsImageListBoxControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.Capture	=	false;
			int x	=	this.elementsImageListBoxControl.SelectedIndex;
			if (x<=0)
			{
                this.Cursor = Cursors.Hand;
				this.Capture	=	false;
				this.insertingMode	=	false;
			}
			else
			{
				this.manipulator.deselect();
				this.selectElement(null);
				this.insertingMode	=	true;
				this.changeCursor(x);
			}
		}

		/// <summary>
		/// In inserting mode the form holds mouse capture, so the click arrives here in form
		/// coordinates even when it lands over the workspace.
		/// </summary>
		private void ItemEditorForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.insertingMode)
			{
				this.Capture	=	false;
				this.Cursor	=	Cursors.Hand;
				int		index		=	this.elementsImageListBoxControl.SelectedIndex;
				
				// A click outside the workspace cancels the insert without creating anything.
				if	(this.checkWhetherMouseInWorkSpace(e.X,e.Y))
				{
					this.putElementOnWorkSpace(e.X,e.Y,index);
				}
				this.insertingMode	=	false;
				// Returning to the pointer entry fires
				// elementsImageListBoxControl_SelectedIndexChanged, which resets the cursor as
				// well.
				this.elementsImageListBoxControl.SelectedIndex	=	0;
			}
		}
		/// <summary>
		/// Tests, in screen coordinates, whether a form-relative point lies strictly inside the
		/// workspace.
		/// </summary>
		private bool	checkWhetherMouseInWorkSpace(int x,int y)
		{
			Point	mouseWindowPosition	=	this.PointToScreen(new Point(x,y));
            // The rectangle starts one pixel inside the workspace origin, and the strict
            // comparisons exclude its edges; for example, with the origin at screen 100,200 and a
            // width of 300, x must lie between 101 and 401, exclusive.
            Point   workSpacePosition   =   this.workSpaceScrollableControl.PointToScreen(new Point(1,1));
            Rectangle workSpaceTemporaryField	=	new	Rectangle(workSpacePosition.X,workSpacePosition.Y,	this.workSpaceScrollableControl.Width, this.workSpaceScrollableControl.Height);
			bool	result	=	false;
			if (mouseWindowPosition.X > workSpaceTemporaryField.Left && mouseWindowPosition.X < workSpaceTemporaryField.Right && mouseWindowPosition.Y > workSpaceTemporaryField.Top && mouseWindowPosition.Y < workSpaceTemporaryField.Bottom)
			{
				result	=	true;
			}
			return	result;
		}
		/// <summary>
		/// Creates an element of the type given by the toolbox index (1 Label to 11 Info, as
		/// commented in each branch) at the clicked point, then styles, lists and selects it.
		/// </summary>
		private void putElementOnWorkSpace(int x, int y, int elementNumber)
		{
			// first, bring X and Y to invisible grid		
			
			Point	mouseWindowPosition	=	this.PointToScreen(new Point(x,y));
			// Converts the form-relative click into workspace client coordinates by going through
			// screen coordinates.
			int calculatedX	=	this.workSpaceScrollableControl.PointToClient(mouseWindowPosition).X;
			int calculatedY	=	this.workSpaceScrollableControl.PointToClient(mouseWindowPosition).Y;
            if (MyApplication.Properties.Settings.Default.SnapToGrid == true)
            {
                // Rounds down to the grid; for example, with a tolerance of 10, x 47 becomes 40.
                // SnapTolerance must not be 0, because the modulo throws DivideByZeroException.
                calculatedX -= calculatedX % MyApplication.Properties.Settings.Default.SnapTolerance;
                calculatedY -= calculatedY % MyApplication.Properties.Settings.Default.SnapTolerance;
            }
			// Clamps the position to at least 8 by 16 after snapping, so a clamped point may lie
			// off the grid; for example, x 5 snaps to 0 and then becomes 8.
			if (calculatedX	<	8)
			{
				calculatedX	=	8;
			}
			if (calculatedY	<	16)
			{
				calculatedY	=	16;
			}
			// now, create a new element
			if (elementNumber	==	1)	// Label
			{
				// Every branch follows the same order: add the control to the workspace, give it
				// the selection click handler, place it, raise it, apply the default style for its
				// type, list it, then select it. listing has to come before selecting, so that
				// selectElement finds its combo item.
				LabelElement	calculatedLabel	=	this.addNewLabelElement(this.workSpaceScrollableControl.BackColor);
				this.workSpaceScrollableControl.Controls.Add(calculatedLabel);
				calculatedLabel.setSelectionMode(new MouseClickOnElement(this.selectElement));
				int	calculatedLabelNumber	=	this.workSpaceScrollableControl.Controls.IndexOf(calculatedLabel);
				if (calculatedLabelNumber	>	-1)
				{
					calculatedLabel.Left	=	calculatedX;
					calculatedLabel.Top		=	calculatedY;
					calculatedLabel.BringToFront();
					this.readDefaultStyle(calculatedLabel);
					this.addElementToComboBox(calculatedLabel);
					this.selectElement(calculatedLabel);
					this.manipulator.selectElement(calculatedLabel);
				}
			}
			if (elementNumber	==	2)	// Text
			{
				TextElement	calculatedText	=	this.addNewTextElement();
				this.workSpaceScrollableControl.Controls.Add(calculatedText);
				calculatedText.setSelectionMode(new MouseClickOnElement(this.selectElement));
				int	calculatedTextNumber	=	this.workSpaceScrollableControl.Controls.IndexOf(calculatedText);
				if (calculatedTextNumber	>	-1)
				{
					calculatedText.Left	=	calculatedX;
					calculatedText.Top		=	calculatedY;
					calculatedText.BringToFront();
					this.readDefaultStyle(calculatedText);
					this.addElementToComboBox(calculatedText);
					this.selectElement(calculatedText);
					this.manipulator.selectElement(calculatedText);
				}
			}
			if (elementNumber	==	3)	// Radio Group
			{
				RadioGroupElement	calculatedRadioGroup	=	this.addNewRadioGroupElement(this.workSpaceScrollableControl.BackColor);
				this.workSpaceScrollableControl.Controls.Add(calculatedRadioGroup);
				calculatedRadioGroup.setSelectionMode(new MouseClickOnElement(this.selectElement));
				int	calculatedRadioGroupNumber	=	this.workSpaceScrollableControl.Controls.IndexOf(calculatedRadioGroup);
				if (calculatedRadioGroupNumber	>	-1)
				{
					calculatedRadioGroup.Left	=	calculatedX;
					calculatedRadioGroup.Top		=	calculatedY;
					calculatedRadioGroup.BringToFront();
					this.readDefaultStyle(calculatedRadioGroup);
					this.addElementToComboBox(calculatedRadioGroup);
					this.selectElement(calculatedRadioGroup);
					this.manipulator.selectElement(calculatedRadioGroup);
				}
			}
			if (elementNumber	==	4)	// CheckBox Group
			{
				CheckBoxGroupElement	calculatedCheckBoxGroup	=	this.addNewCheckBoxGroupElement(this.workSpaceScrollableControl.BackColor);
				this.workSpaceScrollableControl.Controls.Add(calculatedCheckBoxGroup);
				calculatedCheckBoxGroup.setSelectionMode(new MouseClickOnElement(this.selectElement));
				int	calculatedCheckBoxGroupNumber	=	this.workSpaceScrollableControl.Controls.IndexOf(calculatedCheckBoxGroup);
				if (calculatedCheckBoxGroupNumber	>	-1)
				{
					calculatedCheckBoxGroup.Left	=	calculatedX;
					calculatedCheckBoxGroup.Top		=	calculatedY;
					calculatedCheckBoxGroup.BringToFront();
					this.readDefaultStyle(calculatedCheckBoxGroup);
					this.addElementToComboBox(calculatedCheckBoxGroup);
					this.selectElement(calculatedCheckBoxGroup);
					this.manipulator.selectElement(calculatedCheckBoxGroup);
				}
			}
			if (elementNumber	==	5)	// DropList
			{
				DropListElement	calculatedDropList	=	this.addNewDropListElement();
				this.workSpaceScrollableControl.Controls.Add(calculatedDropList);
				calculatedDropList.setSelectionMode(new MouseClickOnElement(this.selectElement));
				int	calculatedDropListNumber	=	this.workSpaceScrollableControl.Controls.IndexOf(calculatedDropList);
				if (calculatedDropListNumber	>	-1)
				{
					calculatedDropList.Left	=	calculatedX;
					calculatedDropList.Top		=	calculatedY;
					calculatedDropList.BringToFront();
					this.readDefaultStyle(calculatedDropList);
					this.addElementToComboBox(calculatedDropList);
					this.selectElement(calculatedDropList);
					this.manipulator.selectElement(calculatedDropList);
				}
			}
			if (elementNumber ==	6)	// DragAndDrop
			{
				DragAndDropElement	calculatedDragAndDrop	=	this.addNewDragAndDropElement();
				this.workSpaceScrollableControl.Controls.Add(calculatedDragAndDrop);
				calculatedDragAndDrop.setSelectionMode(new MouseClickOnElement(this.selectElement));
				int	calculatedDragAndDropNumber	=	this.workSpaceScrollableControl.Controls.IndexOf(calculatedDragAndDrop);
				if (calculatedDragAndDropNumber	>	-1)
				{
					calculatedDragAndDrop.Left	=	calculatedX;
					calculatedDragAndDrop.Top		=	calculatedY;
					calculatedDragAndDrop.BringToFront();
					this.readDefaultStyle(calculatedDragAndDrop);
					this.addElementToComboBox(calculatedDragAndDrop);
					this.selectElement(calculatedDragAndDrop);
					this.manipulator.selectElement(calculatedDragAndDrop);
				}
			}
			if (elementNumber	==	7)	// UnderLineElement
			{
				UnderlineElement	calculatedUnderline	=	this.addNewUnderlineElement();
				this.workSpaceScrollableControl.Controls.Add(calculatedUnderline);
				calculatedUnderline.setSelectionMode(new MouseClickOnElement(this.selectElement));
				int	calculatedUnderlineNumber	=	this.workSpaceScrollableControl.Controls.IndexOf(calculatedUnderline);
				if (calculatedUnderlineNumber	>	-1)
				{
					calculatedUnderline.Left	=	calculatedX;
					calculatedUnderline.Top		=	calculatedY;
					calculatedUnderline.BringToFront();
					this.readDefaultStyle(calculatedUnderline);
					this.addElementToComboBox(calculatedUnderline);
					this.selectElement(calculatedUnderline);
					this.manipulator.selectElement(calculatedUnderline);
				}
			}
			if (elementNumber	==	8)	// Image
			{
				ImageElement	calculatedImage	=	this.addNewImageElement(this.workSpaceScrollableControl.BackColor);
				this.workSpaceScrollableControl.Controls.Add(calculatedImage);
				calculatedImage.setSelectionMode(new MouseClickOnElement(this.selectElement));
				int	calculatedImageNumber	=	this.workSpaceScrollableControl.Controls.IndexOf(calculatedImage);
				if (calculatedImageNumber	>	-1)
				{
					calculatedImage.Left	=	calculatedX;
					calculatedImage.Top		=	calculatedY;
					calculatedImage.BringToFront();
					this.readDefaultStyle(calculatedImage);
					this.addElementToComboBox(calculatedImage);
					this.selectElement(calculatedImage);
					this.manipulator.selectElement(calculatedImage);
				}
			}
			if (elementNumber	==	9)	// PlayElement
			{
				PlayElement	calculatedPlay	=	this.addNewPlayElement();
				this.workSpaceScrollableControl.Controls.Add(calculatedPlay);
				calculatedPlay.setSelectionMode(new MouseClickOnElement(this.selectElement));
				int	calculatedPlayNumber	=	this.workSpaceScrollableControl.Controls.IndexOf(calculatedPlay);
				if (calculatedPlayNumber	>	-1)
				{
					calculatedPlay.Left	=	calculatedX;
					calculatedPlay.Top		=	calculatedY;
					calculatedPlay.BringToFront();
					this.readDefaultStyle(calculatedPlay);
					this.addElementToComboBox(calculatedPlay);
					this.selectElement(calculatedPlay);
					this.manipulator.selectElement(calculatedPlay);
				}
			}
			if (elementNumber	==	10)	// Note
			{
				NoteElement	calculatedNote	=	this.addNewNoteElement();
				this.workSpaceScrollableControl.Controls.Add(calculatedNote);
				calculatedNote.setSelectionMode(new MouseClickOnElement(this.selectElement));
				int	calculatedNoteNumber	=	this.workSpaceScrollableControl.Controls.IndexOf(calculatedNote);
				if (calculatedNoteNumber	>	-1)
				{
					calculatedNote.Left	=	calculatedX;
					calculatedNote.Top		=	calculatedY;
					calculatedNote.BringToFront();
					this.readDefaultStyle(calculatedNote);
					this.addElementToComboBox(calculatedNote);
					this.selectElement(calculatedNote);
					this.manipulator.selectElement(calculatedNote);
				}
			}
			if (elementNumber	==	11)	// Info
			{
				InfoElement	calculatedInfo	=	this.addNewInfoElement();
				this.workSpaceScrollableControl.Controls.Add(calculatedInfo);
				calculatedInfo.setSelectionMode(new MouseClickOnElement(this.selectElement));
				int	calculatedInfoNumber	=	this.workSpaceScrollableControl.Controls.IndexOf(calculatedInfo);
				if (calculatedInfoNumber	>	-1)
				{
					calculatedInfo.Left	=	calculatedX;
					calculatedInfo.Top		=	calculatedY;
					calculatedInfo.BringToFront();
					this.readDefaultStyle(calculatedInfo);
					this.addElementToComboBox(calculatedInfo);
					this.selectElement(calculatedInfo);
					this.manipulator.selectElement(calculatedInfo);
				}
			}

		}
		/// <summary>
		/// Applies the style stored for the element's own type; slot 0 is kept as the copy and
		/// paste slot, so type slots start at 1.
		/// </summary>
		private void readDefaultStyle(Ichangable ichangable)
		{
			CopyStyle.loadStyle(ichangable, ProgramParameters.elementStyles[ichangable.getTypeNumer()], false);
		}
		/// <summary>
		/// Label, radio group, checkbox group and image elements receive the workspace background
		/// colour at creation; the other factories take no arguments.
		/// </summary>
		public LabelElement addNewLabelElement(Color backColor)
		{
			LabelElement newLabelElement	=	new LabelElement(backColor);
			return newLabelElement;
		}
		public TextElement addNewTextElement()
		{
			TextElement newTextElement	=	new TextElement();
			return newTextElement;
		}
		public RadioGroupElement addNewRadioGroupElement(Color backColor)
		{
			RadioGroupElement newRadioGroupElement	=	new RadioGroupElement(backColor);
			return newRadioGroupElement;
		}
		public CheckBoxGroupElement addNewCheckBoxGroupElement(Color backColor)
		{
			CheckBoxGroupElement newCheckBoxGroupElement	=	new CheckBoxGroupElement(backColor);
			return newCheckBoxGroupElement;
		}
		public DropListElement addNewDropListElement()
		{
			DropListElement newDropListElement	=	new DropListElement();
			return newDropListElement;
		}
		public DragAndDropElement addNewDragAndDropElement()
		{
			DragAndDropElement newDragAndDropElement	=	new DragAndDropElement();
			return newDragAndDropElement;
		}
		public UnderlineElement addNewUnderlineElement()
		{
			UnderlineElement newUnderlineElement	=	new UnderlineElement();
			return newUnderlineElement;
		}
		public ImageElement addNewImageElement(Color backColor)
		{
			ImageElement newImageElement	=	new ImageElement(backColor);
			return newImageElement;
		}
		public PlayElement	addNewPlayElement()
		{
			PlayElement newPlayElement	=	new PlayElement();
			return newPlayElement;
		}
		public NoteElement	addNewNoteElement()
		{
			NoteElement newNoteElement	=	new NoteElement();
			return newNoteElement;
		}
		public InfoElement	addNewInfoElement()
		{
			InfoElement newInfoElement	=	new InfoElement();
			return newInfoElement;
		}
		private void elementsImageListBoxControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		private void elementsImageListBoxControl_MouseCaptureChanged(object sender, System.EventArgs e)
		{
		}
		private void ItemEditorForm_MouseCaptureChanged(object sender, System.EventArgs e)
		{
			
		}
		private void elementsImageListBoxControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		/// <summary>
		/// Releasing capture over the toolbox keeps its items clickable while an insert is pending.
		/// </summary>
		private void elementsImageListBoxControl_MouseEnter(object sender, System.EventArgs e)
		{
			if (this.insertingMode)
			{
				this.Capture	=	false;	
			}
		}
		/// <summary>
		/// Retaking capture on leaving the toolbox routes the next mouse down to
		/// ItemEditorForm_MouseDown wherever it lands.
		/// </summary>
		private void elementsImageListBoxControl_MouseLeave(object sender, System.EventArgs e)
		{
			if (this.insertingMode)
			{
				this.Capture	=	true;	
			}
		}
		/// <summary>
		/// Moves the selected element one pixel up, the same way as moveDownButton_Click.
		/// </summary>
		private void toolStripButton11_Click(object sender, System.EventArgs e)
		{
			Ichangable selectedElement	=	this.manipulator.getSelectedElement();
			if (selectedElement	!=	null)
			{
				selectedElement.setPosition(selectedElement.getLocationAndSize().Left,selectedElement.getLocationAndSize().Top-1);
				this.manipulator.selectedElementUpdateFrame();
				this.elementPropertyGrid.SelectedObject	=	selectedElement.getProperities();
				this.refreshPropertyGrid();
			}
		}
		/// <summary>
		/// Moves the selected element one pixel right, the same way as moveDownButton_Click.
		/// </summary>
		private void toolStripButton9_Click(object sender, System.EventArgs e)
		{
			Ichangable selectedElement	=	this.manipulator.getSelectedElement();
			if (selectedElement	!=	null)
			{
				selectedElement.setPosition(selectedElement.getLocationAndSize().Left+1,selectedElement.getLocationAndSize().Top);
				this.manipulator.selectedElementUpdateFrame();
				this.elementPropertyGrid.SelectedObject	=	selectedElement.getProperities();
				this.refreshPropertyGrid();
			}
		}
		/// <summary>
		/// Re-enables KeyPreview, which the preview modes turned off, so the Delete key reaches
		/// ItemEditorForm_KeyDown again while editing.
		/// </summary>
		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			this.activateMode(CurrentMode.EditMode);
            ProgramParameters.playElementsAutomatically.Clear();
			this.KeyPreview	=	true;
		}
		private void queryPreviewModeButton_Click(object sender, System.EventArgs e)
		{
			this.KeyPreview	=	false;
			this.activateMode(CurrentMode.QueryMode);
			// Rebuilds the automatic play list from the workspace in query mode and starts it;
			// edit mode clears that list again.
			ProgramParameters.playElementsAutomatically.readPlayElementsFromWorkSpace(workSpaceScrollableControl, CurrentMode.QueryMode);
			ProgramParameters.playElementsAutomatically.play();
		}
		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
			this.KeyPreview	=	false;
			this.activateMode(CurrentMode.AnswerMode);
			ProgramParameters.playElementsAutomatically.readPlayElementsFromWorkSpace(workSpaceScrollableControl, CurrentMode.AnswerMode);
			ProgramParameters.playElementsAutomatically.play();
			this.btnOk.Focus();
		}
		/// <summary>
		/// Deselects before disposing, drops the element from the combo box, then removes its
		/// hosting control from the workspace.
		/// </summary>
		private void deleteElementButton_Click(object sender, System.EventArgs e)
		{
			Ichangable selectedElement	=	this.manipulator.getSelectedElement();
			if (selectedElement != null)
			{
				this.manipulator.deselect();
				this.deleteElementFromComboBox(selectedElement);
				selectedElement.DisposeElement();
				Control selectedElementWindow	=	selectedElement.getParentControl();
				if (selectedElementWindow != null)
				{
					this.workSpaceScrollableControl.Controls.Remove(selectedElementWindow);
				}
			}

		}
		/// <summary>
		/// Clicking empty workspace selects the background window, except while an insert is
		/// pending.
		/// </summary>
		private void workSpaceScrollableControl_Click(object sender, System.EventArgs e)
		{
			if (this.insertingMode	==	false)
			{
				this.manipulator.deselect();
				this.selectElement(null);	
			}
		}
		/// <summary>
		/// Moves the selected element one pixel left, the same way as moveDownButton_Click.
		/// </summary>
		private void moveLeftButton_Click(object sender, System.EventArgs e)
		{
			Ichangable selectedElement	=	this.manipulator.getSelectedElement();
			if (selectedElement	!=	null)
			{
				selectedElement.setPosition(selectedElement.getLocationAndSize().Left-1,selectedElement.getLocationAndSize().Top);
				this.manipulator.selectedElementUpdateFrame();
				this.elementPropertyGrid.SelectedObject	=	selectedElement.getProperities();
				this.refreshPropertyGrid();
			}
		}

		/// <summary>
		/// Changes the z-order of the element's hosting control within the workspace.
		/// </summary>
		private void bringToFrontButton_Click(object sender, System.EventArgs e)
		{
			Ichangable selectedElement	=	this.manipulator.getSelectedElement();
			if (selectedElement	!=	null)
			{
				selectedElement.getParentControl().BringToFront();	
			}
		}

		private void sendToBackButton_Click(object sender, System.EventArgs e)
		{
			Ichangable selectedElement	=	this.manipulator.getSelectedElement();
			if (selectedElement	!=	null)
			{
				selectedElement.getParentControl().SendToBack();	
			}
		}
		/// <summary>
		/// Used by the preview modes so that nothing can be edited or inserted while elements act
		/// as they do during learning.
		/// </summary>
		private void disableManipulatingButtons()
		{
			this.moveLeftButton.Enabled	=	false;
			this.moveRightButton.Enabled	=	false;
			this.moveUpButton.Enabled	=	false;
			this.moveDownButton.Enabled	=	false;
			this.snapToGridButton.Enabled	=	false;
			this.setGridButton.Enabled		=	false;
			this.copyElementButton.Enabled	=	false;
			this.pasteElementButton.Enabled	=	false;
			this.setDefaultStyle.Enabled	=	false;
			this.deleteElementButton.Enabled	=	false;
			this.bringToFrontButton.Enabled	=	false;
			this.sendToBackButton.Enabled	=	false;
			this.loadFromTemplateButton.Enabled	=	false;
			this.selectTemplateComboBox.Enabled	=	false;
			this.saveCurrentAsTemplateButton.Enabled	=	false;
			this.elementsImageListBoxControl.Enabled	=	false;
			this.availableElementsComboBox.Enabled		=	false;
			this.elementPropertyGrid.Enabled		=	false;
		}
		private void enableManipulatingButtons()
		{
			this.moveLeftButton.Enabled	=	true;
			this.moveRightButton.Enabled	=	true;
			this.moveUpButton.Enabled	=	true;
			this.moveDownButton.Enabled	=	true;
			this.snapToGridButton.Enabled	=	true;
			this.setGridButton.Enabled		=	true;
			this.copyElementButton.Enabled	=	true;
			this.pasteElementButton.Enabled	=	true;
			this.setDefaultStyle.Enabled	=	true;
			this.deleteElementButton.Enabled	=	true;
			this.bringToFrontButton.Enabled	=	true;
			this.sendToBackButton.Enabled	=	true;
			this.loadFromTemplateButton.Enabled	=	true;
			this.selectTemplateComboBox.Enabled	=	true;
			this.saveCurrentAsTemplateButton.Enabled	=	true;
			this.elementsImageListBoxControl.Enabled	=	true;
			this.availableElementsComboBox.Enabled		=	true;
			this.elementPropertyGrid.Enabled		=	true;
		}
		/// <summary>
		/// Switches the three mode buttons, the editing controls and the click behaviour of every
		/// element to the requested mode.
		/// </summary>
		private void activateMode(CurrentMode activeMode)
		{
			if (activeMode	==	CurrentMode.EditMode)
			{
				// Coming back from either preview restores the element that was selected before
				// the preview began.
				if (this.currentMode	==	CurrentMode.QueryMode || this.currentMode	==	CurrentMode.AnswerMode)
				{
					this.manipulator.selectElement(this.temporarySelectedItem);
				}
				this.currentMode	=	CurrentMode.EditMode;
				this.editModeButton.Checked	=	true;
				this.queryPreviewModeButton.Checked	=	false;
				this.answerPreviewModeButton.Checked	=	false;
				this.enableManipulatingButtons();
			}
			if (activeMode	==	CurrentMode.QueryMode)
			{
				// The selection is remembered only when leaving edit mode; switching between the
				// two preview modes keeps the earlier one.
				if (this.currentMode	==	CurrentMode.EditMode)
				{
					this.temporarySelectedItem	=	manipulator.getSelectedElement();
				}
				this.manipulator.deselect();
				this.currentMode	=	CurrentMode.QueryMode;
				this.editModeButton.Checked	=	false;
				this.queryPreviewModeButton.Checked	=	true;
				this.answerPreviewModeButton.Checked	=	false;
				this.disableManipulatingButtons();
			}
			if (activeMode	==	CurrentMode.AnswerMode)
			{
				if (this.currentMode	==	CurrentMode.EditMode)
				{
					this.temporarySelectedItem	=	manipulator.getSelectedElement();
				}
				this.manipulator.deselect();
				this.currentMode	=	CurrentMode.AnswerMode;
				this.editModeButton.Checked	=	false;
				this.queryPreviewModeButton.Checked	=	false;
				this.answerPreviewModeButton.Checked	=	true;
				this.disableManipulatingButtons();
			}
			// swap clicks for mouse/identify mode
			Ichangable ichangable	=	null;
			foreach (Control scrollableControlElement	in	this.workSpaceScrollableControl.Controls)
			{
				ichangable	=	scrollableControlElement as Ichangable;
				if (ichangable	!=	null)

				{
					// In edit mode, clicks on an element select it; in the preview modes, the
					// element is put into its query or answer behaviour instead.
					if(activeMode == CurrentMode.EditMode)
						ichangable.setSelectionMode(new MouseClickOnElement(this.selectElement));
					if(activeMode == CurrentMode.QueryMode)
						ichangable.setQueryMode();
					if (activeMode == CurrentMode.AnswerMode)
						ichangable.setAnswerMode();
				}
			}
		}
        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        private void button2_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stops playback and stores the current size for Init to restore next time.
        /// </summary>
        private void ItemEditorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ProgramParameters.playElementsAutomatically.Clear();
            if (ProgramParameters.myPlayer.CurrentPlayElement != null)
            { 
                ProgramParameters.myPlayer.CurrentPlayElement.StopMe();
            }
                MyApplication.Properties.Settings.Default.EditorWidth = this.Width;
                MyApplication.Properties.Settings.Default.EditorHeight = this.Height;
        }

        /// <summary>
        /// Delete removes the selected element after confirmation, unless the key is meant for a
        /// property grid editor or the template name box.
        /// </summary>
        private void ItemEditorForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            { 
                if(this.isPropertyGridCellFocused() == false)
                {
                    Ichangable selectedElement	=	this.manipulator.getSelectedElement();
                    if (selectedElement   != null)
                    {
                        if(XtraMessageBox.Show("Do you really want to remove selected element ?", "MemoAccelerator", MessageBoxButtons.YesNo) == DialogResult.Yes)
				        {
                            this.deleteElementButton_Click(null,null);
                        }
                    }
                }
            }
        }

        private void button3_Click_1(object sender, EventArgs e)
        {

        }
        private void timer1_Tick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns true when typing is in progress in a property grid editor or in the visible
        /// template name box, so Delete is left to that control.
        /// </summary>
        private bool isPropertyGridCellFocused()
        {
            bool result	=	false;
            System.Windows.Forms.Control ourProperties = this.elementPropertyGrid.ActiveControl;
            if (ourProperties != null)
            {
                // The grid's own view control, identified by its Text, counts as not editing; any
                // other focused child is an open cell editor.
                if (ourProperties.Text != "PropertyGridView")
                {
                    if (ourProperties.Focused == true)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            if (this.templateNameToolStrip.Visible && this.templateNameTextBox.Focused)
            {
                result	=	true;	
            }
            return result;
        }

		// the template in query mode in ExercisePreviewForm (its Answer button shows the answer)
		internal static void previewTemplate(int templateId)
		{
			ExercisePreviewForm	exercisePreviewForm	=	new	ExercisePreviewForm();
			DbDataReader dataReader	=	MemoBase.GetDataReader("SELECT TEMPLATENAME,EXERCISENAME,BACKGROUNDCOLOR,PRESENTATION FROM PSTEMPLATES WHERE ID='"+templateId+"'");
			string lessonName	=	"";
			bool presentation	=	false;
			if (dataReader.Read())
			{
				lessonName	=	dataReader.GetString(dataReader.GetOrdinal("EXERCISENAME"));
				exercisePreviewForm.workSpaceScrollableControl.BackColor	=	Color.FromArgb(dataReader.GetInt32(dataReader.GetOrdinal("BACKGROUNDCOLOR")));
				presentation =	Convert.ToBoolean(dataReader.GetInt32(dataReader.GetOrdinal("PRESENTATION")));
			}
            // No click or combo box handlers are passed, because the preview offers no editing.
            DisplayExerciseClass.displayExercise (exercisePreviewForm.workSpaceScrollableControl,-templateId,CurrentMode.QueryMode,null,null);
			exercisePreviewForm.Init(lessonName,presentation);
			exercisePreviewForm.ShowDialog();
			exercisePreviewForm.Dispose();
		}

        /// <summary>
        /// Does nothing when no template is selected; the combo box is repainted after the modal
        /// preview closes.
        /// </summary>
        private void templatePreviewButton_Click(object sender, EventArgs e)
		{
			if (this.selectTemplateComboBox.SelectedItem	==	null)
			{
				return;
			}
			ComboItemString comboItemString	=	this.selectTemplateComboBox.SelectedItem as ComboItemString;
			int	templateId	=	comboItemString.Id;
			previewTemplate(templateId);
			this.selectTemplateComboBox.Invalidate();
		  	
		}
		
		/// <summary>
		/// Remembers the chosen template globally, so Init and manageTemplatesButton_Click can
		/// preselect it again.
		/// </summary>
		private void selectTemplateComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboItemString	comboItemString	=	this.selectTemplateComboBox.SelectedItem	as ComboItemString;
			if (comboItemString	!=	null)
			{
				ProgramParameters.EditorFormTemplateDefaultId	=	comboItemString.Id;
			}
			
		}

		/// <summary>
		/// The templates manager may add, rename or delete rows, so the list is reloaded afterwards
		/// with the remembered id.
		/// </summary>
		private void manageTemplatesButton_Click(object sender, EventArgs e)
		{
			TemplatesManagerForm	templatesManagerForm	=	new	TemplatesManagerForm();
			templatesManagerForm.ShowDialog();
			this.readTemplatesToComboBox(ProgramParameters.EditorFormTemplateDefaultId);
		}
		
		/// <summary>
		/// Stores the selected element's style in the shared slot 0 and enables Paste, which the
		/// designer starts disabled.
		/// </summary>
		private void copyElementButton_Click(object sender, EventArgs e)
		{
			Ichangable selectedElement	=	this.manipulator.getSelectedElement();
			if (selectedElement	!=	null)
			{
				CopyStyle.saveStyle(selectedElement,ProgramParameters.elementStyles[0]);
				this.pasteElementButton.Enabled	=	true;
			}
			else
			{
				XtraMessageBox.Show("Select element!", "MemoAccelerator");
			}
		}

		/// <summary>
		/// Applies the style in slot 0 to the selected element, then redraws its frame and the
		/// grid.
		/// </summary>
		private void pasteElementButton_Click(object sender, EventArgs e)
		{
			Ichangable selectedElement	=	this.manipulator.getSelectedElement();
			if (selectedElement	!=	null)
			{
				CopyStyle.loadStyle(selectedElement,ProgramParameters.elementStyles[0],true);
				this.manipulator.selectedElementUpdateFrame();
				this.elementPropertyGrid.SelectedObject	=	selectedElement.getProperities();
				this.refreshPropertyGrid();
			}
			else
			{
				XtraMessageBox.Show("Select element!", "MemoAccelerator");
			}

		}

		private void toolStrip1_MouseEnter(object sender, EventArgs e)
		{
			if (this.insertingMode)
			{
				this.Capture	=	false;	
			}
		}

		private void toolStrip1_MouseLeave(object sender, EventArgs e)
		{
			if (this.insertingMode)
			{
				this.Capture	=	true;	
			}
		}

		/// <summary>
		/// Saves the selected element's style as the default for its type, which readDefaultStyle
		/// applies to new elements of that type.
		/// </summary>
		private void setDefaultStyle_Click(object sender, EventArgs e)
		{
			Ichangable selectedElement	=	this.manipulator.getSelectedElement();
			if (selectedElement	!=	null)
			{
				CopyStyle.saveStyle(selectedElement,ProgramParameters.elementStyles[selectedElement.getTypeNumer()]);
			}
			else
			{
				XtraMessageBox.Show("Select element!", "MemoAccelerator");
			}

		}

		/// <summary>
		/// Syncs the tooltips and the snap button with the saved settings; the designer starts the
		/// button in the Indeterminate state.
		/// </summary>
		private void ItemEditorForm_Load(object sender, EventArgs e)
		{
            this.toolStrip.ShowItemToolTips = MyApplication.Properties.Settings.Default.ShowHints;
            this.templatesToolStrip.ShowItemToolTips = MyApplication.Properties.Settings.Default.ShowHints;
            if (MyApplication.Properties.Settings.Default.SnapToGrid == true)
            {
                snapToGridButton.Checked = true;
            }
            else
            {
                snapToGridButton.Checked = false;
            }
		}

		private void ItemEditorForm_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			MyUtilities.showHelp("itemeditor");
		}

        private void changeTheGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SnapToleranceForm snapToleranceForm = new SnapToleranceForm();
            snapToleranceForm.ShowDialog();
        }

        /// <summary>
        /// CheckOnClick has already toggled Checked when Click fires, so the setting follows the
        /// button's new state.
        /// </summary>
        private void snapToGridButton_Click(object sender, EventArgs e)
        {
            if (snapToGridButton.Checked == true)
            {
                MyApplication.Properties.Settings.Default.SnapToGrid = true;
            }
            else
            {
                MyApplication.Properties.Settings.Default.SnapToGrid = false;
            }
        }

		/// <summary>
		/// Releases the designer components before the base form disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The toolbox items run Pointer, Label, Text, Radio Group, CheckBox
		/// Group, DropList, DragAndDrop, Underline, Image, Sound, Note, Info, and
		/// putElementOnWorkSpace and changeCursor rely on that order. Both splitter positions are
		/// bound to settings. The template combo box starts with placeholder strings, and the
		/// workspace is limited to 600 by 500.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemEditorForm));
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.editModeButton = new System.Windows.Forms.ToolStripButton();
			this.queryPreviewModeButton = new System.Windows.Forms.ToolStripButton();
			this.answerPreviewModeButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.bringToFrontButton = new System.Windows.Forms.ToolStripButton();
			this.sendToBackButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.moveLeftButton = new System.Windows.Forms.ToolStripButton();
			this.moveRightButton = new System.Windows.Forms.ToolStripButton();
			this.moveUpButton = new System.Windows.Forms.ToolStripButton();
			this.moveDownButton = new System.Windows.Forms.ToolStripButton();
			this.snapToGridButton = new System.Windows.Forms.ToolStripButton();
			this.setGridButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.changeTheGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.copyElementButton = new System.Windows.Forms.ToolStripButton();
			this.pasteElementButton = new System.Windows.Forms.ToolStripButton();
			this.setDefaultStyle = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.deleteElementButton = new System.Windows.Forms.ToolStripButton();
			this.templatesToolStrip = new System.Windows.Forms.ToolStrip();
			this.loadFromTemplateButton = new System.Windows.Forms.ToolStripButton();
			this.selectTemplateComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.templatePreviewButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.saveCurrentAsTemplateButton = new System.Windows.Forms.ToolStripButton();
			this.manageTemplatesButton = new System.Windows.Forms.ToolStripButton();
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.templateNameToolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.templateNameTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.tblWorkingWindow = new System.Windows.Forms.TableLayoutPanel();
			this.panelWorkingWindow = new DevExpress.XtraEditors.PanelControl();
			this.workSpaceScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
			this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			this.elementsImageListBoxControl = new DevExpress.XtraEditors.ImageListBoxControl();
			this.label2 = new System.Windows.Forms.Label();
			this.elementPropertyGrid = new System.Windows.Forms.PropertyGrid();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.availableElementsComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
			this.defaultToolTipController = new DevExpress.Utils.DefaultToolTipController(this.components);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.templatesToolStrip.SuspendLayout();
			this.templateNameToolStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			this.tblWorkingWindow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelWorkingWindow)).BeginInit();
			this.panelWorkingWindow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
			this.splitContainerControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.elementsImageListBoxControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.availableElementsComboBox.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageSize = new System.Drawing.Size(18, 16);
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.cancelButton);
			this.panelControl1.Controls.Add(this.btnOk);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 445);
			this.panelControl1.LookAndFeel.SkinName = "Money Twins";
			this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(735, 41);
			this.toolTipController.SetSuperTip(this.panelControl1, null);
			this.panelControl1.TabIndex = 8;
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Image = MyApplication.Properties.Resources.cancel1;
			this.cancelButton.Location = new System.Drawing.Point(564, 6);
			this.cancelButton.LookAndFeel.SkinName = "iMaginary";
			this.cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(78, 29);
			this.cancelButton.TabIndex = 1;
			this.cancelButton.Text = "&Cancel";
			this.cancelButton.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Image = MyApplication.Properties.Resources.ok1;
			this.btnOk.Location = new System.Drawing.Point(663, 6);
			this.btnOk.LookAndFeel.SkinName = "iMaginary";
			this.btnOk.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(66, 29);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Ok";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel1,
			this.editModeButton,
			this.queryPreviewModeButton,
			this.answerPreviewModeButton,
			this.toolStripSeparator2,
			this.bringToFrontButton,
			this.sendToBackButton,
			this.toolStripSeparator3,
			this.moveLeftButton,
			this.moveRightButton,
			this.moveUpButton,
			this.moveDownButton,
			this.snapToGridButton,
			this.setGridButton,
			this.toolStripSeparator4,
			this.copyElementButton,
			this.pasteElementButton,
			this.setDefaultStyle,
			this.toolStripSeparator1,
			this.deleteElementButton});
			this.toolStrip.Location = new System.Drawing.Point(0, 25);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.ShowItemToolTips = false;
			this.toolStrip.Size = new System.Drawing.Size(735, 25);
			this.toolTipController.SetSuperTip(this.toolStrip, null);
			this.toolStrip.TabIndex = 9;
			this.toolStrip.Text = "toolStrip1";
			this.toolStrip.MouseEnter += new System.EventHandler(this.toolStrip1_MouseEnter);
			this.toolStrip.MouseLeave += new System.EventHandler(this.toolStrip1_MouseLeave);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(37, 22);
			this.toolStripLabel1.Text = "Mode:";
			// 
			// editModeButton
			// 
			this.editModeButton.CheckOnClick = true;
			this.editModeButton.Image = ((System.Drawing.Image)(resources.GetObject("editModeButton.Image")));
			this.editModeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.editModeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.editModeButton.Name = "editModeButton";
			this.editModeButton.Size = new System.Drawing.Size(74, 22);
			this.editModeButton.Text = "Edit Mode";
			this.editModeButton.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// queryPreviewModeButton
			// 
			this.queryPreviewModeButton.CheckOnClick = true;
			this.queryPreviewModeButton.Image = ((System.Drawing.Image)(resources.GetObject("queryPreviewModeButton.Image")));
			this.queryPreviewModeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.queryPreviewModeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.queryPreviewModeButton.Name = "queryPreviewModeButton";
			this.queryPreviewModeButton.Size = new System.Drawing.Size(106, 22);
			this.queryPreviewModeButton.Text = "Query (preview)";
			this.queryPreviewModeButton.ToolTipText = "Show exercise in query mode.";
			this.queryPreviewModeButton.Click += new System.EventHandler(this.queryPreviewModeButton_Click);
			// 
			// answerPreviewModeButton
			// 
			this.answerPreviewModeButton.CheckOnClick = true;
			this.answerPreviewModeButton.Image = ((System.Drawing.Image)(resources.GetObject("answerPreviewModeButton.Image")));
			this.answerPreviewModeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.answerPreviewModeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.answerPreviewModeButton.Name = "answerPreviewModeButton";
			this.answerPreviewModeButton.Size = new System.Drawing.Size(112, 22);
			this.answerPreviewModeButton.Text = "Answer (preview)";
			this.answerPreviewModeButton.ToolTipText = "Show exercise in answer mode.";
			this.answerPreviewModeButton.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// bringToFrontButton
			// 
			this.bringToFrontButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bringToFrontButton.Image = MyApplication.Properties.Resources.bringtofront1;
			this.bringToFrontButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bringToFrontButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bringToFrontButton.Name = "bringToFrontButton";
			this.bringToFrontButton.Size = new System.Drawing.Size(23, 22);
			this.bringToFrontButton.Text = "Bring To Front";
			this.bringToFrontButton.ToolTipText = "Bring selected element to front.";
			this.bringToFrontButton.Click += new System.EventHandler(this.bringToFrontButton_Click);
			// 
			// sendToBackButton
			// 
			this.sendToBackButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.sendToBackButton.Image = MyApplication.Properties.Resources.sendtoback;
			this.sendToBackButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.sendToBackButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.sendToBackButton.Name = "sendToBackButton";
			this.sendToBackButton.Size = new System.Drawing.Size(23, 22);
			this.sendToBackButton.Text = "Send selected element to back.";
			this.sendToBackButton.Click += new System.EventHandler(this.sendToBackButton_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// moveLeftButton
			// 
			this.moveLeftButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.moveLeftButton.Image = MyApplication.Properties.Resources.moveleft;
			this.moveLeftButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.moveLeftButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.moveLeftButton.Name = "moveLeftButton";
			this.moveLeftButton.Size = new System.Drawing.Size(23, 22);
			this.moveLeftButton.Text = "Move Left";
			this.moveLeftButton.ToolTipText = "Move selected element left.";
			this.moveLeftButton.Click += new System.EventHandler(this.moveLeftButton_Click);
			// 
			// moveRightButton
			// 
			this.moveRightButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.moveRightButton.Image = MyApplication.Properties.Resources.moveright;
			this.moveRightButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.moveRightButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.moveRightButton.Name = "moveRightButton";
			this.moveRightButton.Size = new System.Drawing.Size(23, 22);
			this.moveRightButton.Text = "Move Right";
			this.moveRightButton.ToolTipText = "Move selected element right.";
			this.moveRightButton.Click += new System.EventHandler(this.toolStripButton9_Click);
			// 
			// moveUpButton
			// 
			this.moveUpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.moveUpButton.Image = MyApplication.Properties.Resources.moveup;
			this.moveUpButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.moveUpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.moveUpButton.Name = "moveUpButton";
			this.moveUpButton.Size = new System.Drawing.Size(23, 22);
			this.moveUpButton.Text = "Move Up";
			this.moveUpButton.ToolTipText = "Move selected element up.";
			this.moveUpButton.Click += new System.EventHandler(this.toolStripButton11_Click);
			// 
			// moveDownButton
			// 
			this.moveDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.moveDownButton.Image = MyApplication.Properties.Resources.movedown;
			this.moveDownButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.moveDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.moveDownButton.Name = "moveDownButton";
			this.moveDownButton.Size = new System.Drawing.Size(23, 22);
			this.moveDownButton.Text = "Move Down";
			this.moveDownButton.ToolTipText = "Move selected element down.";
			this.moveDownButton.Click += new System.EventHandler(this.moveDownButton_Click);
			// 
			// snapToGridButton
			// 
			this.snapToGridButton.Checked = true;
			this.snapToGridButton.CheckOnClick = true;
			this.snapToGridButton.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.snapToGridButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.snapToGridButton.Image = MyApplication.Properties.Resources.snap;
			this.snapToGridButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.snapToGridButton.Name = "snapToGridButton";
			this.snapToGridButton.Size = new System.Drawing.Size(23, 22);
			this.snapToGridButton.Text = "Snap To Grid";
			this.snapToGridButton.ToolTipText = "Snap To Grid - when this option is turned on, program automatically aligns text, pictures, and other elements as you place or move them on the designer surface, by snapping them to an invisible grid.";
			this.snapToGridButton.Click += new System.EventHandler(this.snapToGridButton_Click);
			// 
			// setGridButton
			// 
			this.setGridButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.setGridButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.changeTheGridToolStripMenuItem});
			this.setGridButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.setGridButton.Name = "setGridButton";
			this.setGridButton.Size = new System.Drawing.Size(13, 22);
			this.setGridButton.Text = "toolStripDropDownButton1";
			this.setGridButton.ToolTipText = "Set grid size";
			// 
			// changeTheGridToolStripMenuItem
			// 
			this.changeTheGridToolStripMenuItem.Name = "changeTheGridToolStripMenuItem";
			this.changeTheGridToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
			this.changeTheGridToolStripMenuItem.Text = "Grid size/Snap tolerance";
			this.changeTheGridToolStripMenuItem.Click += new System.EventHandler(this.changeTheGridToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// copyElementButton
			// 
			this.copyElementButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.copyElementButton.Image = ((System.Drawing.Image)(resources.GetObject("copyElementButton.Image")));
			this.copyElementButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.copyElementButton.Name = "copyElementButton";
			this.copyElementButton.Size = new System.Drawing.Size(23, 22);
			this.copyElementButton.Text = "Copy selected element style";
			this.copyElementButton.Click += new System.EventHandler(this.copyElementButton_Click);
			// 
			// pasteElementButton
			// 
			this.pasteElementButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.pasteElementButton.Enabled = false;
			this.pasteElementButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteElementButton.Image")));
			this.pasteElementButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pasteElementButton.Name = "pasteElementButton";
			this.pasteElementButton.Size = new System.Drawing.Size(23, 22);
			this.pasteElementButton.Text = "Paste style";
			this.pasteElementButton.Click += new System.EventHandler(this.pasteElementButton_Click);
			// 
			// setDefaultStyle
			// 
			this.setDefaultStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.setDefaultStyle.Image = ((System.Drawing.Image)(resources.GetObject("setDefaultStyle.Image")));
			this.setDefaultStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.setDefaultStyle.Name = "setDefaultStyle";
			this.setDefaultStyle.Size = new System.Drawing.Size(23, 22);
			this.setDefaultStyle.Text = "Set style of selected element as default.";
			this.setDefaultStyle.Click += new System.EventHandler(this.setDefaultStyle_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// deleteElementButton
			// 
			this.deleteElementButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.deleteElementButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteElementButton.Image")));
			this.deleteElementButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.deleteElementButton.Name = "deleteElementButton";
			this.deleteElementButton.Size = new System.Drawing.Size(23, 22);
			this.deleteElementButton.Text = "Delete";
			this.deleteElementButton.ToolTipText = "Remove selected element.";
			this.deleteElementButton.Click += new System.EventHandler(this.deleteElementButton_Click);
			// 
			// templatesToolStrip
			// 
			this.templatesToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.loadFromTemplateButton,
			this.selectTemplateComboBox,
			this.templatePreviewButton,
			this.toolStripSeparator5,
			this.saveCurrentAsTemplateButton,
			this.manageTemplatesButton});
			this.templatesToolStrip.Location = new System.Drawing.Point(0, 0);
			this.templatesToolStrip.Name = "templatesToolStrip";
			this.templatesToolStrip.Size = new System.Drawing.Size(735, 25);
			this.toolTipController.SetSuperTip(this.templatesToolStrip, null);
			this.templatesToolStrip.TabIndex = 11;
			this.templatesToolStrip.Text = "toolStrip2";
			// 
			// loadFromTemplateButton
			// 
			this.loadFromTemplateButton.Image = ((System.Drawing.Image)(resources.GetObject("loadFromTemplateButton.Image")));
			this.loadFromTemplateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.loadFromTemplateButton.Name = "loadFromTemplateButton";
			this.loadFromTemplateButton.Size = new System.Drawing.Size(124, 22);
			this.loadFromTemplateButton.Text = "Load From Template";
			this.loadFromTemplateButton.ToolTipText = "Load exercise from selected template.";
			this.loadFromTemplateButton.Click += new System.EventHandler(this.loadFromTemplateButton_Click);
			// 
			// selectTemplateComboBox
			// 
			this.selectTemplateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.selectTemplateComboBox.Items.AddRange(new object[] {
			"my template 1",
			"right answer",
			"select proper answer"});
			this.selectTemplateComboBox.Name = "selectTemplateComboBox";
			this.selectTemplateComboBox.Size = new System.Drawing.Size(290, 25);
			this.selectTemplateComboBox.ToolTipText = "Select the template.";
			this.selectTemplateComboBox.SelectedIndexChanged += new System.EventHandler(this.selectTemplateComboBox_SelectedIndexChanged);
			// 
			// templatePreviewButton
			// 
			this.templatePreviewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.templatePreviewButton.Image = MyApplication.Properties.Resources.viewmag;
			this.templatePreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.templatePreviewButton.Name = "templatePreviewButton";
			this.templatePreviewButton.Size = new System.Drawing.Size(23, 22);
			this.templatePreviewButton.Text = "toolStripButton1";
			this.templatePreviewButton.ToolTipText = "Show selected template.";
			this.templatePreviewButton.Click += new System.EventHandler(this.templatePreviewButton_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// saveCurrentAsTemplateButton
			// 
			this.saveCurrentAsTemplateButton.Image = ((System.Drawing.Image)(resources.GetObject("saveCurrentAsTemplateButton.Image")));
			this.saveCurrentAsTemplateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveCurrentAsTemplateButton.Name = "saveCurrentAsTemplateButton";
			this.saveCurrentAsTemplateButton.Size = new System.Drawing.Size(153, 22);
			this.saveCurrentAsTemplateButton.Text = "Save Current As Template";
			this.saveCurrentAsTemplateButton.ToolTipText = "Save currently edited exercise as template.";
			this.saveCurrentAsTemplateButton.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// manageTemplatesButton
			// 
			this.manageTemplatesButton.Image = ((System.Drawing.Image)(resources.GetObject("manageTemplatesButton.Image")));
			this.manageTemplatesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.manageTemplatesButton.Name = "manageTemplatesButton";
			this.manageTemplatesButton.Size = new System.Drawing.Size(121, 20);
			this.manageTemplatesButton.Text = "Templates Manager";
			this.manageTemplatesButton.Click += new System.EventHandler(this.manageTemplatesButton_Click);
			// 
			// templateNameToolStrip
			// 
			this.templateNameToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel2,
			this.templateNameTextBox});
			this.templateNameToolStrip.Location = new System.Drawing.Point(0, 0);
			this.templateNameToolStrip.Name = "templateNameToolStrip";
			this.templateNameToolStrip.Size = new System.Drawing.Size(735, 25);
			this.toolTipController.SetSuperTip(this.templateNameToolStrip, null);
			this.templateNameToolStrip.TabIndex = 12;
			this.templateNameToolStrip.Text = "toolStrip2";
			this.templateNameToolStrip.Visible = false;
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(84, 22);
			this.toolStripLabel2.Text = "Template name:";
			// 
			// templateNameTextBox
			// 
			this.templateNameTextBox.Name = "templateNameTextBox";
			this.templateNameTextBox.Size = new System.Drawing.Size(300, 25);
			this.templateNameTextBox.ToolTipText = "Enter the name of the template.";
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.DataBindings.Add(new System.Windows.Forms.Binding("SplitterPosition", MyApplication.Properties.Settings.Default, "ItemEditorPanelWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 50);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.splitContainerControl1.Panel1.Controls.Add(this.tblWorkingWindow);
			this.splitContainerControl1.Panel1.MinSize = 200;
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
			this.splitContainerControl1.Panel2.MinSize = 100;
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(735, 395);
			this.splitContainerControl1.SplitterPosition = MyApplication.Properties.Settings.Default.ItemEditorPanelWidth;
			this.toolTipController.SetSuperTip(this.splitContainerControl1, null);
			this.splitContainerControl1.TabIndex = 10;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// tblWorkingWindow
			// 
			this.tblWorkingWindow.BackColor = System.Drawing.Color.Gainsboro;
			this.tblWorkingWindow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tblWorkingWindow.ColumnCount = 3;
			this.tblWorkingWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
			this.tblWorkingWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblWorkingWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
			this.tblWorkingWindow.Controls.Add(this.panelWorkingWindow, 1, 1);
			this.tblWorkingWindow.Cursor = System.Windows.Forms.Cursors.Default;
			this.tblWorkingWindow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblWorkingWindow.Location = new System.Drawing.Point(0, 0);
			this.tblWorkingWindow.Margin = new System.Windows.Forms.Padding(0);
			this.tblWorkingWindow.Name = "tblWorkingWindow";
			this.tblWorkingWindow.RowCount = 3;
			this.tblWorkingWindow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
			this.tblWorkingWindow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblWorkingWindow.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
			this.tblWorkingWindow.Size = new System.Drawing.Size(485, 395);
			this.toolTipController.SetSuperTip(this.tblWorkingWindow, null);
			this.tblWorkingWindow.TabIndex = 12;
			this.tblWorkingWindow.Resize += new System.EventHandler(this.tblWorkingWindow_Resize);
			// 
			// panelWorkingWindow
			// 
			this.panelWorkingWindow.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelWorkingWindow.Appearance.BackColor = System.Drawing.Color.Snow;
			this.panelWorkingWindow.Appearance.Options.UseBackColor = true;
			this.panelWorkingWindow.Controls.Add(this.workSpaceScrollableControl);
			this.panelWorkingWindow.Location = new System.Drawing.Point(57, 120);
			this.panelWorkingWindow.Name = "panelWorkingWindow";
			this.panelWorkingWindow.Size = new System.Drawing.Size(371, 155);
			this.toolTipController.SetSuperTip(this.panelWorkingWindow, null);
			this.panelWorkingWindow.TabIndex = 2;
			// 
			// workSpaceScrollableControl
			// 
			this.workSpaceScrollableControl.Appearance.BackColor = System.Drawing.Color.Snow;
			this.workSpaceScrollableControl.Appearance.Options.UseBackColor = true;
			this.workSpaceScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.workSpaceScrollableControl.Location = new System.Drawing.Point(2, 2);
			this.workSpaceScrollableControl.MaximumSize = new System.Drawing.Size(600, 500);
			this.workSpaceScrollableControl.Name = "workSpaceScrollableControl";
			this.workSpaceScrollableControl.Size = new System.Drawing.Size(367, 151);
			this.toolTipController.SetSuperTip(this.workSpaceScrollableControl, null);
			this.workSpaceScrollableControl.TabIndex = 10;
			this.workSpaceScrollableControl.Click += new System.EventHandler(this.workSpaceScrollableControl_Click);
			// 
			// splitContainerControl2
			// 
			this.splitContainerControl2.DataBindings.Add(new System.Windows.Forms.Binding("SplitterPosition", MyApplication.Properties.Settings.Default, "ItemEditorPanelHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl2.Horizontal = false;
			this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl2.Name = "splitContainerControl2";
			this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.splitContainerControl2.Panel1.Controls.Add(this.elementsImageListBoxControl);
			this.splitContainerControl2.Panel1.Controls.Add(this.label2);
			this.splitContainerControl2.Panel1.MinSize = 50;
			this.splitContainerControl2.Panel1.Text = "Panel1";
			this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.splitContainerControl2.Panel2.Controls.Add(this.elementPropertyGrid);
			this.splitContainerControl2.Panel2.Controls.Add(this.panelControl2);
			this.splitContainerControl2.Panel2.Controls.Add(this.panel1);
			this.splitContainerControl2.Panel2.MinSize = 120;
			this.splitContainerControl2.Panel2.Text = "Panel2";
			this.splitContainerControl2.Size = new System.Drawing.Size(238, 391);
			this.splitContainerControl2.SplitterPosition = MyApplication.Properties.Settings.Default.ItemEditorPanelHeight;
			this.toolTipController.SetSuperTip(this.splitContainerControl2, null);
			this.splitContainerControl2.TabIndex = 0;
			this.splitContainerControl2.Text = "splitContainerControl2";
			// 
			// elementsImageListBoxControl
			// 
			this.elementsImageListBoxControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.elementsImageListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elementsImageListBoxControl.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
			this.elementsImageListBoxControl.HorizontalScrollbar = true;
			this.elementsImageListBoxControl.HotTrackItems = true;
			this.elementsImageListBoxControl.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnHotTrackEx;
			this.elementsImageListBoxControl.ImageList = this.imageCollection1;
			this.elementsImageListBoxControl.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageListBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageListBoxItem("Pointer", 11),
			new DevExpress.XtraEditors.Controls.ImageListBoxItem("Label", 0),
			new DevExpress.XtraEditors.Controls.ImageListBoxItem("Text", 1),
			new DevExpress.XtraEditors.Controls.ImageListBoxItem("Radio Group", 2),
			new DevExpress.XtraEditors.Controls.ImageListBoxItem("CheckBox Group", 3),
			new DevExpress.XtraEditors.Controls.ImageListBoxItem("DropList", 4),
			new DevExpress.XtraEditors.Controls.ImageListBoxItem("DragAndDrop element", 5),
			new DevExpress.XtraEditors.Controls.ImageListBoxItem("Underline element", 6),
			new DevExpress.XtraEditors.Controls.ImageListBoxItem("Image", 7),
			new DevExpress.XtraEditors.Controls.ImageListBoxItem("Sound", 8),
			new DevExpress.XtraEditors.Controls.ImageListBoxItem("Note", 9),
			new DevExpress.XtraEditors.Controls.ImageListBoxItem("Info", 10)});
			this.elementsImageListBoxControl.Location = new System.Drawing.Point(0, 18);
			this.elementsImageListBoxControl.LookAndFeel.SkinName = "iMaginary";
			this.elementsImageListBoxControl.LookAndFeel.UseDefaultLookAndFeel = false;
			this.elementsImageListBoxControl.Name = "elementsImageListBoxControl";
			this.elementsImageListBoxControl.Size = new System.Drawing.Size(238, 217);
			this.elementsImageListBoxControl.TabIndex = 3;
			this.elementsImageListBoxControl.ToolTip = "The toolbox contains elements that are used in your exercises.";
			this.elementsImageListBoxControl.MouseLeave += new System.EventHandler(this.elementsImageListBoxControl_MouseLeave);
			this.elementsImageListBoxControl.SelectedIndexChanged += new System.EventHandler(this.elementsImageListBoxControl_SelectedIndexChanged);
			this.elementsImageListBoxControl.MouseEnter += new System.EventHandler(this.elementsImageListBoxControl_MouseEnter);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(238, 18);
			this.toolTipController.SetSuperTip(this.label2, null);
			this.label2.TabIndex = 2;
			this.label2.Text = "Toolbox";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// elementPropertyGrid
			// 
			this.elementPropertyGrid.CommandsActiveLinkColor = System.Drawing.Color.DarkGray;
			this.elementPropertyGrid.CommandsDisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.elementPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.elementPropertyGrid.HelpBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.elementPropertyGrid.LineColor = System.Drawing.Color.Gainsboro;
			this.elementPropertyGrid.Location = new System.Drawing.Point(0, 40);
			this.elementPropertyGrid.Name = "elementPropertyGrid";
			this.elementPropertyGrid.Size = new System.Drawing.Size(238, 108);
			this.toolTipController.SetSuperTip(this.elementPropertyGrid, null);
			this.elementPropertyGrid.TabIndex = 0;
			this.elementPropertyGrid.ToolbarVisible = false;
			this.toolTipController.SetToolTip(this.elementPropertyGrid, "Properties window");
			this.elementPropertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.elementPropertyGrid_PropertyValueChanged);
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl2.Location = new System.Drawing.Point(0, 38);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(238, 2);
			this.toolTipController.SetSuperTip(this.panelControl2, null);
			this.panelControl2.TabIndex = 3;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.availableElementsComboBox);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(238, 38);
			this.toolTipController.SetSuperTip(this.panel1, null);
			this.panel1.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(238, 18);
			this.toolTipController.SetSuperTip(this.label1, null);
			this.label1.TabIndex = 0;
			this.label1.Text = "Properties";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// availableElementsComboBox
			// 
			this.availableElementsComboBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.availableElementsComboBox.Location = new System.Drawing.Point(0, 18);
			this.availableElementsComboBox.Name = "availableElementsComboBox";
			this.availableElementsComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.availableElementsComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.availableElementsComboBox.Size = new System.Drawing.Size(238, 20);
			this.availableElementsComboBox.TabIndex = 1;
			this.availableElementsComboBox.ToolTip = "Currently selected element";
			this.availableElementsComboBox.SelectedIndexChanged += new System.EventHandler(this.availableElementsComboBox_SelectedIndexChanged);
			// 
			// defaultToolTipController
			// 
			this.defaultToolTipController.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
			// 
			// ItemEditorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(735, 486);
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.templatesToolStrip);
			this.Controls.Add(this.templateNameToolStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.LookAndFeel.SkinName = "iMaginary";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.MinimumSize = new System.Drawing.Size(680, 480);
			this.Name = "ItemEditorForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.toolTipController.SetSuperTip(this, null);
			this.Text = "frmItemEditor";
			this.Load += new System.EventHandler(this.ItemEditorForm_Load);
			this.MouseCaptureChanged += new System.EventHandler(this.ItemEditorForm_MouseCaptureChanged);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ItemEditorForm_FormClosed);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ItemEditorForm_MouseDown);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ItemEditorForm_HelpRequested);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemEditorForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.templatesToolStrip.ResumeLayout(false);
			this.templatesToolStrip.PerformLayout();
			this.templateNameToolStrip.ResumeLayout(false);
			this.templateNameToolStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			this.tblWorkingWindow.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelWorkingWindow)).EndInit();
			this.panelWorkingWindow.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
			this.splitContainerControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.elementsImageListBoxControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.availableElementsComboBox.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
	}
}
