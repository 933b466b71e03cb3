/*
 * Data class for an employee record: an id, a name and an active flag.
 */
namespace LorlaDor.Datasource
{
	public class Employee
	{
		public string employee_id { get; set; }
		public string name { get; set; }
		public bool active { get; set; }

	}
}
