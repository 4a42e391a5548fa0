/*
 * Lists, shows, creates and edits products through ProductRepository, and renders views with the
 * entities it loads. Every instance first loads all categories into ViewData, so any view it
 * renders can offer them. Each action builds its own repository, and with it its own entity
 * context, so loading and saving must happen on the same repository for changes to be tracked.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using MySqlEFTest.Models;

namespace MySqlEFTest.Controllers
{
    public class ProductController : Controller
    {
        public ProductController()
        {
            Models.CategoryRepository categoryRepository = new Models.CategoryRepository();
            ViewData["categories"] = categoryRepository.Select().ToList();
        }

        public ActionResult Index()
        {
            Models.ProductRepository productRepository = new Models.ProductRepository();
            return View(productRepository.Select().ToList());
        }

        public ActionResult Details(int id)
        {
            Models.ProductRepository productRepository = new Models.ProductRepository();
            var product = productRepository.Select(id);
            
            return View(product);
        }

        public ActionResult Create()
        {
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(FormCollection formCollection)
        {
            try
            {
                Product newProduct = new Models.Product();

                // Only name and categoryid are bound from the posted form; id and any other fields
                // keep their defaults.
                UpdateModel(newProduct, new[] { "name", "categoryid" });

                Models.ProductRepository productRepository = new Models.ProductRepository();
                productRepository.Add(newProduct);
                productRepository.Save();
                return RedirectToAction("Index");
            }
            catch
            {
                // Any binding or save error lands here and redisplays the form without a model.
                return View();
            }
        }

        public ActionResult Edit(int id)
        {
            Models.ProductRepository productRepository = new Models.ProductRepository();
            var product = productRepository.Select(id);

            return View(product);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                Models.ProductRepository productRepository = new Models.ProductRepository();
                // The product must come from this repository so that its context tracks the
                // changes UpdateModel makes before Save.
                var product = productRepository.Select(id);

                UpdateModel(product, new[] { "name", "categoryid" });
                productRepository.Save();

                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }
    }
}
