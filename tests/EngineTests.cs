/*
 * Exercises the engine's static state directly with xUnit facts. Each fact that needs a model
 * first calls loadBuiltIn, because SDEngine.sdModel, SDTime.T_step and the value arrays are shared
 * statics. The facts check the built-in models' shapes and formulas, and how modes, parameters and
 * single-step values flow through evaluateTargets. They also cover which formulas are accepted or
 * refused, a save and read-back through a temp file, and month and date text. Expected numbers are
 * worked out from the bakery's inputs: 3000 customers plus 50 a month, two breads per customer,
 * and a price of 2.5.
 */
using System;
using System.IO;
using System.Linq;
using SDCEngine;
using Xunit;

namespace SDUIForms.Tests {
    /// <summary>
    /// The engine as the forms and panels call it.
    /// </summary>
    public class EngineTests {
        private static SDModel loadBuiltIn(string title) {
            // Reinitialising from defSDModels before the lookup means each test gets built-in
            // models rather than ones an earlier test edited.
            SDEngine.initSDModels(SDEngine.defSDModels);
            SDModel model = SDEngine.findSDModel(title);
            SDEngine.loadModel(model);
            return model;
        }

        private static double[] copy(SDValue value) {
            // Array.Clone makes a separate array, so later evaluations cannot alter the snapshot.
            return (double[])value.values.Clone();
        }

        [Fact]
        public void aLoadedBuiltInModelHasEveryValueAtEveryStepComputedByItsFormulas() {
            foreach (string title in new[] { "Bakery Model", "PV System", "PV-Anlage" }) {
                SDModel model = loadBuiltIn(title);
                Assert.Same(model, SDEngine.sdModel);
                // A fresh load puts time at step 0 and gives SDTime the model's time unit.
                Assert.Equal(0, SDTime.T_step);
                Assert.Equal(model.sdTUnit, SDTime.T_unit);
                Assert.InRange(model.sdInputValues.Count, 3, 4);
                Assert.InRange(model.sdTargetValues.Count, 2, 3);
                foreach (SDValue value in model.sdInputValues.Cast<SDValue>().Concat(model.sdTargetValues))
                    Assert.Equal(model.sdTMax + 1, value.values.Length);
            }
            SDModel bakery = loadBuiltIn("Bakery Model");
            Assert.Equal(SDTimeUnit.Month, bakery.sdTUnit);
            Assert.Equal(24, bakery.sdTMax);
            double[] customers = bakery.sdInputValues[0].values, perCustomer = bakery.sdInputValues[1].values;
            double[] price = bakery.sdInputValues[2].values, costs = bakery.sdInputValues[3].values;
            for (int t = 0; t <= bakery.sdTMax; t++) {
                // Customers grow linearly: 3000 plus 50 per month, so 4200 at step 24.
                Assert.Equal(3000 + 50 * t, customers[t], 6);
                // The price compounds by 0.5% per step from 2.5, for example about 2.654 at step
                // 12.
                Assert.Equal(2.5 * Math.Pow(1.005, t), price[t], 6);
                // Profit, the third target, equals customers × breads per customer × price − fixed
                // costs at every step.
                Assert.Equal(customers[t] * perCustomer[t] * price[t] - costs[t], bakery.sdTargetValues[2].values[t], 6);
            }
            Assert.Equal("PV_de", SDEngine.findSDModel("PV-Anlage").localized_keyname);
            Assert.Equal(SDLanguage.German, SDEngine.findSDModel("PV-Anlage").language);
            Assert.Equal(SDTimeUnit.Year, SDEngine.findSDModel("PV System").sdTUnit);
        }

        [Fact]
        public void inputChangesReachTheTargetsAndOneStepsValueOnlyFromThatStep() {
            SDModel bakery = loadBuiltIn("Bakery Model");
            SDInputValue customers = bakery.sdInputValues[0];
            SDTargetValue breads = bakery.sdTargetValues[0];

            // In Constant mode every step holds the start value 3000, so breads are 3000 × 2 =
            // 6000 throughout.
            customers.setMode(SDInputMode.Constant);
            bakery.evaluateTargets();
            Assert.All(breads.values, v => Assert.Equal(6000, v, 6));

            // Start 1000 with change 10. The mode is still Constant, so the change is ignored and
            // breads are 2000 everywhere.
            customers.setParameters(1000, 10);
            bakery.evaluateTargets();
            Assert.All(breads.values, v => Assert.Equal(2000, v, 6));

            // Growth treats the change as a percentage: 1000 × 1.1^5 ≈ 1610.51 customers at step
            // 5, so about 3221.02 breads.
            customers.setMode(SDInputMode.Growth);
            bakery.evaluateTargets();
            Assert.Equal(2 * 1000 * Math.Pow(1.1, 5), breads.values[5], 6);

            double[] before = copy(breads);
            // A single-step value of 500 at step 10 leaves steps 0–9 untouched and restarts growth
            // from 500. That gives 1000 breads at step 10 and 1100 at step 11.
            customers.setStepValue(10, 500);
            bakery.evaluateTargets();
            for (int t = 0; t < 10; t++)
                Assert.Equal(before[t], breads.values[t]);
            Assert.Equal(1000, breads.values[10], 6);
            Assert.Equal(1100, breads.values[11], 6);
            // Valid steps run 0 through sdTMax, so sdTMax + 1 must throw.
            Assert.Throws<ArgumentOutOfRangeException>(() => customers.setStepValue(bakery.sdTMax + 1, 1));
        }

