namespace XtenderMultiTools.BusinessLayer
{
    /// <summary>
    /// An Xtender inverter-charger model, for one grid voltage and one battery voltage.
    /// </summary>
    public class Xtender
    {
        public Xtender(string name, int grid, int battery, double power, double charge)
        {
            Name = name;
            Grid = grid;
            Battery = battery;
            Power = power;
            Charge = charge;
        }

        public string Name { get; }

        /// <summary>
        /// AC voltage, 230 or 120.
        /// </summary>
        public int Grid { get; }

        /// <summary>
        /// Battery voltage, 12, 24 or 48.
        /// </summary>
        public int Battery { get; }

        /// <summary>
        /// Nominal power, in W.
        /// </summary>
        public double Power { get; }

        /// <summary>
        /// The largest battery charge current, in A.
        /// </summary>
        public double Charge { get; }

        /// <summary>
        /// The model name, which is the choice shown and the stored answer.
        /// </summary>
        public override string ToString() => Name;
    }
}
