/*
 * One SMS history record tied to a visit id and reference id, with result and operator codes,
 * segment count, provider, message id, description and mobile.
 */
using System;

namespace jaltaTia.Models
{
    public class SmsHistoryItem
    {
        public long VisitId { get; set; }
        /// <summary>
        /// Unset DateTime properties here hold DateTime.MinValue, not null.
        /// </summary>
        public DateTime DateResponse { get; set; }
        public long RefId { get; set; }
        public int ResultCode { get; set; }
        public int Segments { get; set; }
        public string Operator { get; set; }
        public DateTime SentTimeStamp { get; set; }
        public DateTime TimeStamp { get; set; }
        public string OperatorResultCode { get; set; }
        public int Provider { get; set; }
        public string MessageId { get; set; }
        public string Description { get; set; }
        public string Mobile { get; set; }
    }
}
