/*
 * Defines ExceptionLog, which records one caught exception as plain fields. InnerException is kept
 * as a string rather than an Exception object.
 */
using System;

namespace EVDARIA.Group.Common.RequestModel
{
    public class ExceptionLog
    {
        /// <summary>
        /// CreatedDate is a non-nullable DateTime, so it holds DateTime.MinValue until a caller
        /// sets it.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string ServerPath { get; set; }
        public string StackTrace { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorSource { get; set; }
        public string InnerException { get; set; }
    }
}
