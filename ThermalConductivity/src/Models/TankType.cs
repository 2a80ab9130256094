/*
 * Holds a tank type: a numeric Id, a text TypeID and a description.
 */
namespace ThermalConductivity.Models
{
    /// <summary>
    /// Тип резервуара
    /// </summary>
    public class TankType
    {
        public int Id { get; set; }
        public string TypeID { get; set; }
        public string Description { get; set; }
    }
}
