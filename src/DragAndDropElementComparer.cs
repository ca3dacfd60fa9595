/*
 * Orders DragAndDropElementItem objects ascending by one integer key chosen by SortKind:
 * RightOrder or DisplayedOrder, with any other kind treating every pair as equal. SortKind can be
 * reassigned after construction, so one instance can switch the order used by later sorts.
 */
using System.Collections.Generic;

namespace MyApplication
{
    class DragAndDropElementComparer : Comparer<DragAndDropElementItem>
    {
        public DragAndDropElementSortKind SortKind { get; set; }

        public DragAndDropElementComparer(DragAndDropElementSortKind sortKind)
        {
            SortKind = sortKind;
        }

        /// <summary>
        /// Reads properties of x and y directly, so neither may be null. Example with
        /// ByRightAnswer: RightOrder 3 against 1 returns 1, placing x after y.
        /// </summary>
        public override int Compare(DragAndDropElementItem x, DragAndDropElementItem y)
        {
            if (SortKind == DragAndDropElementSortKind.ByRightAnswer)
            {
                if (x.RightOrder > y.RightOrder)
                {
                    return 1;
                }
                else if (x.RightOrder < y.RightOrder)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            else if (SortKind == DragAndDropElementSortKind.ByDefault)
            {
                if (x.DisplayedOrder > y.DisplayedOrder)
                {
                    return 1;
                }
                else if (x.DisplayedOrder < y.DisplayedOrder)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }

        }
    }
}
