/*
 * Admin area for trains, fare classes, users and messages: actions render views or return JSON,
 * and all data goes through the injected Iinterface repository. Most actions first check the
 * session with IsAdmin. On failure, page actions redirect to Home/Login and AJAX actions return
 * JSON false. A train is added in steps: add_train stores it, then add_class and Save attach a
 * fare class and pictures to whichever train has the highest id at that moment. SearchTrain and
 * SearchUsers return ready-made HTML table markup as a JSON string for the page to insert.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using RMS.Models;

namespace RMS.Controllers
{
    public class TrainClass
    {
        public string title;
        public int seats;
        public int price;
    }

    public class AdminController : Controller
    {
        /// <summary>
        /// Set once by the constructor from whatever the container binds Iinterface to.
        /// </summary>
        private Iinterface rp;

        public AdminController(Iinterface obj)
        {
            rp = obj;
        }

        // The admin pages are for the admin account alone; log_in keeps the account type in the session.
        private bool IsAdmin()
        {
            // Calling "admin".Equals on the session value makes a missing type (null) return false
            // instead of throwing. A logged-in account of any other type also fails the check.
            return Session["id"] != null && "admin".Equals(Session["type"]);
        }

        public ActionResult Index()
        {
            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            return View();
        }

        [HttpPost]
        public ActionResult Save(HttpPostedFileBase f)
        {
            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            // Picture names come from the current highest train id, so Save links the uploads to
            // the train most recently stored by add_train.
            int tid = rp.GetMaxTrainId();
            for (int i = 0; i < Request.Files.Count; i++)
            {
                HttpPostedFileBase file = Request.Files[i];
                // The upload at index 1 is saved as "<tid>,1.jpg" and every other index as
                // "<tid>.jpg". For example, with tid 7, file 0 becomes 7.jpg and file 1 becomes
                // 7,1.jpg, the two names TrainDetails reads back.
                if (i == 1)
                    file.SaveAs(Server.MapPath("~/Files/" + tid + "," + "1" + ".jpg"));
                else
                    file.SaveAs(Server.MapPath("~/Files/" + tid + ".jpg"));
            }
            return RedirectToAction("ViewTrains", "Admin");
        }

        public ActionResult AddTrain()
        {
            
            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            return View();
        }
        public JsonResult add_train(string title, string source, string destination, string date, string time)
        {
            if (!IsAdmin())
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
            // Date and time are stored as the strings received, without parsing.
            train t = new train();
            t.title = title;
            t.destination = destination;
            t.source = source;
            t.date = date;
            t.time = time;
            rp.AddTrain(t);

            return Json(true, JsonRequestBehavior.AllowGet);
        }

        public ActionResult AddClass()
        {
            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            return View();
        }
        public JsonResult add_class(string title, int seats, int price)
        {
            if (!IsAdmin())
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
            // The class is tied to the train with the highest id, so calling add_class right after
            // add_train links it to that new train.
            int MaxTrainId = rp.GetMaxTrainId();
            tclass t = new tclass();
            t.title = title;
            t.seats = seats;
            t.price = price;
            t.tid = MaxTrainId;
            rp.AddClass(t);

            return Json(true, JsonRequestBehavior.AllowGet);
        }


        public ActionResult ViewTrains()
        {
           
            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            return View(rp.TrainList());
      
        }


         public JsonResult SearchTrain(string title)
        {
            // The title is trimmed before the lookup; if the request carries no title, it is null
            // and Trim throws.
            List<train> trains = rp.TrainsByTitle(title.Trim());
            String table = "<thead><tr><th>Id</th><th>Title</th><th>Destination</th><th>Source</th><th>Date</th><th>Time</th><th>Details</th><th>Delete</th></tr></thead>";
            foreach (train t in trains)
            {
                // Each train adds one row. Fares navigates to /Home/SeeFares/{id}, and Ticket
                // calls the page's checkLimit with the train id.
                table = table + "<tr><td>" + t.id + "</td><td>" + t.title + "</td><td>" + t.destination + "</td><td>" + t.source + "</td><td>" + t.date + "</td><td>" + t.time + "</td><td><button type='submit' class='btn btn-default' onclick=\"self.location='/Home/SeeFares/" + t.id + "'\">Fares</button></td><td><button type='submit' class='btn btn-default' onclick='return checkLimit(" + t.id + ");'>Ticket</button></td> </tr>";
            }
            return Json(table, JsonRequestBehavior.AllowGet);
        }

       

        public ActionResult TrainDetails(int id)
        {
            train t = rp.GetTrain(id);
            // An unknown id renders the view with no model and no ViewBag values.
            if(t == null)
            {
                return View();
            }
            // These match the names Save writes under ~/Files; for id 7 they are 7.jpg and
            // 7,1.jpg.
            ViewBag.pic1 = id + ".jpg";
            ViewBag.pic2 = id + "," + "1" + ".jpg";
            var tclasses = rp.GetTClasses(t.id);
            ViewBag.train = t;
            return View(tclasses);
        }

        public ActionResult ViewUsers()
        {

            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            return View(rp.UserList());

        }
        public JsonResult SearchUsers(string name)
        {
            if (!IsAdmin())
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
            // As in SearchTrain, the name is trimmed, and a missing name makes Trim throw.
            List<user> userList = rp.SearchUsers(name.Trim());
            String table = "<thead><tr><th>Id</th><th>Username</th><th>Password</th><th>Email</th><th>Account no</th><th>Status</th><th>Block</th><th>Delete</th></tr></thead>";
            foreach (user u in userList)
            {
                // Each user adds one row whose Block and Delete buttons call the page's
                // ConfirmBlock and ConfirmFunction with the user id.
                table = table + "<tr><td>" + u.id + "</td><td>" + u.username + "</td><td>" + u.password + "</td><td>" + u.email + "</td><td>" + u.account_no + "</td><td>" + u.status + "</td><td><button type='submit' class='btn btn-default' onclick='return ConfirmBlock(" + u.id + ");'>Block</button><td><button type='submit' class='btn btn-danger' onclick='return ConfirmFunction(" + u.id + ");'>Delete</button></td></tr>";
            }
            return Json(table, JsonRequestBehavior.AllowGet);
        }


        public ActionResult DeleteTrain(int id)
        {

            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            rp.DeleteTrain(id);
            return RedirectToAction("ViewTrains", "Admin");
        }

        public ActionResult DeleteUser(int id)
        {
           
            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            rp.DeleteUser(id);
            return RedirectToAction("ViewUsers","Admin");
        }

        public ActionResult EditTrain(int id)
        {
          
            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            // An unknown id sends the admin back to the train list rather than showing an empty
            // form.
            train t = rp.GetTrain(id);
            if (t == null)
            {
                return RedirectToAction("ViewTrains", "Admin");
            }
            // Leading and trailing whitespace is removed from each field before the form is shown;
            // a null field would make Trim throw.
            t.title = t.title.Trim();
            t.destination = t.destination.Trim();
            t.source = t.source.Trim();
            t.date = t.date.Trim();
            t.time = t.time.Trim();
            return View(t);
        }

        [HttpPost]
        public ActionResult EditTrainFun(train obj)
        {
            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            // obj is model-bound from the posted form fields, and the repository decides which of
            // them are saved.
            rp.EditTrain(obj);
            return RedirectToAction("ViewTrains", "Admin");
        }

        public ActionResult BlockUser(int id)
        {
            
            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            rp.BlockUser(id);
            return RedirectToAction("ViewUsers", "Admin");
        }

        public ActionResult ViewMsgs()
        {
          
            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            List<msg> msgs = rp.AllMsgs();
            return View(msgs);
        }

        public ActionResult MsgDetail(int id)
        {
           
            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            return View(rp.GetMsg(id));
        }

        public ActionResult MsgDelete(int id)
        {
          
            if (!IsAdmin())
            {
                return RedirectToAction("Login", "Home");
            }
            rp.MsgDelete(id);
            return RedirectToAction("ViewMsgs", "Admin");

        }
    }
}
