/*
 * Pairs an Ichangable element with its display text; ToString returns that text, so a combo box
 * listing the item shows DisplayedName.
 */
namespace MyApplication
{
    class ComboItemIchangable
    {
        public ComboItemIchangable(Ichangable currentElement, string displayedName)
        {
            CurrentElement = currentElement;
            DisplayedName = displayedName;
        }

        public string DisplayedName { set; get; }
        public Ichangable CurrentElement { set; get; }

        public override string ToString()
        {
            return DisplayedName;
        }
    }
}
