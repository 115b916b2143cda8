/*
 * Carries one visit between the visits endpoints and VisitsRepository. ReadVisits fills each
 * property from a visitors row, and InsertVisit writes them back as columns of the same names.
 * Both methods reach Field1..Field10 and Cfield1..Cfield15 by name through reflection, so those
 * properties must keep exactly that naming pattern and count, or the lookup yields null and the
 * read or insert throws.
 */
using System;

namespace IxbeRex.Models
{
    /// <summary>
    /// One visit (visitors row). Host is visitor_host_id, CardNumber is cardnr, GroupName and
    /// Combined are the group columns, Field1..10 are xfield1..10 and Cfield1..15 cfield1..15.
    /// </summary>
    public class Visit
    {
        public int Id { get; set; }
        /// <summary>
        /// Holds the employees id of the host; ReadVisits turns a null column into 0.
        /// </summary>
        public int Host { get; set; }
        public string VisitorName { get; set; }
        public string VisitorCompany { get; set; }
        public string Telephone { get; set; }
        public string MobilePhone { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// ReadVisits turns a null date into DateTime's default value, here and in DateValidTo.
        /// </summary>
        public DateTime DateVisit { get; set; }
        public DateTime DateValidTo { get; set; }
        public string Subject { get; set; }
        public string Location { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Maps to cardnr only; the key InsertVisit generates goes to random_qr_code, which
        /// ReadVisits does not fill back in.
        /// </summary>
        public string CardNumber { get; set; }
        public string CarPlate { get; set; }
        public string Pincode { get; set; }
        public string GroupName { get; set; }
        public string Combined { get; set; }
        public string Field1 { get; set; }
        public string Field2 { get; set; }
        public string Field3 { get; set; }
        public string Field4 { get; set; }
        public string Field5 { get; set; }
        public string Field6 { get; set; }
        public string Field7 { get; set; }
        public string Field8 { get; set; }
        public string Field9 { get; set; }
        public string Field10 { get; set; }
        /// <summary>
        /// ReadVisits reads a null cfield column as false, so none of these flags is ever null.
        /// </summary>
        public bool Cfield1 { get; set; }
        public bool Cfield2 { get; set; }
        public bool Cfield3 { get; set; }
        public bool Cfield4 { get; set; }
        public bool Cfield5 { get; set; }
        public bool Cfield6 { get; set; }
        public bool Cfield7 { get; set; }
        public bool Cfield8 { get; set; }
        public bool Cfield9 { get; set; }
        public bool Cfield10 { get; set; }
        public bool Cfield11 { get; set; }
        public bool Cfield12 { get; set; }
        public bool Cfield13 { get; set; }
        public bool Cfield14 { get; set; }
        public bool Cfield15 { get; set; }
    }
}
