/*
 * Serves one page through two Index actions, chosen by HTTP verb, and both pass the route id to
 * the view inside an IndexViewData model.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace MvcExample.Controllers
{
    public class IndexViewData
    {
        public string id { get; set; }
        public List<string> entries { get; set; }
    }

    public class HomeController : Controller
    {
        // This method handles HTTP GET requests
        [HttpGet]
        public ActionResult Index(string id)
        {
            IndexViewData data=new IndexViewData(){ id = id };
            // Fixed sample names, which the view receives in this order.
            data.entries=new List<string>();
            data.entries.Add("Alice");
            data.entries.Add("Bob");
            data.entries.Add("Carol");
            return View(data);
        }
        
        // This method handles HTTP POST requests
        [HttpPost]
        public ActionResult Index(string id,string text)
        {
            // Only id is set here, so entries stays null in this model.
            IndexViewData data=new IndexViewData(){ id = id };
            return View(data);
        }
    }
}
