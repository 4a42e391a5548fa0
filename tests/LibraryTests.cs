/*
 * Tests the model library directly against the database. The library is referenced under the
 * extern alias "library", so its types can be told apart from same-named types that other
 * references bring in. One test saves a catagory with two products through MySqlEntities and reads
 * them back in a new context. The other lists and adds through MySQLEntities.
 */
extern alias library;
using System;
using System.Linq;
using library::MySqlEFTest.Models;
using Xunit;

namespace MySqlEFTest.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void MySqlEntitiesSavesACatagoryWithItsProductsAndReadsThemBack()
        {
            string name = "catagory " + Guid.NewGuid().ToString("N");
            int productId;
            using (MySqlEntities entities = new MySqlEntities("name=demotest"))
            {
                catagory catagory = catagory.Createcatagory(0, name);
                product product = product.Createproduct("", 0, "first");
                product.catagory = catagory;
                product.Createproduct("", 0, "second").catagory = catagory;
                entities.AddTocatagory(catagory);
                entities.SaveChanges();
                productId = product.id;
            }
            using (MySqlEntities entities = new MySqlEntities("name=demotest"))
            {
                product product = entities.product.Where(p => p.id == productId).First();
                // The query loads neither the reference nor the collection, so each is loaded
                // before use. The names are sorted before comparing because their load order is
                // not fixed.
                product.catagoryReference.Load();
                Assert.Equal(name, product.catagory.name);
                product.catagory.product.Load();
                Assert.Equal(new string[] { "first", "second" }, product.catagory.product.Select(p => p.name).OrderBy(n => n).ToArray());
            }
        }

        [Fact]
        public void MySQLEntitiesListsAndAddsCategoriesAndProducts()
        {
            string name = "library product " + Guid.NewGuid().ToString("N");
            using (MySQLEntities entities = new MySQLEntities("name=MySqlModel"))
            {
                // Relies on the database already holding a category named "Books" and a category
                // with id 1 for the new product.
                Assert.Contains("Books", entities.CategorySet.Select(c => c.name).ToList());
                entities.AddToProductSet(Product.CreateProduct(1, 0, name));
                entities.SaveChanges();
            }
            using (MySQLEntities entities = new MySQLEntities("name=MySqlModel"))
            {
                Assert.Contains(name, entities.ProductSet.Select(p => p.name).ToList());
            }
        }
    }
}
