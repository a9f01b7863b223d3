using System;

namespace GarteTo.Examples.Charts.DataSources
{
    /// <summary>
    /// класс описывает предмет продаж
    /// </summary>
    public class Sale
    {


        /// <summary>
        /// дата совершения продажи
        /// </summary>
        private DateTime date;
        /// <summary>
        /// кол-во проданных единиц
        /// </summary>
        private int count;
       
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="count">количество проданных единиц</param>
        /// <param name="date">дата совершения продажи</param>
        public Sale(int count, DateTime date)
        {
            // Both values are stored exactly as given; zero or negative counts are not checked.
            // Nothing else sets these fields, so a sale never changes after it is created.
            this.date = date;
            this.count = count;
        }

        /// <summary>
        /// дата совершения продажи
        /// </summary>
        public DateTime Date
        {
            get { return date; }
        }
        



        /// <summary>
        /// кол-во проданных единиц
        /// </summary>
        public int Count
        {
            get { return count; }
        }

    }
}
