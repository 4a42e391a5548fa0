/*
 * Tests the product pages over HTTP and the Category and Product repositories directly, on the
 * same database the running site reads. Products are created through ProductRepository with
 * GUID-based names, so each test finds its own rows. Pages are checked by matching their HTML. The
 * tests assume categories 1, 2 and 3 already exist, with 2 named Music and 3 named Games.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlEFTest.Models;
using Xunit;

namespace MySqlEFTest.Tests
{
    public class ProductTests
    {
        readonly Site _site = new Site();

        static Product NewProduct(int categoryid)
        {
            // Callers read product.id after Save to build URLs, so the store-generated id must
            // replace the 0 passed here.
            Product product = Product.CreateProduct(categoryid, 0, "product " + Guid.NewGuid().ToString("N"));
            ProductRepository productRepository = new ProductRepository();
            productRepository.Add(product);
            productRepository.Save();
            return product;
        }

        [Fact]
        public void ListShowsEachProductWithItsCategoryName()
        {
            Product product = NewProduct(2);
            // The \s* allows any whitespace between the name cell and the category cell of the
            // same row.
            Assert.Matches("<td>" + product.name + "</td>\\s*<td>Music</td>", _site.Get("/Product"));
        }

        [Fact]
        public void DetailsShowTheProduct()
        {
            Product product = NewProduct(3);
            string page = _site.Get("/Product/Details/" + product.id);
            Assert.Contains("name: " + product.name, page);
            Assert.Contains("category: Games", page);
        }

        [Fact]
        public void CreateSavesTheProductAndGoesBackToTheList()
        {
            Assert.Contains("<option value=\"2\">Music</option>", _site.Get("/Product/Create"));
            string name = "created " + Guid.NewGuid().ToString("N");
            // A successful create answers with a redirect to /Product rather than with a page.
            Assert.Equal("/Product", _site.Post("/Product/Create", "name=" + name + "&categoryid=2"));
            Assert.Matches("<td>" + name + "</td>\\s*<td>Music</td>", _site.Get("/Product"));
        }

        [Fact]
        public void CreateWithAnEmptyNameOrABadCategoryShowsTheFormAgainAndAddsNothing()
        {
            int count = new ProductRepository().Select().ToList().Count;
            // An empty name and a non-numeric categoryid must each show the form again. Comparing
            // the row counts before and after shows that neither reached the database.
            Assert.Contains("<form action=\"/Product/Create\"", _site.Post("/Product/Create", "name=&categoryid=1"));
            Assert.Contains("<form action=\"/Product/Create\"", _site.Post("/Product/Create", "name=bad&categoryid=abc"));
            Assert.Equal(count, new ProductRepository().Select().ToList().Count);
        }

        [Fact]
        public void EditChangesTheName()
        {
            Product product = NewProduct(1);
            Assert.Contains("value=\"" + product.name + "\"", _site.Get("/Product/Edit/" + product.id));
            // An invalid edit shows the form again, with the product's own id in its action.
            Assert.Contains("<form action=\"/Product/Edit/" + product.id + "\"", _site.Post("/Product/Edit/" + product.id, "name=bad&categoryid=abc"));
            Assert.Equal("/Product", _site.Post("/Product/Edit/" + product.id, "name=edited" + product.id + "&categoryid=3"));
            Assert.Matches("<td>edited" + product.id + "</td>\\s*<td>Games</td>", _site.Get("/Product"));
        }

        [Fact]
        public void RepositoriesSelectAddAndDelete()
        {
            CategoryRepository categoryRepository = new CategoryRepository();
            Category category = Category.CreateCategory(0, "category " + Guid.NewGuid().ToString("N"));
            categoryRepository.Add(category);
            categoryRepository.Save();
            Assert.Equal(category.name, new CategoryRepository().Select(category.id).First().name);
            categoryRepository.Delete(category);
            categoryRepository.Save();
            // CategoryRepository.Select(id) gives a sequence, empty once the row is deleted, while
            // ProductRepository.Select(id) below gives a single product.
            Assert.Empty(new CategoryRepository().Select(category.id));

            ProductRepository productRepository = new ProductRepository();
            Product product = productRepository.Select(NewProduct(1).id);
            productRepository.Delete(product);
            productRepository.Save();
            Assert.DoesNotContain(new ProductRepository().Select().ToList(), p => p.id == product.id);
        }
    }
}
