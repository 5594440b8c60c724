namespace XtenderMultiTools.BusinessLayer
{
    /// <summary>
    /// A solar charge controller: the VarioTrack (VT) and VarioString (VS) models.
    /// </summary>
    public class SolarCharger
    {
        public enum SolarChargers
        {
            VT40,
            VT65,
            VT80,
            VS70,
            VS120,
        }

        public SolarCharger(SolarChargers model, double charge, double weight)
        {
            Model = model;
            Charge = charge;
            Weight = weight;
        }

        public SolarChargers Model { get; }

        /// <summary>
        /// The largest charge current, in A.
        /// </summary>
        public double Charge { get; }

        /// <summary>
        /// How many shares of the solar charge current one unit takes; a VarioTrack takes one.
        /// </summary>
        public double Weight { get; }
    }
}
