/*
 * Holds a single ac_number string as a settable property.
 */
namespace LorlaDor.Datasource
{
    public class BiometricNumbers
    {
		public string ac_number { get; set; }

    }
}
