// Shared by the Unison services' tests (unisonvisitsyncws, UnisonVisitServer), with ServiceDb.cs: settings rows
// in the database stand-in, and the access-service stand-in on a local port.
using System.ServiceModel;
using ServiceTests;

namespace UnisonTests
{
    static class UnisonDb
    {
        /// <summary>
        /// A location's section-130 settings row as the location form writes it: XML with its schema.
        /// </summary>
        public static void LocationSettings(int location, params string[] keyValues)
        {
            Db.Run("insert into sys_settings (section, type_id, settings) values ('130', @p0, @p1)", location, Db.Settings(keyValues));
        }

        /// <summary>
        /// A client of the access-service stand-in at the address, to put in and read back what the
        /// access system holds.
        /// </summary>
        public static AccessServiceClient Client(string address) =>
            new AccessServiceClient(new BasicHttpBinding(), new EndpointAddress(address));
    }
}
