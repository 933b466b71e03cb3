/*
 * Data-access contract for trains, seat classes, users, contact messages and tickets; Repository
 * implements it over SQLite, and callers depend only on these methods.
 */
using System.Collections.Generic;
using RMS.Models;

namespace RMS
{
    public interface Iinterface
    {
        int GetMaxTrainId();
        void AddTrain(train t);
        void AddClass(tclass c);
        List<train> TrainList();
        List<train> TrainsByTitle(string title);
        train GetTrain(int id);
        List<tclass> GetTClasses(int trainId);
        List<user> UserList();
        List<user> SearchUsers(string name);
        void DeleteTrain(int id);
        void DeleteUser(int id);
        void EditTrain(train t);
        void BlockUser(int id);
        List<msg> AllMsgs();
        msg GetMsg(int id);
        void MsgDelete(int id);
        /// <summary>
        /// Repository returns true when no user has exactly this username, meaning the name is
        /// free.
        /// </summary>
        bool CheckUsername(string name);
        void SignUp(user u);
        List<string> GetListOfCities();
        List<train> FilterTrains(string city1, string city2);
        void AddMsg(msg m);
        /// <summary>
        /// Repository returns the user whose username and password both match u, or null.
        /// </summary>
        user LogIn(user u);
        List<ticket> TicketList(int userId);
        tclass GetClass(int id);
        List<int> GetReservedSeats(int classId);
        tclass GetTClass(int id);
        void AddTicket(ticket t);
        int GetMaxTicketId();
        ticket GetTicket(int id);
        user GetUser(int id);
        void DeleteTicket(int id);
    }
}
