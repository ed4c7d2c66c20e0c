/*
 * Reads every non-public static string property of GlobalStrings through reflection and checks
 * that there are 24, that each is non-empty, and that each matches the ResourceManager entry of
 * the same name. A second test sets Culture to fr-FR, expects the same text as before, and resets
 * Culture to null in finally so that this static setting does not reach other tests.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace SC.Server.Setup.CustomAction.Tests {
    public class GlobalStringsTests {
        
        [Fact]
        public void EveryPropertyGivesItsMessage() {
            // The string-type filter leaves out the ResourceManager and Culture properties, so
            // only the message properties are counted.
            var properties = typeof(GlobalStrings).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string)).ToList();
            Assert.Equal(24, properties.Count);
            foreach (var property in properties) {
                var text = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(text), property.Name);
                Assert.Equal(text, GlobalStrings.ResourceManager.GetString(property.Name));
            }
            // Two reads must return the same instance, which shows the manager is cached rather
            // than rebuilt on each access.
            Assert.Same(GlobalStrings.ResourceManager, GlobalStrings.ResourceManager);
            Assert.Equal("The installer cannot perform the uninstallation operation.<br>Please go to Windows Control Panel -> Uninstall or change a program to perform the uninstallation. Operation stopped.<br>", GlobalStrings.CannotUninstall_Message);
            Assert.Equal("System memory less than 2 GB. You can still use the WelteTia, but the performance wouldn't be so well.", GlobalStrings.SystemMemoryLessThan2GB_Message);
        }
        
        [Fact]
        public void AnotherCultureGetsTheNeutralText() {
            var neutral = GlobalStrings.LicenseKeyEnteredInvalid_Message;
            GlobalStrings.Culture = new CultureInfo("fr-FR");
            try {
                Assert.Equal(neutral, GlobalStrings.LicenseKeyEnteredInvalid_Message);
            }
            finally {
                GlobalStrings.Culture = null;
            }
        }
    }
}
