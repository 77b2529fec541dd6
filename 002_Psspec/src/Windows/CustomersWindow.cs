using Psspec.Controls;
using Psspec.Extensions;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;

namespace Psspec.Windows
{
    public class CustomersWindow : DraleriaWindow, IComponentConnector
    {
        #region Fields

        private bool _contentLoaded;

        #endregion // Fields

        #region Constructors

        public CustomersWindow()
          : this((DependencyObject)null)
        {
        }

        public CustomersWindow(DependencyObject owner)
        {
            this.InitializeComponent();
            this.Owner = owner.GetWindow();
            this.Top = this.Owner.Top + 20.0;
            this.Left = this.Owner.Left + 20.0;
            this.ShowDialog();
        }

        #endregion // Constructors

        #region Event Handlers

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
            e.Handled = true;
        }

        private void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        #endregion // Event Handlers

        #region Methods

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
                return;
            this._contentLoaded = true;
            Application.LoadComponent((object)this, new Uri("/Psspec;component/windows/customerswindow.xaml", UriKind.Relative));
        }

        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        internal Delegate _CreateDelegate(Type delegateType, string handler)
        {
            return Delegate.CreateDelegate(delegateType, (object)this, handler);
        }

        [DebuggerNonUserCode]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((CommandBinding)target).Executed += new ExecutedRoutedEventHandler(this.Close_Executed);
                    break;
                default:
                    this._contentLoaded = true;
                    break;
            }
        }

        #endregion // Methods
    }
}
