/*
 * A row of named cells that can be reached through a string indexer or as dynamic members. Every
 * write that adds a new name or replaces its value raises PropertyChanged with that name. The
 * cells live in a dictionary, and the dynamic member names are exactly its keys.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;

namespace FennoRen
{
    public class MultipleDerates : DynamicObject, INotifyPropertyChanged
    {
        private readonly IDictionary<string, object> data;

        public MultipleDerates()
        {
            this.data = new Dictionary<string, object>();
        }

        /// <summary>
        /// The given dictionary is stored by reference and not copied, so writes through this
        /// object change `source` too. A null source makes every later access throw.
        /// </summary>
        public MultipleDerates(IDictionary<string, object> source)
        {
            this.data = source;
        }

        public override IEnumerable<string> GetDynamicMemberNames()
        {
            return this.data.Keys;
        }

        /// <summary>
        /// This always succeeds, so reading an unknown dynamic member yields null instead of a
        /// binder error.
        /// </summary>
        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = this[binder.Name];
            return true;
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            this[binder.Name] = value;
            return true;
        }

        public object this[string columnName]
        {
            get
            {
                // A missing column reads as null, the same result as a stored null.
                if (this.data.ContainsKey(columnName))
                {
                    return this.data[columnName];
                }
                else
                    return null;
            }
            set
            {
                // see if data doesn't exist, add it and raise "we changed" event
                if (!this.data.ContainsKey(columnName))
                {
                    this.data.Add(columnName, value);
                    OnPropertyChanged(columnName);
                }
                // see if data is different and raise event in that case
                else if (this.data[columnName] != value)
                {
                    this.data[columnName] = value;
                    OnPropertyChanged(columnName);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Copying the handler to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
