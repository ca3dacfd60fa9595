// Stand-in for DevExpress WinForms controls (DevExpress.LookAndFeel), written from this program's callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    // Skin and paint style of a control; a control using the default look and feel follows UserLookAndFeel.Default.
    public class UserLookAndFeel
    {
        static UserLookAndFeel defaultLookAndFeel;
        public static UserLookAndFeel Default { get { return defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel { UseDefaultLookAndFeel = false }); } }

        string skinName = "Caramel";
        LookAndFeelStyle style = LookAndFeelStyle.Skin;
        bool useDefault = true, useWindowsXPTheme;
        internal event EventHandler StyleChanged;

        /// <summary>
        /// The skin name is only stored and reported through StyleChanged. Nothing here loads or
        /// paints a skin, whereas skinned DevExpress controls draw with the named skin.
        /// </summary>
        public string SkinName { get { return skinName; } set { skinName = value; OnChanged(); } }
        public LookAndFeelStyle Style { get { return style; } set { style = value; OnChanged(); } }
        public bool UseDefaultLookAndFeel { get { return useDefault; } set { useDefault = value; OnChanged(); } }
        public bool UseWindowsXPTheme { get { return useWindowsXPTheme; } set { useWindowsXPTheme = value; OnChanged(); } }

        internal UserLookAndFeel ActiveLookAndFeel { get { return useDefault && this != Default ? Default.ActiveLookAndFeel : this; } }
        internal LookAndFeelStyle ActiveStyle { get { return ActiveLookAndFeel.style; } }

        // The Windows Forms flat style nearest to this paint style.
        internal FlatStyle FlatStyle
        {
            get
            {
                if (ActiveLookAndFeel.useWindowsXPTheme) return FlatStyle.System;
                switch (ActiveStyle)
                {
                    case LookAndFeelStyle.Flat: case LookAndFeelStyle.UltraFlat: return FlatStyle.Flat;
                    case LookAndFeelStyle.Office2003: return FlatStyle.Popup;
                    default: return FlatStyle.Standard;
                }
            }
        }

        void OnChanged() { StyleChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) : this() { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}
