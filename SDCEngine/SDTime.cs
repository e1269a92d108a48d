using System;

namespace SDCEngine {
    /// <summary>
    /// The time unit of one simulation step.
    /// </summary>
    public enum SDTimeUnit {
        Month,
        Year
    }

    /// <summary>
    /// The simulation clock: the loaded model's time unit and the current time step.
    /// </summary>
    public static class SDTime {
        #region ==== ==== Months ==== ====
        /// <summary>
        /// Month names, indexed by month number 1..12; index 0 is the placeholder of models
        /// without months.
        /// </summary>
        public static readonly string[] SDMonths = {
            "-/-", "January", "February", "March", "April", "May", "June",
            "July", "August", "September", "October", "November", "December"
        };

        /// <summary>
        /// The number 1..12 of a month name; 1 for the placeholder or any other text.
        /// </summary>
        public static int getMonth(string name) {
            int month = Array.IndexOf(SDMonths, name);
            return (month < 1) ? 1 : month;
        }
        #endregion

        #region ==== ==== Clock ==== ====
        /// <summary>
        /// The time unit of the loaded model.
        /// </summary>
        public static SDTimeUnit T_unit = SDTimeUnit.Month;

        /// <summary>
        /// The current time step, 0..sdTMax of the loaded model.
        /// </summary>
        public static int T_step = 0;

        /// <summary>
        /// Moves the clock to a step of the loaded model; steps outside 0..sdTMax are clamped.
        /// </summary>
        public static void setTimeStep(int step) {
            T_step = Math.Max(0, Math.Min(step, SDEngine.sdModel.sdTMax));
        }
        #endregion
    }
}
