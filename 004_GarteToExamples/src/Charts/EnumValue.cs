/*
 * Pairs a name with a description. ToString returns the description, so anything that displays
 * this value as text shows the description.
 */
using System.ComponentModel;


namespace GarteTo.Examples.Charts
{
    public struct EnumValue
    {
        public string Name;
        public string Description;

        public EnumValue(string name, string description)
        {
            this.Name = name;
            this.Description = description;
        }

        public override string ToString()
        {
            return this.Description;
        }
    }
}
