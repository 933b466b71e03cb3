/*
 * Static helpers that turn User and Access objects into RestSharp requests for the /api/user
 * endpoints and send them through one shared RequestApi, plus two WinForms helpers that show users
 * in a ListView or a message box. Requests that expect data use Execute<T> with the payload type,
 * and the others use ExecuteNonResult, all returning an ApiResponse to the caller. Exceptions are
 * handled differently per method: some report them through Helper.MessageError under "Users
 * Module" and return an empty ApiResponse, others let them reach the caller.
 */
using MetroFramework;
using RestSharp;
using LorlaDor;
using LorlaDor.Datasource;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace RMS.Module_User
{
    public class Helper_User
    {
        /// <summary>
        /// Built once, when the class is first used, from Helper.config, and shared by every
        /// request method here, so all calls go through the same configuration.
        /// </summary>
        static RequestApi api = new RequestApi(Helper.config);

        /// <summary>
        /// Returns the data list straight from FactoryApi.factories() with no try, so any
        /// exception, or a null result whose data is read, goes to the caller.
        /// </summary>
        public static List<Factory> GetFactories()
        {
            return FactoryApi.factories().data;
        }

        public static ApiResponse retrieveUsers()
        {
            var request = new RestRequest()
            {
                Method = Method.GET
            };

            try
            {
                // Only this assignment is inside the try; the Execute call below is outside it, so
                // request failures in this method reach the caller.
                request.Resource = "/api/user/retrieveUsers";
            }
            catch (Exception e)
            {
                Helper.MessageError(e.Message, "Users Module");
            }

            // The type argument tells Execute to read the reply as a list of User.
            return api.Execute<List<User>>(request);
        }



        /// <summary>
        /// Sends every User field except id as a POST parameter; the access flags go as their int
        /// values.
        /// </summary>
        public static ApiResponse saveUser(User user)
        {
            var request = new RestRequest()
            {
                Method = Method.POST
            };

            try
            {
                request.Resource = "/api/user/saveUser";
                request.AddParameter("first_name", user.first_name);
                request.AddParameter("last_name", user.last_name);
                request.AddParameter("email", user.email);
                request.AddParameter("department", user.department);
                request.AddParameter("section", user.section);
                request.AddParameter("position", user.position);
                request.AddParameter("username", user.username);
                request.AddParameter("password", user.password);
                request.AddParameter("access_users", user.access_users);
                request.AddParameter("access_electricity", user.access_electricity);
                request.AddParameter("access_water", user.access_water);
                request.AddParameter("access_waste", user.access_waste);
                request.AddParameter("access_incidents", user.access_incidents);
                request.AddParameter("access_permits", user.access_permits);
                request.AddParameter("access_results", user.access_results);
                request.AddParameter("access_level", user.access_level);
            }
            catch (Exception e)
            {
                Helper.MessageError(e.Message, "Users Module");
            }

            // ExecuteNonResult is used because no payload is read back; as in retrieveUsers, this
            // call sits outside the try.
            return api.ExecuteNonResult(request);
        }

        public static ApiResponse updateUser(User user)
        {
            var request = new RestRequest()
            {
                Method = Method.POST
            };

            try
            {
                request.Resource = "/api/user/updateUser";
                // Same parameter set as saveUser plus id, which selects the record; when a field
                // is added to User, both lists need the same change.
                request.AddParameter("first_name", user.first_name);
                request.AddParameter("last_name", user.last_name);
                request.AddParameter("email", user.email);
                request.AddParameter("department", user.department);
                request.AddParameter("section", user.section);
                request.AddParameter("position", user.position);
                request.AddParameter("username", user.username);
                request.AddParameter("password", user.password);
                request.AddParameter("access_users", user.access_users);
                request.AddParameter("access_electricity", user.access_electricity);
                request.AddParameter("access_water", user.access_water);
                request.AddParameter("access_waste", user.access_waste);
                request.AddParameter("access_incidents", user.access_incidents);
                request.AddParameter("access_permits", user.access_permits);
                request.AddParameter("access_results", user.access_results);
                request.AddParameter("access_level", user.access_level);
                request.AddParameter("id", user.id);
            }
            catch (Exception e)
            {
                Helper.MessageError(e.Message, "Users Module");
            }

            return api.ExecuteNonResult(request);
        }

        public static ApiResponse findUser(User user)
        {
            // Default result, returned unchanged when the request throws.
            ApiResponse response = new ApiResponse();
            var request = new RestRequest()
            {
                Method = Method.POST
            };

            try
            {
                request.Resource = "/api/user/findUser";
                // Credentials go as POST parameters, and the reply is read as a single User.
                request.AddParameter("username", user.username);
                request.AddParameter("password", user.password);

                response = api.Execute<User>(request);
            }
            catch (Exception e)
            {
                // The extra text is added to every exception from this call, not only to
                // connection errors.
                Helper.MessageError(e.Message + "\n\nUnable to connect to server!", "Users Module");
            }

            return response;
        }

        public static ApiResponse fetchUser(int id)
        {
            ApiResponse response = new ApiResponse();
            var request = new RestRequest()
            {
                Method = Method.GET
            };

            try
            {
                // The id is part of the path, e.g. 42 gives /api/user/fetchUser/42.
                request.Resource = string.Format("/api/user/fetchUser/{0}", id);
                response = api.Execute<User>(request);
            }
            catch (Exception e)
            {
                // The text is appended with no separator, so it runs straight on from the
                // exception message.
                Helper.MessageError(e.Message + "Cannot fetch user", "Users Module");
            }

            return response;
        }

        public static ApiResponse deleteUser(int id)
        {
            var request = new RestRequest()
            {
                Method = Method.POST
            };
            // Only reached after an exception, because a successful call returns from inside the
            // try.
            ApiResponse response = new ApiResponse();

            try
            {
                request.Resource = string.Format("/api/user/deleteUser/{0}", id);
                // The reply to a delete is read as a User.
                return api.Execute<User>(request);
            }
            catch (Exception e)
            {
                Helper.MessageError(e.Message, "Users Module");
            }

            return response;
        }

        public static ApiResponse saveAccess(Access access)
        {
            var request = new RestRequest()
            {
                Method = Method.POST
            };
            ApiResponse response = new ApiResponse();

            try
            {
                request.Resource = "/api/user/saveAccess";
                // One Access row per call: the owning user's id plus the code and description
                // pair.
                request.AddParameter("id_user", access.id_user);
                request.AddParameter("code", access.code);
                request.AddParameter("description", access.description);

                response = api.ExecuteNonResult(request);
            }
            catch (Exception e)
            {
                Helper.MessageError(e.Message, "Users Module");
            }

            return response;
        }

        /// <summary>
        /// Not wrapped in try, so failures go to the caller.
        /// </summary>
        public static ApiResponse getAccess(int id_user)
        {
            var request = new RestRequest()
            {
                Method = Method.GET
            };

            // For a GET, RestSharp sends the added parameter as a query string, e.g.
            // /api/user/getAccess?id_user=5, unlike deleteAccess, which puts the id in the path.
            request.Resource = "/api/user/getAccess";
            request.AddParameter("id_user", id_user);

            return api.Execute<List<Access>>(request);
        }

        public static ApiResponse deleteAccess(int id_user)
        {
            var request = new RestRequest()
            {
                Method = Method.POST
            };

            ApiResponse response = new ApiResponse();

            try
            {
                // Keyed by user id in the path, e.g. 7 gives /api/user/deleteAccess/7.
                request.Resource = string.Format("/api/user/deleteAccess/{0}", id_user);
                response = api.ExecuteNonResult(request);
            }
            catch (Exception e)
            {
                Helper.MessageError(e.Message, "Users Module");
            }

            return response;
        }


        /// <summary>
        /// Rebuilds the list from scratch; a null list or a null entry throws inside the try and is
        /// shown as an error message instead of reaching the caller.
        /// </summary>
        public static void populateListViewUser(List<User> users, ListView lv)
        {
            try
            {
                lv.Items.Clear();
                // Hidden while rows are added; this method does not set Visible back to true.
                lv.Visible = false;

                for (int i = 0; i < users.Count; i++)
                {
                    // The first column gets empty text, so it shows only the image set by
                    // ImageIndex 0; the subitems that follow must match the column order: name,
                    // email, department, section, username.
                    ListViewItem lvi = new ListViewItem("");
                    lvi.SubItems.Add(users[i].first_name + " " + users[i].last_name);
                    lvi.SubItems.Add(users[i].email);
                    lvi.SubItems.Add(users[i].department);
                    lvi.SubItems.Add(users[i].section);
                    lvi.SubItems.Add(users[i].username);
                    lvi.ImageIndex = 0;

                    lv.Items.Add(lvi);
                }

                // Runs after all rows are added.
                Helper.alignListViewWithPic(lv);

            }
            catch (Exception e)
            {
                Helper.MessageError(e.Message, "Users Module");
            }
        }

        public static void ShowUserInfo(User user)
        {
            try
            {
                // access_level 0 shows Encoder, 1 shows Administrator, and any other value, such
                // as 2 or -1, shows Super Admin. A module flag shows Yes only when it is exactly
                // 1; 0, 2 or any other value shows No.
                Helper.MessageSuccess("Name: \t" + user.first_name + " " + user.last_name +
                                                        "\n\nEmail: \t" + user.email +
                                                        "\n\nDepartment: \t" + user.department +
                                                        "\n\nSection: \t\t" + user.section +
                                                        "\n\nPosition: \t" + user.position +
                                                        "\n\nUsername: \t" + user.username +
                                                        "\n\nUser Role: \t" + (user.access_level == 0 ? "Encoder" : (user.access_level == 1 ? "Administrator" : "Super Admin")) +
                                                        "\n\n\n\n~ System Priveleges (Module) ~" +
                                                        "\n\nUser Module: " + (user.access_users == 1 ? "Yes" : "No") +
                                                        "\n\nElectricity Consumption: " + (user.access_electricity == 1 ? "Yes" : "No") +
                                                        "\n\nWater Consumption: " + (user.access_water == 1 ? "Yes" : "No") +
                                                        "\n\nWaste Disposal: " + (user.access_waste == 1 ? "Yes" : "No") +
                                                        "\n\nAccident/Incident Reports: " + (user.access_incidents == 1 ? "Yes" : "No") +
                                                        "\n\nPermits and Certificates: " + (user.access_permits == 1 ? "Yes" : "No") +
                                                        "\n\nTesting Results: " + (user.access_results == 1 ? "Yes" : "No") + "\n\n"
                                                        , "User Info");
            }
            catch (Exception e)
            {
                Helper.MessageError(e.Message, "Users Module");
            }
        }
    }
}
