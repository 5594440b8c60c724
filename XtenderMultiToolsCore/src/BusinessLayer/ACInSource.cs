namespace XtenderMultiTools.BusinessLayer
{
    /// <summary>
    /// What is connected to the Xtender's AC input. Its member name is the stored answer and the
    /// translation key the screens show.
    /// </summary>
    public class ACInSource
    {
        /// <summary>
        /// The numbers matter: the export writes 2^value into reference 2017, and they are the
        /// function slots of the parameters table.
        /// </summary>
        public enum ACInSources
        {
            NONE = 0,
            GENSET = 1,
            GRID = 2,
            // Grid and generator through a switch: a breaker and a generator power.
            BOTH_THROUGH_SWITCH = 3,
            // Three-phase generator, not offered on single-phase systems.
            GENSET_3 = 4,
        }

        public ACInSource(ACInSources source)
        {
            Source = source;
        }

        public ACInSources Source { get; }
    }
}
