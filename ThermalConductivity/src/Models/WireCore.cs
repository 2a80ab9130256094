namespace ThermalConductivity.Models
{
    /// <summary>
    /// Кол-во жил
    /// </summary>
    class WireCore
    {
        public int Id { get; set; }
        /// <summary>
        /// The core count is a plain int with no range check.
        /// </summary>
        public int Value { get; set; }
    }
}
