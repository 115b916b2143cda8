using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace QUALATRA.metrixHotel.Vars.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void HasLicenseAnswersForTheModulesTheLicenceCheckEnabled()
        {
            Db.Scalar("select 1");
            // The check keeps its install date as dd/MM/yy text.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            // A trial database without licence keys: the check enables every module except those
            // the app.config must add (ADD_MODULE_UNISON is not set here).
            Variables.loadCorrectModules();
            QUALATRA.Utilities.License.lic.ModulesList = Enum.GetValues(typeof(License.Modules));
            QUALATRA.Utilities.License.CheckLicense(License.ProductCode);

            Assert.True(License.HasLicense((int)License.Modules.Web_Portal));
            Assert.False(License.HasLicense((int)License.Modules.Unison_Integration));
        }
    }
}
