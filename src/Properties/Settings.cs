using System.Configuration;

namespace SDUIForms.Properties {
    internal sealed partial class Settings {
        /// <summary>
        /// Mono's settings file writes every value that was not set since it was read as empty
        /// text, so the next start would read "" for those strings. Setting each value to itself
        /// first has every value written as it stands; on .NET this changes nothing.
        /// </summary>
        public override void Save() {
            foreach (SettingsPropertyValue value in this.PropertyValues)
                value.PropertyValue = value.PropertyValue;
            base.Save();
        }
    }
}
