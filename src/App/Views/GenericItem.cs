namespace App.Views
{
    /// <summary>
    /// One choice of a list, shown by its name.
    /// </summary>
    public class GenericItem
    {
        public GenericItem(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
