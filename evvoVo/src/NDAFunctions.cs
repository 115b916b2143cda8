/*
 * Reports whether an NDA id is used by any terminal by counting terminals rows whose nda equals
 * id. A zero count or a failed query both read as not in use.
 */
using System;
using System.Linq;

namespace evvoVo
{
    public class NDAFunctions
    {

        public static bool CheckIfNDAInUse(int id)
        {

            bool ret = false;

            string sql = string.Format("select count(id) from terminals where nda={0}", id);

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
