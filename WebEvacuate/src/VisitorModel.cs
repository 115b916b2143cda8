/*
 * Holds one visitor record: contact details, reply status, alarm answer and secure flag, plus Css
 * and Info display fields.
 */
using System;
using System.Web;

namespace WebEvacuate
{
    public class VisitorModel
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public int Status { get; set; }
        public DateTime Date_Replied { get; set; }
        public int Alarm_Answer { get; set; }
        public bool Alarm_Secure { get; set; }
        public string Css { get; set; }
        public string Info { get; set; }
    }
}
