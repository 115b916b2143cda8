/*
 * Checks an object's property values against length limits declared by an attribute and collects
 * the error messages of those that fail. The helper reads the object's properties by reflection,
 * turns each value into a string and compares its length with the attribute's limit. A longer
 * value always fails; a shorter one fails only when the minimum flag is set. The list comes back
 * empty when every property passes.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace IxbeRex.Attributes
{
    public class Datalength
    {
        public Datalength() { }
    }

    public class DatalengthAttribute : Attribute
    {
        public int Datalength { get; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// When true, the limit also acts as a minimum, so only an exact length passes.
        /// </summary>
        public bool IsDataLengthMinimum { get; set; }

        public DatalengthAttribute(int dataLength)
        {
            Datalength = dataLength;
        }
    }

    public static class AttributeHelper
    {
        public static List<string> GetDatalengthErrorMessages(object model)
        {
            List<string> errorMessages = new List<string>();

            var properties = model.GetType().GetProperties();
            foreach (var p in properties)
            {
                // A null value becomes an empty string, so its length is 0. For example, with a
                // limit of 5, the value 1234567 gives "1234567", length 7, which adds the message.
                int actualLength = Convert.ToString(p.GetValue(model)).Length;
                var attributes = p.GetCustomAttributes(typeof(DatalengthAttribute), true);
                if (attributes.Length > 0)
                {
                    // Only the first matching attribute is used.
                    DatalengthAttribute attr = (DatalengthAttribute)attributes[0];

                    if (actualLength > attr.Datalength)
                    {
                        errorMessages.Add(attr.ErrorMessage);
                    }
                    else if (attr.IsDataLengthMinimum && actualLength < attr.Datalength)
                    {
                        errorMessages.Add(attr.ErrorMessage);
                    }
                }
            }

            return errorMessages;
        }
    }
}
