/*
 * Reads products and stages changes to them through its own MySQLEntities context, which Save
 * commits.
 */
using System.Linq;
using System.Web;
using System.Data.Objects;

namespace MySqlEFTest.Models {
    public class ProductRepository {

        MySQLEntities mySqlEntities = new MySQLEntities();

        public IQueryable<Product> Select() {
            return from p in mySqlEntities.ProductSet
                   select p;
        }

        /// <summary>
        /// Runs the query at once and returns the matching entity; First throws
        /// InvalidOperationException when no product has that id.
        /// </summary>
        public Product Select(int id) {
            return (from p in Select()
                    where p.id == id
                    select p).First();
        }

        public void Add(Product product) {
            mySqlEntities.AddToProductSet(product);
        }

        public void Delete(Product product) {
            mySqlEntities.DeleteObject(product);
        }

        public void Save() {
            mySqlEntities.SaveChanges();
        }
    }
}
