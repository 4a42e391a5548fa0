/*
 * Runs the model library's two entity contexts against a live database. It saves a new catagory
 * with two products in one SaveChanges, then reads it back by id in a fresh context and loads its
 * products explicitly. It then adds a product to the second model's first category and prints both
 * of that model's sets.
 */
using System;
using System.Linq;
using MySqlEFTest.Models;

namespace MySqlEFTestModels.Example
{
    // Uses the library MySqlEFTestModels as its caller would: MySqlEntities (002) and MySQLEntities (003).
    class Program
    {
        static void Main()
        {
            int catagoryId;
            using (MySqlEntities entities = new MySqlEntities())
            {
                catagory catagory = catagory.Createcatagory(0, "catagory " + DateTime.Now.ToString("HH:mm:ss.fff"));
                // Setting each product's catagory joins it to the catagory's object graph, so
                // adding only the catagory below also inserts both products.
                product.Createproduct("", 0, "first product").catagory = catagory;
                product.Createproduct("", 0, "second product").catagory = catagory;
                entities.AddTocatagory(catagory);
                entities.SaveChanges();
                catagoryId = catagory.id;
            }
            using (MySqlEntities entities = new MySqlEntities())
            {
                catagory catagory = entities.catagory.Where(c => c.id == catagoryId).First();
                // The query does not load the related products, so without this Load the loop
                // would list none.
                catagory.product.Load();
                Console.WriteLine("catagory {0}: {1}", catagory.id, catagory.name);
                foreach (product product in catagory.product)
                {
                    Console.WriteLine("  product {0}: {1}", product.id, product.name);
                }
            }
            using (MySQLEntities entities = new MySQLEntities("name=MySqlModel"))
            {
                // First throws if CategorySet holds no rows.
                entities.AddToProductSet(Product.CreateProduct(entities.CategorySet.First().id, 0, "example product"));
                entities.SaveChanges();
                foreach (Category category in entities.CategorySet)
                {
                    Console.WriteLine("category {0}: {1}", category.id, category.name);
                }
                foreach (Product product in entities.ProductSet)
                {
                    Console.WriteLine("product {0}: {1} (category {2})", product.id, product.name, product.categoryid);
                }
            }
        }
    }
}
