/*
 * Always answers that an SMS template is not in use; no lookup runs.
 */
namespace evvoVo
{
    public class SmsTemplatesFunctions
    {

        public static bool CheckIfSmsTemplateInUse(int id)
        {

            bool ret = false;

            return ret;

        }

    }
}
