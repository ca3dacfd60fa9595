namespace MyApplication
{
    class DragAndDropElementItem
    {
        public string Text { get; set; } //text elementu
        public int RightOrder { get; set; } //prawid³owa kolejnoœæ elementu
        public int DisplayedOrder { get; set; } //wyœwietlana w pudle kolejnoœæ elementu
        public int Identifier { get; set; } //zmienna pomagaj¹ca powi¹zaæ dobrze poszczególne elementy z pude³ek
        public int QueryModeOrder { get; set; } //kolejnoœæ w trybie pytania

        /// <summary>
        /// QueryModeOrder is not set here and stays 0 until it is assigned.
        /// </summary>
        public DragAndDropElementItem(string text, int rightOrder, int displayedOrder, int identifier)
        {
            Text = text;
            RightOrder = rightOrder;
            DisplayedOrder = displayedOrder;
            Identifier = identifier;
        }

        /// <summary>
        /// Returning Text lets list controls that call ToString show the element's text.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
