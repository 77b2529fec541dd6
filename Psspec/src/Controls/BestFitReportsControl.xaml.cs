/*
 * Shows best-fit report tabs for the project picked in a combo box, and keeps a busy indicator in
 * step with work reported by App.AM, App.PM, App.FM and this control. A stack of tokens counts
 * nested begin/end notices, so the indicator and wait cursor stay on until the last pending piece
 * of work ends. Closing a tab first moves the selection off it, then removes the report through
 * PM. Each load refreshes the filtered project view and re-reads the combo box's bound selection.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Xml.Xsl;
using Psspec.Reports;
using System.Collections.Generic;
using Psspec.Extensions;
using System.Windows.Controls.Primitives;
using FennoRen.Sizing;
using Telerik.Windows.Controls;

namespace Psspec.Controls
{
	/// <summary>
	/// Interaction logic for BestFitReportsControl.xaml
	/// </summary>
	public partial class BestFitReportsControl : UserControl
	{
		/// <summary>
		/// Holds one token for each BeginWork not yet matched by an EndWork. For example, PM
		/// begins, then FM begins, then PM ends: one token is left, so the indicator stays busy.
		/// </summary>
		private Stack<object> _WorkStack = new Stack<object>();

		public BestFitReportsControl()
		{
			this.InitializeComponent();

			App.AM.OnBeginWork += new EventHandler(this.BeginWork);
			App.AM.OnEndWork += new EventHandler(this.EndWork);
			App.PM.OnBeginWork += new EventHandler(this.BeginWork);
			App.PM.OnEndWork += new EventHandler(this.EndWork);
			App.FM.OnBeginWork += new EventHandler(this.BeginWork);
			App.FM.OnEndWork += new EventHandler(this.EndWork);
			// The control's own work events feed the same counter as the three managers.
			this.OnBeginWork += new EventHandler(this.BeginWork);
			this.OnEndWork += new EventHandler(this.EndWork);

			// Registered on this instance, so this handler runs for a close click on the tabs in
			// this control only.
			this.AddHandler(ButtonRoutedEvents.RaiseClickEvent,
				new RoutedEventHandler(OnCloseClicked));
		}

		/// <summary>
		/// Acts only when the clicked element's DataContext is exactly a ReportBook; a subclass
		/// does not match. The click is marked handled either way.
		/// </summary>
		public void OnCloseClicked(object sender, RoutedEventArgs e)
		{
			FrameworkElement element = e.OriginalSource as FrameworkElement;

			if (element != null && element.DataContext != null && element.DataContext.GetType() == typeof(FennoRen.ReportBook))
			{
				FennoRen.ReportBook report = element.DataContext as FennoRen.ReportBook;

				// If the closing tab is the selected one and another tab exists, the selection
				// moves before removal. Closing selected tab 0 selects tab 1, and closing any
				// other selected tab selects tab 0. For example, with three tabs, closing selected
				// tab 2 selects tab 0.
				if (this.BestFitReportTabControl.SelectedItem == report && this.BestFitReportTabControl.Items.Count > 1)
				{
					if (this.BestFitReportTabControl.SelectedIndex == 0)
					{
						this.BestFitReportTabControl.SelectedIndex = 1;
					}
					else
					{
						this.BestFitReportTabControl.SelectedIndex = 0;
					}
				}

				// Removal goes through PM for the project picked in the combo box, and the tab
				// list follows from that project's BestFitReports binding.
				App.PM.Remove(element.DataContext as FennoRen.ReportBook, (Project)this.ProjectsComboBox.SelectedItem);
			}
			e.Handled = true;
		}

		public void Refresh()
		{
			this.RefreshBestFitProjectsView();
		}

		private void BeginWork(object sender, EventArgs e)
		{
			// Only the first pending BeginWork switches on the indicator and both cursors; nested
			// ones just add a token.
			if (this._WorkStack.Count == 0)
			{
				this.WorkIndicator.IsBusy = true;
				this.Cursor = Cursors.Wait;
				Mouse.OverrideCursor = Cursors.Wait;
			}
			this._WorkStack.Push(new object());
		}

		private void BestFitReportsControl_Loaded(object sender, RoutedEventArgs e)
		{
			// Swapping the Loaded and Unloaded subscriptions makes one refresh run per load, and
			// re-arms it after each unload.
			this.Loaded -= new RoutedEventHandler(this.BestFitReportsControl_Loaded);
			this.Unloaded += new RoutedEventHandler(this.BestFitReportsControl_UnLoaded);
			this.Refresh();
			e.Handled = true;
		}

		private void BestFitReportsControl_UnLoaded(object sender, RoutedEventArgs e)
		{
			this.Loaded += new RoutedEventHandler(this.BestFitReportsControl_Loaded);
			this.Unloaded -= new RoutedEventHandler(this.BestFitReportsControl_UnLoaded);
			e.Handled = true;
		}

		private void BestFitReportsProjectsView_Filter(object sender, FilterEventArgs e)
		{
			// Rejects anything that is not a Project, and any project whose best-fit report is not
			// ready.
			Project project = e.Item as Project;

			if (project != null)
			{
				e.Accepted = project.IsProjectBestFitReportReady;
			}
			else
			{
				e.Accepted = false;
			}
		}

		private void EndWork(object sender, EventArgs e)
		{
			// Stack.Pop throws on an empty stack, so an unmatched EndWork is ignored. The count
			// check below still runs in that case and resets the cursor to the arrow.
			if (this._WorkStack.Count > 0)
			{
				this._WorkStack.Pop();
			}
			if (this._WorkStack.Count == 0)
			{
				this.WorkIndicator.IsBusy = false;
				this.Cursor = Cursors.Arrow;
				Mouse.OverrideCursor = Cursors.Arrow;
			}
		}

		private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			new Windows.HelpWindow(1160);
			e.Handled = true;
		}

		private void ProjectsComboBox_Loaded(object sender, RoutedEventArgs e)
		{
			// If PM has no project selected yet, the first combo item becomes PM's current
			// project.
			if (!App.PM.IsProjectSelected)
				if (sender != null && ((RadComboBox)sender).Items.Count > 0)
				{
					var PCB = sender as RadComboBox;
					App.PM.CurrentSelectedProject = PCB.Items[0] as Project;
				}
			e.Handled = true;
		}

		private void ProjectsComboBox_SelectionChanged(object sender, RoutedEventArgs e)
		{
			// After a project change, a tab control with no selection (index -1) selects its first
			// tab.
			if (this.BestFitReportTabControl.SelectedIndex < 0)
			{
				this.BestFitReportTabControl.SelectedIndex = 0;
			}
		}

		private void RefreshBestFitProjectsView()
		{
			// Reruns the filter so that projects whose readiness changed appear or disappear. The
			// combo box then re-reads its SelectedValue binding from the source, after the list is
			// current.
			CollectionViewSource projectsViewSource = (CollectionViewSource)this.FindResource("BestFitReportsProjectsView");
			projectsViewSource.View.Refresh();
			this.ProjectsComboBox.GetBindingExpression(Selector.SelectedValueProperty).UpdateTarget();
		}
	}
}
