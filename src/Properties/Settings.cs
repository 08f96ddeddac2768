using System.Configuration;

namespace DT_171H.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Marks every value as set before saving: Mono's settings provider writes a value that
        /// still holds its default, or was never read, as an empty string, which the next start
        /// then reads back instead of the default.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }
    }
}
