/*
 * Holds a verification response: a success flag, score, challenge timestamp, hostname and error
 * codes; ErrorCodes stays null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Web;
namespace elvaFen.Models
{
    public class ResponseToken
    {
        public DateTime challenge_ts { get; set; }
        public float score { get; set; }
        public List<string> ErrorCodes { get; set; }
        public bool success { get; set; }
        public string hostname { get; set; }     
    }
}
