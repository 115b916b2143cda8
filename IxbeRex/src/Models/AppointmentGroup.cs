/*
 * Plain data classes for a group visit. GroupVisit holds the host, the visit and valid-to dates,
 * descriptive text and the list of visitors, and GroupVisitInfo holds the same fields without the
 * visitor list. Neither class has any behaviour of its own. The Datalength attributes set a limit
 * and message of 50 on GroupName and of 100 on Place, Subject and Organizer.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using IxbeRex.Attributes;

namespace IxbeRex.Models
{
    public class GroupVisit
    {
        /// <summary>
        /// GroupId is text while Host is an int, and nothing here links HostName to Host.
        /// </summary>
        public string GroupId { get; set; }
        public int Host { get; set; }
        public string HostName { get; set; }
        public DateTime DateVisit { get; set; }
        public DateTime DateValidTo { get; set; }

        [Datalength(50, ErrorMessage="GroupName must not exceed 50 characters length.")]
        public string GroupName { get; set; }
        [Datalength(100, ErrorMessage = "Place must not exceed 100 characters length.")]
        public string Place { get; set; }
        [Datalength(100, ErrorMessage = "Subject must not exceed 100 characters length.")]
        public string Subject { get; set; }
        [Datalength(100, ErrorMessage = "Organizer must not exceed 100 characters length.")]
        public string Organizer { get; set; }
        /// <summary>
        /// Notes and Location carry no Datalength attribute, so no limit is declared for them here.
        /// </summary>
        public string Notes { get; set; }
        public string Location { get; set; }


        /// <summary>
        /// Nothing in the class creates this list, so it is null until a caller assigns it.
        /// </summary>
        public List<Visitor> Visitors { get; set; }
    }

    /// <summary>
    /// Matches GroupVisit property for property, with the same types and attributes, except that it
    /// has no Visitors list.
    /// </summary>
    public class GroupVisitInfo
    {
        public string GroupId { get; set; }
        public int Host { get; set; }
        public string HostName { get; set; }
        public DateTime DateVisit { get; set; }
        public DateTime DateValidTo { get; set; }

        [Datalength(50, ErrorMessage = "GroupName must not exceed 50 characters length.")]
        public string GroupName { get; set; }
        [Datalength(100, ErrorMessage = "Place must not exceed 100 characters length.")]
        public string Place { get; set; }
        [Datalength(100, ErrorMessage = "Subject must not exceed 100 characters length.")]
        public string Subject { get; set; }
        [Datalength(100, ErrorMessage = "Organizer must not exceed 100 characters length.")]
        public string Organizer { get; set; }
        public string Notes { get; set; }
        public string Location { get; set; }
    }
}
