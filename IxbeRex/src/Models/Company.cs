/*
 * Holds one company record as plain settable properties, with Datalength attributes on most string
 * fields carrying a character limit and a message that names that limit.
 */
using IxbeRex.Attributes;
using System;

namespace IxbeRex.Models
{
    public class Company
    {
        /// <summary>
        /// An int, so an unset Id reads as 0.
        /// </summary>
        public int Id { get; set; }
        [Datalength(50, ErrorMessage = "Description must not exceed 50 characters length.")]
        public string Description { get; set; }
        [Datalength(20, ErrorMessage = "VatNumber must not exceed 20 characters length.")]
        public string VatNumber { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime RegistrationDate { get; set; }
        [Datalength(50, ErrorMessage = "Address must not exceed 50 characters length.")]
        public string Address { get; set; }
        [Datalength(50, ErrorMessage = "City must not exceed 50 characters length.")]
        public string City { get; set; }
        [Datalength(10, ErrorMessage = "PostCode must not exceed 10 characters length.")]
        public string PostCode { get; set; }
        /// <summary>
        /// At 2 characters, this is the shortest limit of any field here.
        /// </summary>
        [Datalength(2, ErrorMessage = "Country must not exceed 2 characters length.")]
        public string Country { get; set; }
        [Datalength(50, ErrorMessage = "Telephone must not exceed 50 characters length.")]
        public string Telephone { get; set; }
        [Datalength(50, ErrorMessage = "MobilePhone must not exceed 50 characters length.")]
        public string MobilePhone { get; set; }
        [Datalength(254, ErrorMessage = "Email must not exceed 254 characters length.")]
        public string Email { get; set; }
        /// <summary>
        /// Notes has no Datalength attribute, so no length limit is declared for it here.
        /// </summary>
        public string Notes { get; set; }
        [Datalength(40, ErrorMessage = "RcoAccessGroup must not exceed 40 characters length.")]
        public string RcoAccessGroup { get; set; }
        /// <summary>
        /// A plain int with no attribute, so it is 0 when unset, and nothing declared here excludes
        /// negative values.
        /// </summary>
        public int DefaultCheckOutMinutes { get; set; }
    }
}
