using System;
using ServiceTests;
using Xunit;

namespace CytaNo.Tests
{
    public class ActiveDirectoryTests
    {
        [Fact]
        public void InstanceReadsTheAdKeysOfTheFacilitySettings()
        {
            int facility = (int)Db.Run("insert into locations (description, enabled) values ('AD test', 1)");
            try
            {
                Db.Run("insert into SYS_SETTINGS (section, type_id, settings) values ('130', @p0, @p1)", facility,
                    Db.Settings("AD_DOMAIN", " corp.example ", "AD_USERNAME", "svc-ad", "AD_PASSWORD", "secret",
                                "AD_GROUP", "Visitors Hosts", "AD_COMPANY", "12", "AD_USER_WEB_ENABLED", "1"));

                var ad = new ActiveDirectory.ActiveDirectoryInstance(facility);

                Assert.Equal(facility, ad.FACILITY_ID);
                Assert.Equal("corp.example", ad.AD_DOMAIN);
                Assert.Equal("svc-ad", ad.AD_USERNAME);
                Assert.Equal("secret", ad.AD_PASSWORD);
                Assert.Equal("Visitors Hosts", ad.AD_GROUP);
                Assert.Equal("12", ad.AD_COMPANY);
                Assert.True(ad.AD_USER_WEB_ENABLED);
            }
            finally
            {
                Db.Run("delete from SYS_SETTINGS where section = '130' and type_id = @p0", facility);
                Db.Run("delete from locations where id = @p0", facility);
            }
        }
    }
}