        [Fact]
        public void formulasFollowArithmeticAndARefusedFormulaKeepsTheOldOne() {
            SDModel bakery = loadBuiltIn("Bakery Model");
            SDTargetValue breads = bakery.sdTargetValues[0], profit = bakery.sdTargetValues[2];

            // Precedence and unary minus: −(5) × 2 = −10, then −1.5/3 = −0.5, giving −10.5, plus
            // 3000 customers at step 0.
            breads.setFormula("-(2 + 3) * 2 - 1.5 / 3 + Customers", bakery);
            breads.evaluate(bakery.sdTMax);
            Assert.Equal(-10.5 + 3000, breads.values[0], 6);

            foreach (var refused in new[] {
                Tuple.Create("Customers * (Price", "missing ')'"),
                Tuple.Create("Customers * Cookies", "Unknown value 'Cookies'"),
                Tuple.Create("Profit * 2", "Unknown value 'Profit'"),
                Tuple.Create("Customers +", "missing at the end"),
                Tuple.Create("Customers ) * 2", "')' without '('"),
                Tuple.Create("1.2.3", "'1.2.3' is no number"),
                Tuple.Create("   ", "empty") }) {
                // Each bad formula must throw an SDFormulaException whose message names the cause,
                // and must leave the previously accepted formula in place.
                SDFormulaException ex = Assert.Throws<SDFormulaException>(() => breads.setFormula(refused.Item1, bakery));
                Assert.Contains(refused.Item2, ex.Message);
                Assert.Equal("-(2 + 3) * 2 - 1.5 / 3 + Customers", breads.formula);
            }
            // A target may name the targets above it, not itself or those below it.
            profit.setFormula("Breads + Revenue", bakery);
            // A target naming itself is refused, just as naming a target below it is.
            Assert.Throws<SDFormulaException>(() => profit.setFormula("Profit + 1", bakery));
        }

        [Fact]
        public void aSavedModelReadsBackAndOtherFilesAreRefused() {
            SDModel pv = loadBuiltIn("PV-Anlage");
            // The edits touch every kind of saved field: length, start date, a step value,
            // parameters and a formula.
            pv.sdTMax = 12;
            pv.sdTZero = new DateTime(2020, 1, 1);
            pv.sdInputValues[0].setStepValue(3, 8000);
            pv.sdInputValues[1].setParameters(40, 1);
            pv.sdTargetValues[1].setFormula("Stromertrag * 0.1", pv);
            pv.compute();
            string path = Path.GetTempFileName();
            SDEngine.saveModelToFile(path);

            SDModel read = SDEngine.loadModelFromFile(path);
            // Header fields are compared as arrays, so one assertion covers all six.
            Assert.Equal(new object[] { pv.uiTitle, pv.keyname, pv.language, pv.sdTUnit, pv.sdTZero, pv.sdTMax },
                         new object[] { read.uiTitle, read.keyname, read.language, read.sdTUnit, read.sdTZero, read.sdTMax });
            for (int i = 0; i < pv.sdInputValues.Count; i++) {
                SDInputValue a = pv.sdInputValues[i], b = read.sdInputValues[i];
                Assert.Equal(new object[] { a.name, a.unit, a.mode, a.startValue, a.change }, new object[] { b.name, b.unit, b.mode, b.startValue, b.change });
                Assert.Equal(a.stepValues, b.stepValues);
            }
            Assert.Equal(pv.sdTargetValues.Select(v => v.formula), read.sdTargetValues.Select(v => v.formula));
            // Loading the read-back model evaluates it, so equal third-target values show that the
            // inputs and formulas that were read reproduce the results.
            SDEngine.loadModel(read);
            Assert.Equal(pv.sdTargetValues[2].values, read.sdTargetValues[2].values);

            // A file with a different XML root and plain non-XML text are both refused with the
            // same message.
            File.WriteAllText(path, "<notes><note>no model</note></notes>");
            Assert.Contains("is not a simulation model file", Assert.Throws<InvalidDataException>(() => SDEngine.loadModelFromFile(path)).Message);
            File.WriteAllText(path, "plain text");
            Assert.Contains("is not a simulation model file", Assert.Throws<InvalidDataException>(() => SDEngine.loadModelFromFile(path)).Message);
            // A model header with an unknown time unit is refused, and the message names the bad
            // value.
            File.WriteAllText(path, "<SDModel title='x' key='x' language='English' timeUnit='Week' start='2017.01.01' steps='3' />");
            Assert.Contains("'Week' is no SDTimeUnit", Assert.Throws<InvalidDataException>(() => SDEngine.loadModelFromFile(path)).Message);
            File.Delete(path);
        }

        [Fact]
        public void monthsAndDatesReadAsTheSettingsAndInstallDatesNeed() {
            Assert.Equal("January", SDTime.SDMonths[1]);
            Assert.Equal("December", SDTime.SDMonths[12]);
            Assert.Equal(7, SDTime.getMonth("July"));
            // An unrecognised month name reads as month 1.
            Assert.Equal(1, SDTime.getMonth("-/-"));
            // The date string is year.month.day, and the time of day is dropped.
            Assert.Equal("2016.08.01", SDValue.getDateString(new DateTime(2016, 8, 1, 23, 59, 0)));
            SDModel bakery = loadBuiltIn("Bakery Model");
            // The bakery starts in January 2017, so step 14 falls in March 2018.
            Assert.Equal("March 2018", bakery.getDateText(14));
            // A yearly model shows only the year: step 2 of a model starting in 2017 is 2019.
            Assert.Equal("2019", SDEngine.findSDModel("PV System").getDateText(2));
        }
    }
}
