/*
 * Describes one style option of a tank type, linked to it by TankTypeId.
 */
namespace ThermalConductivity.Models
{
    /// <summary>
    /// Особенности резервуара
    /// </summary>
    public class TankStyle
    {
        public int Id { get; set; }
        public int TankTypeId { get; set; }
        public string End { get; set; }
        public string StyleId { get; set; }
        public string Style { get; set; }
    }
}
