using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace SDCEngine {
    /// <summary>
    /// The engine: the built-in models, the models on offer, the loaded model, and the XML files
    /// models are saved to and read from.
    /// </summary>
    public static class SDEngine {
        #region ==== ==== Models ==== ====
        public static string uiProgramName = "";

        /// <summary>
        /// A licence flag; nothing sets it.
        /// </summary>
        public static bool sdPro = false;

        /// <summary>
        /// The loaded model; an empty one until a model is chosen.
        /// </summary>
        public static SDModel sdModel = new SDModel();

        /// <summary>
        /// The models on offer, as set by initSDModels.
        /// </summary>
        public static List<SDModel> sdModels = new List<SDModel>();

        /// <summary>
        /// The built-in models, read afresh from the model files shipped in this assembly.
        /// </summary>
        public static List<SDModel> defSDModels {
            get {
                List<SDModel> models = new List<SDModel>();
                foreach (string key in new[] { "Bakery", "PV", "PV_de" }) {
                    using (Stream stream = typeof(SDEngine).Assembly.GetManifestResourceStream("SDCEngine.Models." + key + ".xml"))
                        models.Add(readModel(stream, key));
                }
                return models;
            }
        }

        public static void initSDModels(List<SDModel> models) {
            sdModels = models;
        }

        /// <summary>
        /// The model on offer, or else the loaded one, with this title; null if there is none.
        /// </summary>
        public static SDModel findSDModel(string uiTitle) {
            SDModel found = sdModels.Find(m => m.uiTitle == uiTitle);
            if (found == null && sdModel.uiTitle == uiTitle)
                found = sdModel;
            return found;
        }

        /// <summary>
        /// Makes a model the loaded one, starts its clock at step 0 and computes all its values.
        /// </summary>
        public static void loadModel(SDModel model) {
            sdModel = model;
            SDTime.T_unit = model.sdTUnit;
            SDTime.T_step = 0;
            model.compute();
        }
        #endregion

        #region ==== ==== Files ==== ====
        public static SDModel loadModelFromFile(string path) {
            using (Stream stream = File.OpenRead(path))
                return readModel(stream, path);
        }

        /// <summary>
        /// Writes the loaded model in the XML that loadModelFromFile reads.
        /// </summary>
        public static void saveModelToFile(string path) {
            SDModel model = sdModel;
            XElement root = new XElement("SDModel",
                new XAttribute("title", model.uiTitle),
                new XAttribute("key", model.keyname),
                new XAttribute("language", model.language),
                new XAttribute("timeUnit", model.sdTUnit),
                new XAttribute("start", SDValue.getDateString(model.sdTZero)),
                new XAttribute("steps", model.sdTMax),
                new XAttribute("header", model.uiHeaderFilename));
            foreach (SDInputValue value in model.sdInputValues) {
                XElement input = new XElement("Input",
                    new XAttribute("name", value.name),
                    new XAttribute("unit", value.unit),
                    new XAttribute("mode", value.mode),
                    new XAttribute("start", SDValue.getNumberString(value.startValue)),
                    new XAttribute("change", SDValue.getNumberString(value.change)));
                foreach (KeyValuePair<int, double> step in value.stepValues)
                    input.Add(new XElement("Step", new XAttribute("t", step.Key), new XAttribute("value", SDValue.getNumberString(step.Value))));
                root.Add(input);
            }
            foreach (SDTargetValue value in model.sdTargetValues) {
                root.Add(new XElement("Target",
                    new XAttribute("name", value.name),
                    new XAttribute("unit", value.unit),
                    new XAttribute("formula", value.formula)));
            }
            new XDocument(root).Save(path);
        }

        /// <summary>
        /// Reads a model; anything that is not a model fails with an InvalidDataException that
        /// names the source and says why.
        /// </summary>
        private static SDModel readModel(Stream stream, string source) {
            try {
                XElement root = XDocument.Load(stream).Root;
                if (root.Name != "SDModel")
                    throw new InvalidDataException("its root element is <" + root.Name + ">, not <SDModel>.");
                SDModel model = new SDModel {
                    uiTitle = attribute(root, "title"),
                    keyname = attribute(root, "key"),
                    language = parseEnum<SDLanguage>(root, "language"),
                    sdTUnit = parseEnum<SDTimeUnit>(root, "timeUnit"),
                    sdTZero = DateTime.ParseExact(attribute(root, "start"), "yyyy.MM.dd", CultureInfo.InvariantCulture),
                    sdTMax = int.Parse(attribute(root, "steps"), CultureInfo.InvariantCulture),
                    uiHeaderFilename = (string)root.Attribute("header") ?? ""
                };
                foreach (XElement input in root.Elements("Input")) {
                    SDInputValue value = model.addInputValue(new SDInputValue(attribute(input, "name"), (string)input.Attribute("unit") ?? "",
                        parseEnum<SDInputMode>(input, "mode"), parseNumber(input, "start"), parseNumber(input, "change")));
                    foreach (XElement step in input.Elements("Step"))
                        value.stepValues[int.Parse(attribute(step, "t"), CultureInfo.InvariantCulture)] = parseNumber(step, "value");
                }
                foreach (XElement target in root.Elements("Target"))
                    model.addTargetValue(attribute(target, "name"), (string)target.Attribute("unit") ?? "", attribute(target, "formula"));
                return model;
            }
            catch (Exception ex) when (ex is XmlException || ex is FormatException || ex is InvalidDataException || ex is OverflowException) {
                throw new InvalidDataException("'" + source + "' is not a simulation model file: " + ex.Message, ex);
            }
        }

        private static string attribute(XElement element, string name) {
            XAttribute found = element.Attribute(name);
            if (found == null)
                throw new InvalidDataException("<" + element.Name + "> has no attribute '" + name + "'.");
            return found.Value;
        }

        private static double parseNumber(XElement element, string name) {
            return double.Parse(attribute(element, name), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static T parseEnum<T>(XElement element, string name) where T : struct {
            T result;
            string text = attribute(element, name);
            if (!Enum.TryParse(text, out result) || !Enum.IsDefined(typeof(T), result))
                throw new InvalidDataException("'" + text + "' is no " + typeof(T).Name + ".");
            return result;
        }
        #endregion
    }
}
