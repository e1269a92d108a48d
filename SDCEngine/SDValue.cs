using System;
using System.Collections.Generic;
using System.Globalization;

namespace SDCEngine {
    /// <summary>
    /// One value of a model: a number per time step 0..sdTMax.
    /// </summary>
    public abstract class SDValue {
        /// <summary>
        /// While true, captions start with the value's index.
        /// </summary>
        public static bool visible_indices = false;

        public string name;
        public string unit;
        /// <summary>
        /// The position in its list of input or target values.
        /// </summary>
        public int index;

        /// <summary>
        /// One number per time step.
        /// </summary>
        public double[] values { get; protected set; } = new double[1];

        protected SDValue(string name, string unit) {
            this.name = name;
            this.unit = unit;
        }

        /// <summary>
        /// The name as shown, with the index in front while indices are visible.
        /// </summary>
        public string uiCaption {
            get { return visible_indices ? "[" + index + "] " + name : name; }
        }

        /// <summary>
        /// The value at the current time step.
        /// </summary>
        public double currentValue {
            get { return values[Math.Min(SDTime.T_step, values.Length - 1)]; }
        }

        /// <summary>
        /// A date as "yyyy.MM.dd".
        /// </summary>
        public static string getDateString(DateTime date) {
            return date.ToString("yyyy.MM.dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A number as shown and stored: invariant culture, at most four decimals.
        /// </summary>
        public static string getNumberString(double number) {
            return number.ToString("0.####", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// How an input value fills its time steps from its own parameters.
    /// </summary>
    public enum SDInputMode {
        /// <summary>Every step keeps the step before.</summary>
        Constant,
        /// <summary>Every step adds the change to the step before.</summary>
        Linear,
        /// <summary>Every step grows the step before by the change, in percent.</summary>
        Growth
    }

    /// <summary>
    /// A value the user sets: a start value, a mode and a change per step, plus values typed for
    /// single steps, which stand as typed and carry on to the steps after them.
    /// </summary>
    public class SDInputValue : SDValue {
        public SDInputMode mode { get; private set; }
        public double startValue { get; private set; }
        public double change { get; private set; }
        /// <summary>
        /// The values typed for single steps, by step.
        /// </summary>
        public readonly SortedDictionary<int, double> stepValues = new SortedDictionary<int, double>();

        public SDInputValue(string name, string unit, SDInputMode mode, double startValue, double change)
            : base(name, unit) {
            this.mode = mode;
            this.startValue = startValue;
            this.change = change;
        }

        #region ==== ==== Changes ==== ====
        public void setMode(SDInputMode new_mode) {
            mode = new_mode;
            compute(values.Length - 1);
        }

        public void setParameters(double new_start, double new_change) {
            startValue = new_start;
            change = new_change;
            compute(values.Length - 1);
        }

        /// <summary>
        /// Sets one step's value as typed.
        /// </summary>
        public void setStepValue(int step, double value) {
            if (step < 0 || step >= values.Length)
                throw new ArgumentOutOfRangeException("step", "No time step " + step + " in this model.");
            stepValues[step] = value;
            compute(values.Length - 1);
        }
        #endregion

        /// <summary>
        /// Fills steps 0..t_max from the parameters and the typed step values.
        /// </summary>
        public void compute(int t_max) {
            double[] result = new double[t_max + 1];
            for (int t = 0; t <= t_max; t++) {
                double v;
                if (stepValues.TryGetValue(t, out v))
                    result[t] = v;
                else if (t == 0)
                    result[t] = startValue;
                else if (mode == SDInputMode.Linear)
                    result[t] = result[t - 1] + change;
                else if (mode == SDInputMode.Growth)
                    result[t] = result[t - 1] * (1 + change / 100);
                else
                    result[t] = result[t - 1];
            }
            values = result;
        }
    }

    /// <summary>
    /// A value computed by a formula from the input values and the target values before it.
    /// </summary>
    public class SDTargetValue : SDValue {
        public string formula { get; private set; } = "0";
        private Func<int, double> compiled = t => 0;

        public SDTargetValue(string name, string unit)
            : base(name, unit) {
        }

        /// <summary>
        /// Takes a new formula if it parses and names only values it may use; otherwise throws
        /// SDFormulaException saying why, and the old formula stays.
        /// </summary>
        public void setFormula(string new_formula, SDModel model) {
            var known = new List<SDValue>(model.sdInputValues);
            int position = model.sdTargetValues.IndexOf(this);
            known.AddRange(model.sdTargetValues.GetRange(0, (position < 0) ? model.sdTargetValues.Count : position));
            compiled = SDFormula.parse(new_formula, known);
            formula = new_formula.Trim();
        }

        /// <summary>
        /// Computes steps 0..t_max by the formula.
        /// </summary>
        public void evaluate(int t_max) {
            double[] result = new double[t_max + 1];
            for (int t = 0; t <= t_max; t++)
                result[t] = compiled(t);
            values = result;
        }
    }
}
