/*
 * Holds one record of a name, a date and a whole number of hours. The values are set only in the
 * constructor, with no checks, and are read back through get-only properties.
 */
using System;

namespace GarteTo.Examples.Charts.DataSources
{
    public class Work
    {
        private string name;
        private DateTime date;
        private int hourSpent;

        public Work(string name, DateTime date, int hourSpent)
        {
            this.name = name;
            this.date = date;
            this.hourSpent = hourSpent;
        }

        public string Name
        {
            get { return name; }
        }

        public DateTime Date
        {
            get { return date; }
        }

        public int HourSpent
        {
            get { return hourSpent; }
        }
    }
}
