/*
 * Holds the settings for a file dialog, checked and normalised once at construction and exposed as
 * read-only fields.
 */
using System;

namespace Psspec.GlobalApp
{
   public class FileDialogProperties
   {
      public readonly string DefaultExt;
      public readonly string Filter;
      public readonly string InitialDirectory;
      public readonly string Title;
      public readonly Type Type;

      public FileDialogProperties(Type type, string initialDirectory, string filter, string defaultExt, string title)
      {
         // Blank or whitespace-only values are rejected with ArgumentNullException, not only null
         // ones. The type and title are not checked and may be null.
         if (string.IsNullOrWhiteSpace(initialDirectory))
         {
            throw new ArgumentNullException("initialDirectory");
         }
         if (string.IsNullOrWhiteSpace(filter))
         {
            throw new ArgumentNullException("filter");
         }
         if (string.IsNullOrWhiteSpace(defaultExt))
         {
            throw new ArgumentNullException("defaultExt");
         }
         Type = type;
         // Environment variables are expanded once here, so %TEMP%\out is stored as the full temp
         // path.
         InitialDirectory = Environment.ExpandEnvironmentVariables(initialDirectory);
         Filter = filter;
         DefaultExt = defaultExt;
         Title = title;
      }
   }
}
