/*
 * Defines the base for V3 data providers: subclasses implement Get and attach
 * DataConversionFailedHandler to their converters so that each conversion failure is written to
 * the application log.
 */
using System;

using Psspec.GlobalApp;

using PsspecXml;

namespace Psspec.V3.DataProviders
{
    public abstract class DataProvider<T> : IDataProvider<T>
    {
        public abstract T Get();

        /// <summary>
        /// The handler only logs and never sets ThrowException on the args.
        /// </summary>
        protected void DataConversionFailedHandler(object sender, DataConversionFailedEventArgs e)
        {
            try
            {
                App.AM.Log(new ExceptionLogEntry(e.Exception));
            }
            catch(Exception)
            {
                //Ignore if we can't log it.
            }
        }
    }
}
