/*
 * Checks myResGUI through reflection and direct reads: the number of string properties and that
 * none is empty, fallback to neutral texts for an untranslated culture, and lookup by key on the
 * shared ResourceManager. The culture test puts Culture back to null in finally, so later reads
 * see default texts again.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using AllLanguages.Languages;
using Xunit;

namespace AllLanguages.Tests {
    // One class: the tests touch the static myResGUI.Culture.
    public class MyResGUITests {
        [Fact]
        public void EveryTypedPropertyReadsItsTextFromTheEmbeddedResources() {
            var properties = typeof(myResGUI).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();

            // Adding or removing a string property changes this expected count.
            Assert.Equal(1219, properties.Count);
            Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            Assert.Equal("kg/h", myResGUI._kg_h);
            Assert.Equal("1103", myResGUI._1103);
        }

        [Fact]
        public void CultureWithoutTranslationFallsBackToTheNeutralTexts() {
            try {
                // pl-PL has no translation here, so reads fall back to the neutral text.
                myResGUI.Culture = new CultureInfo("pl-PL");
                Assert.Equal("Save as", myResGUI._save_as);
            } finally {
                myResGUI.Culture = null;
            }
        }

        [Fact]
        public void SharedManagerIsCachedAndAnswersByKeyName() {
            Assert.Same(myResGUI.ResourceManager, myResGUI.ResourceManager);
            // The key is passed as stored, slash included; an absent key gives null rather than
            // throwing.
            Assert.Equal("EUR/kg", myResGUI.ResourceManager.GetString("_EUR/kg"));
            Assert.Null(myResGUI.ResourceManager.GetString("nokey"));
        }
    }
}
