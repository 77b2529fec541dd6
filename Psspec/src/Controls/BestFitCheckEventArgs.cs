/*
 * Event data with a settable Cancel flag that starts false, so a handler must opt in to
 * cancelling.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Psspec.Controls
{
    public class BestFitCheckEventArgs: EventArgs
    {
        public BestFitCheckEventArgs()
        {
            Cancel = false;
        }

        public bool Cancel { get; set; }
    }
}
