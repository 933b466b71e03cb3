/*
 * A water reading uses the electricity record's fields and adds none.
 */
namespace RMS.ModuleWater
{
    public class  Water : ModuleElectricity.Electricity
    {
        public Water()
        {
        }

    }
}
