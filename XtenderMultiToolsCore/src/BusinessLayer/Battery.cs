namespace XtenderMultiTools.BusinessLayer
{
    /// <summary>
    /// A battery technology the wizard offers. Its member name is the stored answer and the
    /// translation key the screens show.
    /// </summary>
    public class Battery
    {
        /// <summary>
        /// The numbers matter: the export writes 2^value into reference 2003, and they are the
        /// function slots of the parameters table (4 is the slot for no technology, when a battery
        /// management system sets the battery).
        /// </summary>
        public enum Batteries
        {
            PB_FLOODED = 0,
            PB_AGM = 1,
            PB_GEL = 2,
            LITHIUM_FER_PHOSPHATE = 3,
            // Its settings, charge current included, are given by the user.
            SPECIFIC_BATTERY = 5,
        }

        public Battery(Batteries model, double chargeRatio)
        {
            Model = model;
            ChargeRatio = chargeRatio;
        }

        public Batteries Model { get; }

        /// <summary>
        /// Capacity over the largest charge current, e.g. 10 for C/10: 200 Ah gives 20 A.
        /// </summary>
        public double ChargeRatio { get; }
    }
}
