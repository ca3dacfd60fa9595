/*
 * A combo box entry that carries an integer Id beside its text; the combo box shows the item's
 * ToString, which is DisplayedName.
 */
namespace MyApplication
{
    class ComboItemString
    {
        public ComboItemString(int id, string displayedName)
        {
            Id = id;
            DisplayedName = displayedName;
        }

        public int Id { set; get; }
        public string DisplayedName { set; get; }

        public override string ToString()
        {
            return DisplayedName;
        }
    }
}
