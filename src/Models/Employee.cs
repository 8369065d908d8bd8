/*
 * Holds one employee record as private fields behind get/set properties; every property is
 * virtual, which NHibernate needs so it can build lazy-loading proxies.
 */
using System.Web;

namespace NHibernateTest.Models
{
    public class Employee
    {
        private int id;
        private string firstName;
        private string lastName;
        private string designation;
        /// <summary>
        /// Identifier value; the setter stores anything given, with no range check.
        /// </summary>
        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
        public virtual string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        public virtual string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }

        public virtual string Designation
        {
            get { return designation; }
            set { designation = value; }
        }
    }
}
