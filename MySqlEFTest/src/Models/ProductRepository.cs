using System.Linq;
using System.Web;
using System.Data.Objects;

namespace MySqlEFTest.Models {
    public class ProductRepository {

        MySQLEntities mySqlEntities = new MySQLEntities();

        public IQueryable<Product> Select() {
            var product = from p in mySqlEntities.ProductSet
                          select p;

            return product;
        }

        public Product Select(int id) {
            var products = (from p in Select()
                           where p.id == id
                           select p).First();
            
            return products;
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
