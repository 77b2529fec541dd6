/*
 * Captures an exception as a serializable log record, copying its text fields and recursively
 * wrapping each inner exception, so the whole chain becomes nested entries.
 */
using System;

namespace Psspec.GlobalApp
{
   public class ExceptionLogEntry : LogEntry
   {
      public ExceptionLogEntry()
      {
      }

      public ExceptionLogEntry(Exception exception)
      {
         if (exception != null)
         {
            if (exception.InnerException != null)
            {
               InnerExceptionLogEntry = new ExceptionLogEntry(exception.InnerException);
            }
            HelpLink = exception.HelpLink;
            Message = exception.Message;
            Source = exception.Source;
            StackTrace = exception.StackTrace;
            // Only Time is stamped here. Date and Version stay unset because the parameterless
            // base constructor runs, and a null exception leaves every property unset.
            Time = DateTime.Now.ToShortTimeString();
         }
      }

      public string HelpLink { get; set; }
      public ExceptionLogEntry InnerExceptionLogEntry { get; set; }
      public string Source { get; set; }
      public string StackTrace { get; set; }
   }
}
