using System;
using System.Collections.Generic;

namespace SDCEngine {
    /// <summary>
    /// The language a model's names and texts are written in.
    /// </summary>
    public enum SDLanguage {
        English,
        German
    }

    /// <summary>
    /// A simulation model: its timing, its input values and the target values computed from them.
    /// </summary>
    public class SDModel {
        public string uiTitle = "SDModel";
        public string keyname = "SDModel";
        public SDLanguage language = SDLanguage.English;
        public string uiHeaderFilename = "";
        public SDTimeUnit sdTUnit = SDTimeUnit.Month;
        /// <summary>
        /// The date of time step 0.
        /// </summary>
        public DateTime sdTZero = new DateTime(DateTime.Now.Year, 1, 1);
        /// <summary>
        /// The last time step.
        /// </summary>
        public int sdTMax = 24;
        public readonly List<SDInputValue> sdInputValues = new List<SDInputValue>();
        public readonly List<SDTargetValue> sdTargetValues = new List<SDTargetValue>();

        /// <summary>
        /// The key name, with "_de" appended for a German model.
        /// </summary>
        public string localized_keyname {
            get { return (language == SDLanguage.German) ? keyname + "_de" : keyname; }
        }

        #region ==== ==== Building ==== ====
        public SDInputValue addInputValue(SDInputValue value) {
            value.index = sdInputValues.Count;
            sdInputValues.Add(value);
            return value;
        }

        /// <summary>
        /// Adds a target value; its formula may name the input values and the targets before it.
        /// </summary>
        public SDTargetValue addTargetValue(string name, string unit, string formula) {
            SDTargetValue value = new SDTargetValue(name, unit);
            value.index = sdTargetValues.Count;
            sdTargetValues.Add(value);
            try {
                value.setFormula(formula, this);
            }
            catch (SDFormulaException) {
                sdTargetValues.Remove(value);
                throw;
            }
            return value;
        }
        #endregion

        #region ==== ==== Computing ==== ====
        /// <summary>
        /// Computes every input value, then every target value, for steps 0..sdTMax.
        /// </summary>
        public void compute() {
            foreach (SDInputValue value in sdInputValues)
                value.compute(sdTMax);
            evaluateTargets();
        }

        /// <summary>
        /// Computes every target value in order, so each sees the targets before it.
        /// </summary>
        public void evaluateTargets() {
            foreach (SDTargetValue value in sdTargetValues)
                value.evaluate(sdTMax);
        }

        /// <summary>
        /// The date of a time step.
        /// </summary>
        public DateTime getDate(int step) {
            return (sdTUnit == SDTimeUnit.Year) ? sdTZero.AddYears(step) : sdTZero.AddMonths(step);
        }

        /// <summary>
        /// A time step's date as shown: month and year for monthly models, the year for yearly
        /// ones.
        /// </summary>
        public string getDateText(int step) {
            DateTime date = getDate(step);
            return (sdTUnit == SDTimeUnit.Year) ? date.Year.ToString() : SDTime.SDMonths[date.Month] + " " + date.Year;
        }
        #endregion
    }
}
