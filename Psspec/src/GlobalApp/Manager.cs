/*
 * Abstract WPF element that raises PropertyChanged for named properties and passes each
 * notification on to the dependent properties listed in LocalDependencies. It tracks nested units
 * of work so that OnBeginWork and OnEndWork bracket only the outermost span. It also expands
 * environment-variable paths, with OS-specific handling of %ALLUSERSPROFILE%. Derived classes fill
 * the dependency map and call SetValue in their setters, and the constructor's self-subscription
 * re-raises dependents on every change. DisablePropertyChanged silences the whole chain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace Psspec.GlobalApp
{
   public abstract class Manager : FrameworkElement, INotifyPropertyChanged
   {
      private const string ALLUSERSPROFILE_ENVIRONMENTVARIABLE = @"%ALLUSERSPROFILE%";

      /// <summary>
      /// Maps a property name to the properties whose notifications are re-raised when it changes.
      /// Entries are added through AddToDependencies and read on every PropertyChanged by
      /// LocalPropertyChanged.
      /// </summary>
      private readonly Dictionary<string, List<string>> _LocalDependencies = 
         new Dictionary<string, List<string>>();

      /// <summary>
      /// Only the depth of this stack matters: each entry marks one open BeginWork, so the stack
      /// works as a counter.
      /// </summary>
      private readonly Stack<object> _WorkStack = new Stack<object>();

      protected Manager()
      {
         // Subscribing to its own event makes changes cascade. A dependent's notification
         // re-enters LocalPropertyChanged, so a chain from A to B to C resolves transitively, and
         // the map must stay free of cycles to avoid endless recursion.
         PropertyChanged += LocalPropertyChanged;
         EnablePropertyChanged();
      }

      public event EventHandler OnBeginWork;

      public event EventHandler OnEndWork;

      public event PropertyChangedEventHandler PropertyChanged;

      public bool IsPropertyChangedEnabled { get; private set; }

      protected Dictionary<string, List<string>> LocalDependencies
      {
         get
         {
            return _LocalDependencies;
         }
      }

      public void DisablePropertyChanged()
      {
         IsPropertyChangedEnabled = false;
      }

      public void EnablePropertyChanged()
      {
         IsPropertyChangedEnabled = true;
      }

      internal void RaisePropertyChanged(string propertyName)
      {
         OnPropertyChanged(propertyName);
      }

      protected void AddToDependencies(
         Dictionary<string, List<string>> dependencies,
         string dependency,
         List<string> properties)
      {
         foreach (var property in properties)
         {
            AddToDependencies(dependencies, dependency, property);
         }
      }

      protected void AddToDependencies(
         Dictionary<string, List<string>> dependencies,
         string dependency,
         string property)
      {
         // A missing key first gets an empty list, and the call then recurses once into the
         // existing-key branch. Adding ("Size", "Area") twice leaves Size mapped to a single Area.
         if (dependencies.ContainsKey(dependency))
         {
            AddToDependencies(dependencies[dependency], property);
            return;
         }
         dependencies.Add(dependency, new List<string>());
         AddToDependencies(dependencies, dependency, property);
      }

      protected void AddToDependencies(List<string> properties, string property)
      {
         // A null list is ignored and duplicates are skipped, so each dependent appears at most
         // once per key.
         if (properties == null || properties.Contains(property))
         {
            return;
         }
         properties.Add(property);
      }

      protected void ArtificialWork()
      {
         System.Threading.Thread.Sleep(300);
      }

      protected void BeginWork()
      {
         // Only the outermost call raises OnBeginWork, and the pushed marker records each open
         // call. Begin, Begin, End, End therefore raises OnBeginWork once and OnEndWork once.
         if (_WorkStack.Count == 0)
         {
            EventHandler local = OnBeginWork;
            if (local == null)
            {
               return;
            }
            local(this, new EventArgs());
         }
         _WorkStack.Push(new object());
      }

      protected void EndWork()
      {
         // Popping only when the stack is non-empty keeps an unmatched EndWork from throwing. In
         // that case the count is already zero, so OnEndWork is raised again.
         if (_WorkStack.Count > 0)
         {
            _WorkStack.Pop(); 
         }
         if (_WorkStack.Count == 0)
         {
            EventHandler local = OnEndWork;
            if (local == null)
            {
               return;
            }
            local(this, new EventArgs());
         }
      }

      protected string ExpandEnvironmentVariables(string str)
      {
         // The lookup is case-insensitive. The token is swapped for the form returned by
         // GetAllUsersProfileReplacement, which throws on unsupported systems, before the standard
         // expansion resolves the rest.
         if(str.ToLowerInvariant().Contains(ALLUSERSPROFILE_ENVIRONMENTVARIABLE.ToLower()))
         {
            str = str.Replace(ALLUSERSPROFILE_ENVIRONMENTVARIABLE, GetAllUsersProfileReplacement());
         }
         return Environment.ExpandEnvironmentVariables(str);
      }

      protected void OnPropertyChanged(string propertyName)
      {
         // While notifications are disabled, nothing is verified or raised. Cascades travel
         // through PropertyChanged, so dependents are silenced too.
         if (!IsPropertyChangedEnabled)
         {
            return;
         }
         // Verification runs before the subscriber check, so a name that is not a public property
         // of the runtime type throws InvalidOperationException even when nobody listens.
         VerifyProperty(propertyName);
         PropertyChangedEventHandler local = PropertyChanged;
         if (local == null || string.IsNullOrWhiteSpace(propertyName))
         {
            return;
         }
         local(this, new PropertyChangedEventArgs(propertyName));
      }

      /// <summary>
      /// Republishes the change notifications for dependent properties. The dependencies are used to provide information to the UI. Provide as static 
      /// only the dependencies that are known at design-time.
      /// </summary>
      protected void RaiseLocalPropertyChanges(
         string propetyName,
         Dictionary<string, List<string>> dependencies)
      {
         if (!dependencies.ContainsKey(propetyName))
         {
            return;
         }
         dependencies[propetyName].ForEach(delegate(string dependentProperty)
            {
               OnPropertyChanged(dependentProperty);
            }); 
      }

      protected void RaiseLocalPropertyChanges(List<string> dependencies)
      {
         dependencies.ForEach(delegate(string dependentProperty)
         {
            OnPropertyChanged(dependentProperty);
         }); 
      }

      protected void RemoveFromDependencies(
         Dictionary<string, List<string>> dependencies,
         string property)
      {
         foreach (KeyValuePair<string, List<string>> dependency in dependencies)
         {
            // Removes the property from every dependents list but keeps all keys, including its
            // own, so its own dependents are still raised when it changes.
            dependency.Value.RemoveAll(
               delegate(string dependentProperty)
               {
                  return dependentProperty == property;
               });
         }
      }

      protected void RemoveFromDependencies(List<string> properties, string property)
      {
         properties.RemoveAll(
            delegate(string p)
            {
               return p == property;
            }); 
      }

      /// <summary>
      /// A generic helper to setters work with INPC back fields. Updates the current value
      /// to the new value and calls OnPropertyChanged for the property name if the values 
      /// are different or if alwaysNotify is true. (NOT THREAD-SAFE)
      /// </summary>
      protected void SetValue<F>(ref F local, F newValue, string propertyName, bool alwaysNotify = false)
      {
         // The new value is stored even when it is equal. The comparison uses object.Equals: value
         // types are compared by value after boxing, and reference types by their Equals override.
         // Setting 5 over 5 raises nothing unless alwaysNotify is true.
         var oldValue = local;
         local = newValue;

         if (!Equals(oldValue, newValue) || alwaysNotify)
         {
            OnPropertyChanged(propertyName);
         }
      }

      private string GetAllUsersProfileReplacement()
      {
         OperatingSystem os = Environment.OSVersion;
         var version = os.Version;
         // Non-NT platforms, NT major versions other than 5 or 6, and version 5.0 all throw.
         if(os.Platform.Equals(PlatformID.Win32NT))
         {
            switch (version.Major)
            {
               case (5):
                  if(version.Minor == 0)
                  {
                     throw new Exception("Unsupported Operating System");
                  }
                  else
                  {
                     // XP & Server 2003,2003 R2 (5.1.5.2)
                     var appDataPath = Environment.ExpandEnvironmentVariables(@"%APPDATA%");
                     // All Users
                     var all = appDataPath.Split('\\').Last();
                     // The last segment of the %APPDATA% path is appended to the token, so an
                     // APPDATA ending in \X yields %ALLUSERSPROFILE%\X.
                     return $"{ALLUSERSPROFILE_ENVIRONMENTVARIABLE}\\{all}";
                  }
               // Vista (6.0), Server 2008 (6.0), 7 (6.1), Server 2008 R2 (6.1),8 (6.2), 
               // Server 2012 (6.2), 8.1 (6.3), Server 2012 R2 (6.3.9200), 10 (6.3.10240)
               case (6):
                  // Returning the token unchanged leaves it for the standard expansion, so on
                  // these versions the result is the plain ALLUSERSPROFILE value.
                  return ALLUSERSPROFILE_ENVIRONMENTVARIABLE;
               default:
                  throw new Exception("Unsupported Operating System");
            }
         }
         throw new Exception("Unsupported Operating System");
      }

      private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         RaiseLocalPropertyChanges(e.PropertyName, LocalDependencies);
      }

      private void VerifyProperty(string propertyName)
      {
         Type type = GetType();
         // GetProperty matches a public property by exact, case-sensitive name on the runtime
         // type, so properties declared in derived classes pass.
         if(type.GetProperty(propertyName) == null)
         {
            throw new InvalidOperationException(
               string.Format(
               System.Globalization.CultureInfo.InvariantCulture,
               "{0} is not a property of {1}",
               propertyName,
               type.FullName)); 
         }
      }
   }
}
