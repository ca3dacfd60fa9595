/*
 * A list entry that pairs an Id with Text; ToString returns Text, so list controls display it.
 */
namespace MyApplication
{
    class IDListItem
    {
        public IDListItem(int id, string text)
        {
            Id = id;
            Text = text;
        }

        public int Id { set; get; }
        public string Text { set; get; }

        public override string ToString()
        {
            return Text;
        }
    }
}
