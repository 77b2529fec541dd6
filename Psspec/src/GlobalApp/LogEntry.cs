/*
 * Base log record. XmlInclude lets XmlSerializer write ExceptionLogEntry instances through
 * LogEntry references, and the parameterless constructor serves deserialization.
 */
using System;
using System.Xml.Serialization;

namespace Psspec.GlobalApp
{
   [XmlInclude(typeof(ExceptionLogEntry))]
   public class LogEntry
   {
      public LogEntry()
      {
      }

      public LogEntry(string message)
      {
         Message = message;
         // Time and date come from two separate DateTime.Now reads, formatted in the current
         // culture's short formats.
         Time = DateTime.Now.ToShortTimeString();
         Date = DateTime.Now.ToShortDateString();
         Version = App.AM.AssemblyVersion;
      }

      public string Date { get; set; }
      public string Message { get; set; }
      public string Time { get; set; }
      public string Version { get; set; }
   }
}
