/*
 * Serves the public pages of a train reservation site and takes a signed-in user from login
 * through class and seat choice to booking, printing and cancelling tickets. All stored data is
 * read and written through the injected repository in rp, while the controller shapes view data
 * and picks redirects. Login writes the user's id, name, status and type into the session, and
 * later actions read those keys to show a page or redirect to Login or Blocked. Session["limit"]
 * holds a running count of the user's tickets: set at login, raised by BookTicket and lowered by
 * CancelTicket. Booking runs PickClass, then PickSeat, then BookTicket, then PrintTicket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using RMS.Models;

namespace RMS.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// Repository supplied by the constructor, used by every action that touches trains,
        /// classes, users, tickets or messages.
        /// </summary>
        private Iinterface rp;
        public HomeController(Iinterface i)
        {
            rp = i;
        }
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult About()
        {
            return View();
        }
        public ActionResult Fares()
        {
            return View();
        }
        /// <summary>
        /// When no train has the posted id, the view gets available=false and no model; otherwise
        /// it gets the train in ViewBag and that train's classes as the model.
        /// </summary>
        [HttpPost]
        public ActionResult SeeFares(train t)
        {
            train tt = rp.GetTrain(t.id);
            if (tt == null)
            {
                ViewBag.available = false;
               
                return View();
            }
            ViewBag.available = true;
          
            var tclasses = rp.GetTClasses(t.id);
            ViewBag.train = tt;
            return View(tclasses);
        }
        /// <summary>
        /// Same lookup as the posted SeeFares but taking the id from the route, so a fare page can
        /// be opened by link.
        /// </summary>
        public ActionResult SeeFares(int id)
        {
            train tt = rp.GetTrain(id);
            if (tt == null)
            {
                ViewBag.available = false;

                return View();
            }
            ViewBag.available = true;
          
            var tclasses = rp.GetTClasses(tt.id);
            ViewBag.train = tt;
            return View(tclasses);
        }
        public ActionResult Contact()
        {
            // Guests with no id in session and users whose trimmed status is "Unblocked" see the
            // form; any other status goes to Blocked.
            if (Session["id"] == null || Session["status"].ToString().Trim().Equals("Unblocked"))
                return View();
            else
                return RedirectToAction("Blocked", "Home");
        }
        /// <summary>
        /// Returns a bare JSON true or false matching rp.CheckUsername, and AllowGet lets the check
        /// be made with a GET request.
        /// </summary>
        public JsonResult CheckUsername(string name)
        {
            bool available = rp.CheckUsername(name);
            if (available)
                return Json(true, JsonRequestBehavior.AllowGet);
            else
                return Json(false, JsonRequestBehavior.AllowGet);
        }
        public ActionResult Signup()
        {
            return View();
        }
        /// <summary>
        /// Copies the form fields into a new user, passes it to rp.SignUp and redirects to Login
        /// without looking at any result.
        /// </summary>
        public ActionResult sign_up(string username,string email,string password,string account_no)
        {
            user usr = new user();
            usr.username = username;
            usr.email = email;
            usr.password = password;
            usr.account_no = account_no;
            rp.SignUp(usr);
            return RedirectToAction("Login", "Home");
        }
        public ActionResult Routes()
        {
            // The city list goes into ViewBag while the full train list is the view's model.
            List<string> lst = rp.GetListOfCities();
            ViewBag.list = lst;
            return View(rp.TrainList());
        }

        public ActionResult Login()
        {
            return View();
        }
        public ActionResult FilterTrains(string city1 ,string city2)
        {
            var trains = rp.FilterTrains(city1, city2);
            return View(trains);
        }
        [HttpPost]
        public ActionResult AddMsg(msg obj)
        {
            rp.AddMsg(obj);
            return RedirectToAction("Index", "Home");
        }
        public ActionResult log_in(user obj)
        {
            user usr = rp.LogIn(obj);
            if (usr == null)
            {
                //user account is invalid
                return RedirectToAction("Login", "Home");
                
                
            }
            // Other actions read these keys: id for the sign-in checks and status for the Blocked
            // checks.
            Session["id"] = usr.id;
            Session["name"] = usr.username;
            Session["status"] = usr.status;
            string type = usr.type.Trim();
            Session["type"] = type;
            // Admins leave for the Admin area before the ticket count is set in the session.
            if (type.Equals("admin"))
            {
                return RedirectToAction("Index", "Admin");
            }
            List<ticket> lstTick = rp.TicketList(usr.id);  
             // Seeds the ticket count, so a null list gives 0 and a user with three tickets starts
             // at 3.
             if (lstTick==null)
                 Session["limit"]= 0;
            else
                Session["limit"]= lstTick.Count();
            return RedirectToAction("Index");

        }
        public ActionResult Logout()
        {
            // Only the id is cleared, and since each sign-in check tests id, the user counts as
            // signed out while the other keys remain.
            Session["id"] = null;
            return RedirectToAction("Login", "Home");
        }
        public ActionResult PickClass(int id)
        {
            if (Session["id"]==null)
            {
                return RedirectToAction("Login", "Home");
            }
            // The status is read only after the id check, because status is set at login and
            // calling ToString on its missing value would throw.
            if (Session["status"].ToString().Trim().Equals("Blocked"))
            {
                return RedirectToAction("Blocked", "Home");
            }
            
            var tclasses = rp.GetTClasses(id);
            return View(tclasses);
        }
        public ActionResult PickSeat(int id)
        {
            if (Session["id"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            // The view gets the seat count, the train and class ids for the booking form, the
            // train title, and the reserved seat numbers as its model to mark taken seats.
            tclass c = rp.GetClass(id);
          List<int> lst=  rp.GetReservedSeats(id);
            ViewBag.seats = c.seats;
            ViewBag.train_id = c.tid;
            ViewBag.class_id = c.id;
            train t = rp.GetTrain(Convert.ToInt32(c.tid));
            ViewBag.train_title = t.title;
          return View(lst);
        }
        public ActionResult BookTicket(int seat ,int train_id,int class_id)
        {
            if (Session["id"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            if (Session["status"].ToString().Trim().Equals("Blocked"))
            {
                return RedirectToAction("Blocked", "Home");
            }
            // Seats are checked again at booking time, since another user may have taken one after
            // PickSeat was shown; a taken seat leads back to that class's seat page.
            if (rp.GetReservedSeats(class_id).Contains(seat))
            {
                return RedirectToAction("PickSeat", "Home", new { id = class_id });
            }
            int userid = Convert.ToInt32(Session["id"]);
            train t = rp.GetTrain(train_id);
            tclass c = rp.GetTClass(class_id);
            ticket tic = new ticket(); 
            tic.train_id = train_id;
            tic.user_id = userid;
            tic.seat_no = seat;
            tic.cid = class_id;
            // Titles are copied in trimmed, so the ticket can be shown without looking up its
            // train and class again.
            tic.class_title = c.title.Trim();
            tic.train_title = t.title.Trim();
            rp.AddTicket(tic);
            // Convert.ToInt32 turns a missing count into 0, so it becomes 1 here.
            int prev = Convert.ToInt32(Session["limit"]);
            prev = prev + 1;
            Session["limit"] = prev;
            return RedirectToAction("PrintTicket", "Home");
        }
        public ActionResult PrintTicket()
        {
            if (Session["id"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            // The newest ticket of the signed-in user, not the newest of all users.
            ticket tic = rp.TicketList(Convert.ToInt32(Session["id"])).OrderBy(x => x.id).LastOrDefault();
            // A user with no tickets is sent to the ticket list instead.
            if (tic == null)
            {
                return RedirectToAction("ViewTickets", "Home");
            }
            // Source and destination come from the ticket's train and the name from its owner.
            train t = rp.GetTrain(Convert.ToInt32(tic.train_id));
            ViewBag.destination = t.destination;
            ViewBag.source = t.source;
            user u = rp.GetUser(Convert.ToInt32(tic.user_id));
            ViewBag.name = u.username;
            return View(tic);
        }
        public ActionResult ViewTickets()
        {
            if (Session["id"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            int userid = Convert.ToInt32(Session["id"]);
            List<ticket> lst = rp.TicketList(userid);
            return View(lst);

        }
        public ActionResult CancelTicket(int id)
        {
            if (Session["id"] == null)
            {
                return RedirectToAction("Login", "Home");
            }
            int userid = Convert.ToInt32(Session["id"]);
            ticket tic = rp.GetTicket(id);
            // A missing ticket, or one owned by another user, is left untouched and the user
            // returns to their list.
            if (tic == null || Convert.ToInt32(tic.user_id) != userid)
            {
                return RedirectToAction("ViewTickets", "Home");
            }
            rp.DeleteTicket(id);
            // Undoes the increment made in BookTicket, so three tickets less one cancelled leaves
            // 2.
            int no = Convert.ToInt32(Session["limit"]);
            no--;
            Session["limit"] = no;
            return RedirectToAction("ViewTickets", "Home");
        }
        public ActionResult Blocked()
        {
            return View();
        }
    }
}
