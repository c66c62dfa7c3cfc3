/*
 * Checks that the resource accessors return text, that lookup by name matches them, and that fr-FR
 * falls back to neutral text.
 */
using System.Globalization;
using System.Reflection;
using The_Long_Dark_Save_Editor_2.Properties;
using Xunit;

namespace SaveEditor.Tests {

    // Resources.Culture is static: the tests of one class never run in parallel.
    public class ResourcesTests {

        [Fact]
        public void EveryTypedPropertyReturnsItsText() {
            // Reflection covers each public static string property, so new entries are checked
            // without editing the test, and the property name labels any failure.
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)) {
                if (property.PropertyType == typeof(string)) {
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
                }
            }
            Assert.Equal("Food poisoning", Resources.AfflictionType_FoodPoisioning);
        }

        [Fact]
        public void ResourceManagerLooksTextUpByName() {
            Assert.Equal(Resources.GEAR_Rifle, Resources.ResourceManager.GetString("GEAR_Rifle"));
            // An unknown name yields null rather than throwing.
            Assert.Null(Resources.ResourceManager.GetString("NoSuchName"));
        }

        [Fact]
        public void CultureWithoutTranslationFallsBackToNeutralText() {
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.Equal("Save", Resources.Save);
            } finally {
                // Resetting to null in finally keeps the culture from leaking into later tests,
                // even when the assertion fails.
                Resources.Culture = null;
            }
        }
    }
}
