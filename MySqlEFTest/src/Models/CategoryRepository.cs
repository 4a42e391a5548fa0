/*
 * Reads categories and stages changes to them through its own MySQLEntities context; Add and
 * Delete take effect only when Save is called.
 */
using System.Linq;
using System.Web;

namespace MySqlEFTest.Models {
    public class CategoryRepository {

        MySQLEntities mySqlEntities = new MySQLEntities();

        public IQueryable<Category> Select() {
            return from p in mySqlEntities.CategorySet
                   select p;
        }

        /// <summary>
        /// Returns a query, not an entity; it runs when enumerated and yields zero or one category,
        /// since id is the key.
        /// </summary>
        public IQueryable<Category> Select(int id) {
            return Select().Where(p => p.id == id);
        }

        public void Add(Category category) {
            mySqlEntities.AddToCategorySet(category);
        }

        public void Delete(Category category) {
            mySqlEntities.DeleteObject(category);
        }

        public void Save() {
            mySqlEntities.SaveChanges();
        }
    }
}
