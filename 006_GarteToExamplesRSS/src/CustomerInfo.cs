/*
 * Holds seven text fields for one customer record behind plain get/set properties, with no
 * validation or other logic.
 */
using System;

namespace GarteTo.Examples.RSS
{
    //Класс CustomerInfo - для инкапсуляции данных из таблице Customers
    public class CustomerInfo
    {
        /// <summary>
        /// Each backing field starts as String.Empty, so a new instance returns empty strings
        /// rather than null; the setters store whatever is passed, null included.
        /// </summary>
        private string companyName = String.Empty;
        private string country = String.Empty;
        private string city = String.Empty;
        private string addr = String.Empty;
        private string phone = String.Empty;
        private string fax = String.Empty;
        private string contactName = String.Empty;

        /// <summary>
        /// Does no work of its own; every field is already set by its declaration.
        /// </summary>
        public CustomerInfo()
        {
        }

        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        public string City
        {
            get { return city; }
            set { city = value; }
        }

        public string Addr
        {
            get { return addr; }
            set { addr = value; }
        }

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        public string ContactName
        {
            get { return contactName; }
            set { contactName = value; }
        }
    }
}
