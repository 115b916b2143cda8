/*
 * Reports whether a user group has members by counting users rows with that usergroup. A zero
 * count or a failed query both read as not in use.
 */
using System;
using System.Linq;

namespace evvoVo
{
    public class UserGroupsFunctions
    {

        public static bool CheckIfUserGroupInUse(int id)
        {

            bool ret = false;

            string sql = string.Format("select count(id) from users where usergroup={0}", id);
            
            try
            {
                object obj = QUALATRA.Data.Functions.ExecuteScalar(sql);

                if (obj != null && Convert.ToInt32(obj) > 0)
                {
                    ret = true;
                }
            }
            catch
            { }

            return ret;

        }

    }
}
