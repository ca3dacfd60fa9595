/*
 * Tree view that forwards key presses to ProgramParameters.MainFormPointer and can cancel
 * selection moves made by the keyboard. PreviewKeyDown raises blockSelectionChange; the next
 * BeforeSelect cancels a keyboard selection while it is raised, then clears both flags.
 */
using System.Windows.Forms;

namespace MyApplication
{
    class ImprovedTreeView : TreeView
    {
        /// <summary>
        /// Other code sets this to let the next keyboard selection through despite a block;
        /// BeforeSelect resets it after one use.
        /// </summary>
        internal bool AllowSelectionChange;
        private bool blockSelectionChange;

        public ImprovedTreeView()
            : base()
        {
            PreviewKeyDown += new PreviewKeyDownEventHandler(ImprovedTreeView_PreviewKeyDown);
            BeforeSelect += new TreeViewCancelEventHandler(ImprovedTreeView_BeforeSelect);
            
        }

        void ImprovedTreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (blockSelectionChange && !AllowSelectionChange && e.Action == TreeViewAction.ByKeyboard)
            {
                e.Cancel = true;
            }
            // Both flags are reset on every BeforeSelect, mouse selections included, so a block
            // applies to one selection attempt only.
            blockSelectionChange = false;
            AllowSelectionChange = false;
        }

        void ImprovedTreeView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only the tree named indexTreeView forwards the listed keys and blocks the rest; any
            // other instance blocks and forwards every key.
            if ((sender as ImprovedTreeView).Name == "indexTreeView")
            {
                if (e.KeyData == Keys.Left || e.KeyData == Keys.Right || 
                    e.KeyData == Keys.Home || e.KeyData == Keys.End ||
                    e.KeyData == Keys.Enter || e.KeyData == Keys.Insert || e.KeyData == Keys.Delete
                    || e.KeyData == (Keys.LButton | Keys.MButton |
                    Keys.Back | Keys.Control))
                {
                    if (ProgramParameters.MainFormPointer != null)
                    {
                        ProgramParameters.MainFormPointer.GetKeyProcessed(e.KeyData);
                    }
                }
                else
                {
                    blockSelectionChange = true;
                }
            }
            else
            {
                blockSelectionChange = true;

                if (ProgramParameters.MainFormPointer != null)
                {
                    ProgramParameters.MainFormPointer.GetKeyProcessed(e.KeyData);
                }
            }
        }
    }
}
