namespace ProHE
{
    /// <summary>
    /// A combo item: the text shown and the row ID behind it.
    /// </summary>
    public class NameValue
    {
        public NameValue(string name, int value)
        {
            NameMember = name;
            ValueMember = value;
        }

        public string NameMember { get; set; }

        public int ValueMember { get; set; }
    }
}
