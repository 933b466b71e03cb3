/*
 * One factory record, filled from each element of the factory list JSON.
 */
using RestSharp;

namespace LorlaDor.Datasource
{
	public class Factory
	{
		public int id { get; set; }
		public string code { get; set; }
		public string description { get; set; }

	}
}
