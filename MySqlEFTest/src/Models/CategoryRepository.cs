using System.Linq;
using System.Web;

namespace MySqlEFTest.Models {
    public class CategoryRepository {

        MySQLEntities mySqlEntities = new MySQLEntities();

        public IQueryable<Category> Select() {
            var category = from p in mySqlEntities.CategorySet
                          select p;

            return category;
        }

        public IQueryable<Category> Select(int id) {
            var category = Select().Where(p => p.id == id);

            return category;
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
