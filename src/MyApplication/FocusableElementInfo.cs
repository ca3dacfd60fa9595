/*
 * Pairs an Ichangable element with an integer position and orders such pairs by position. Two
 * pairs compare as equal only when both the position and the element reference match.
 */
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

            if (Position != other.Position)
            {
                return Position.CompareTo(other.Position);
            }

            // Equal positions fall back to identity hash codes. These ignore any Equals or
            // GetHashCode override, so distinct elements at one position still get a fixed order.
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(Element)
                .CompareTo(System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(other.Element));
        }
    }
}
