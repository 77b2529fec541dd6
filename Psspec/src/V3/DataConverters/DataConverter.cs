/*
 * Provides the shared conversion pipeline that the V3 converters derive from. Callers use Convert,
 * which runs the subclass's ConvertBase either directly or on a supplied WPF dispatcher.
 * Subclasses report each outcome through OnDataConverted or OnDataConversionFailed, and those
 * helpers raise the matching events.
 */
using System;
using System.Linq;
using System.Windows.Threading;

using Psspec.GlobalApp;

using PsspecXml;

namespace Psspec.V3.DataConverters
{
    /// <summary>
    /// The target type comes first and the source type second, so DataConverter&lt;Contact,
    /// ContactV3&gt; turns a ContactV3 into a Contact.
    /// </summary>
    abstract class DataConverter<To, From> : IDataConverter<To, From>
    {
        public DataConverter() : base()
        {

        }

        public DataConverter(Dispatcher dispatcher) : base()
        {
            this.Dispatcher = dispatcher;
        }

        public virtual object[] ConstructorArguments => new object[0];

        /// <summary>
        /// Reports the source type being converted from, not the result type.
        /// </summary>
        public Type Type => typeof(From);

        protected Dispatcher Dispatcher
        {
            get;
            private set;
        }

        public virtual To Convert(From from)
        {
            To to = default(To);
            // When a dispatcher is present, Dispatcher.Invoke runs ConvertBase synchronously on
            // that dispatcher's thread, and the closure captures the result so it can be returned
            // here.
            if (this.Dispatcher != null)
            {
                Dispatcher.Invoke(new Action(() => to = ConvertBase(from)));
            }
            else
            {
                to = ConvertBase(from);
            }
            return to;
        }

        protected abstract To ConvertBase(From from);

        /// <summary>
        /// With no subscribers, nothing is rethrown and the caller's null return stands. With
        /// subscribers, the exception is rethrown only if a handler sets ThrowException on the
        /// shared args.
        /// </summary>
        protected void OnDataConversionFailed(Exception exception)
        {
            if (DataConversionFailed != null)
            {
                var args = new DataConversionFailedEventArgs(exception);

                DataConversionFailed(this, args);
                if (args.ThrowException)
                {
                    throw exception;
                }
            }
        }

        /// <summary>
        /// Raised only when at least one handler is attached; no event args are allocated
        /// otherwise.
        /// </summary>
        protected void OnDataConverted(From convertedFrom, To convertedTo)
        {
            if (DataConverted != null)
            {
                var args = new DataConvertedEventArgs<To, From>(convertedFrom, convertedTo);

                DataConverted(this, args);
            }
        }

        public event PsspecXml.Delegates.DataConversionFailedEventHandler DataConversionFailed;
        public event PsspecXml.Delegates.DataConvertedEventHandler<To, From> DataConverted;
    }
}
