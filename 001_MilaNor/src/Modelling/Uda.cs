/*
 * Holds one named user defined attribute value of any type: the name is fixed at construction,
 * while the value can be read and replaced at any time.
 */
namespace MilaNor.Modelling
{
    public class Uda<T>
    {
        private string name;

        private T value;

        public Uda(string name)
        {
            this.name = name;
            // default(T) leaves the value as 0 for numbers, false for bool and null for reference
            // types such as string until Value is set.
            value = default(T);
        }

        public Uda(string name, T value)
        {
            this.name = name;
            this.value = value;
        }

        /// <summary>
        ///     Gets the name of the user defined attribute.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        ///     Gets or sets the value of the user defined attribute.
        /// </summary>
        public T Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}
