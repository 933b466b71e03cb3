/*
 * The result RequestApi returns: success is set from the HTTP status, and message and data come
 * from the response.
 */
using RestSharp;
using System.ComponentModel;

namespace LorlaDor
{
	public class ApiResponse
	{ 

		[Browsable(false)]	public string message { get; set; }
		[Browsable(false)]	public bool success { get; set; }
		[Browsable(false)]	public dynamic data { get; set; }

	}
}
