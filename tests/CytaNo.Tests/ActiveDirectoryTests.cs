/*
 * Saves a location with AD columns and a section 130 settings row, builds an
 * ActiveDirectoryInstance for that facility and checks each AD property against the stored row;
 * the finally removes both rows even when an assertion fails.
 */
using System;
using ServiceTests;
using Xunit;

namespace CytaNo.Tests
{
    public class ActiveDirectoryTests
    {
        [Fact]
        public void InstanceReadsTheAdSettingsTheFacilityFormSaves()
        {
            // 005's facility form saves the AD settings in the locations row and a settings blob without AD keys.
            int facility = (int)Db.Run("insert into locations (description, enabled, ad_domain, ad_username, ad_password, ad_group, ad_company, ad_user_web_enabled) " +
                "values ('AD test', 1, ' corp.example ', 'svc-ad', 'secret', 'Visitors Hosts', '12', 1)");
            try
            {
                // The settings row holds only SHOW_DEPARTMENT_FIELD, so none of the AD values
                // asserted below are in it.
                Db.Run("insert into SYS_SETTINGS (section, type_id, settings) values ('130', @p0, @p1)", facility,
                    Db.Settings("SHOW_DEPARTMENT_FIELD", "0"));

                var ad = new ActiveDirectory.ActiveDirectoryInstance(facility);

                Assert.Equal(facility, ad.FACILITY_ID);
                // The domain was stored as ' corp.example ' and is expected back without its
                // spaces.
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
