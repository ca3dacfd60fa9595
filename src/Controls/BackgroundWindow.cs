/*
 * Exposes an exercise's name, a show-once flag and the background colour under named categories
 * for property editing. The colour is read from and written directly to the wrapped scrollable
 * control, while the other two values live in this object.
 */
using System;
using System.Drawing;
using System.ComponentModel;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using AxWMPLib;

namespace MyApplication
{
    class BackgroundWindow
    {        
        public BackgroundWindow(DevExpress.XtraEditors.XtraScrollableControl scrollableControl)
        {
            this.scrollableControl = scrollableControl;            
        }

        [CategoryAttribute("Properties")]      
        [DescriptionAttribute("Name of the exercise")]
        public string Name
        {
            get
            {
                // An empty or whitespace-only name is replaced by "-" and stored, so the getter
                // never returns an empty string.
                if (name.Trim().Length == 0) name = "-";
                return name;
            }
            set
            {
                // The name is trimmed on the way in.
                name = value.Trim();
            }
        }

        [DescriptionAttribute("If this option is enabled, the exercise is shown only once in the learning process")]
        [CategoryAttribute("Properties")]
        public bool OnlyPresentation
        {
            get
            {
                return onlyPresentation;
            }
            set
            {
                onlyPresentation = value;
            }
        }


        [CategoryAttribute("Colors")]        
        [DescriptionAttribute("Set background color")]
        public Color BackgroundColor
        {
            get
            {
                return scrollableControl.BackColor;
            }
            set
            {
                // A transparent colour is rejected with a message box, and the control's previous
                // colour is kept.
                if (value == Color.Transparent)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Color cannot be transparent !");
                    return;
                }
                scrollableControl.BackColor = value;
            }
        }

        DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        bool onlyPresentation=false;
        private string name="";
    }
}
