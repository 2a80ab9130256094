namespace ThermalConductivity.Models
{
    /// <summary>
    /// Значение напряжения
    /// </summary>
    class Voltage
    {
        public int Id { get; set; }
        /// <summary>
        /// Stored as a whole number, so fractional voltages cannot be held.
        /// </summary>
        public int Value { get; set; }
    }
}
