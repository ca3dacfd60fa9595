using System;
using DevExpress.XtraEditors;

namespace MyApplication
{
    class FocusableElementInfo : IComparable<FocusableElementInfo>
    {
        public FocusableElementInfo(int position, Ichangable element)
        {
            Position = position;
            Element = element;
        }

        public int Position { get; set; }
        public Ichangable Element { get; set; }

        public int CompareTo(FocusableElementInfo other)
        {
            if (Position == other.Position && Element == other.Element)
            {
                return 0;
            }

            return 1;
        }
    }
}
