/*
 * Shows the best-fit genset grid for the selected project and refreshes it whenever the project or
 * genset quantity changes. AssessGensets picks one of two BackgroundWorkers: the real one builds
 * filters and a sort from user preferences read on the UI thread, then runs the project's
 * assessment; the other only echoes the project back. Both finish in one completion handler that
 * rebinds the grid, restores selections, flags and scrolls to the best-fit row, and shows
 * warnings. The combo box selection handlers are detached while a worker runs and reattached at
 * the end, so that changes made meanwhile start no second run. A stack of tokens counts nested
 * begin/end work calls, both from this control and from App.AM, App.PM, App.SM and App.FM, and
 * drives the busy indicator and cursors.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Data;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using FennoRen;
using FennoRen.Extensions;
using FennoRen.Sizing;
using Psspec.Extensions;

namespace Psspec.Controls
{
public partial class BestFitControl : UserControl
{
    #region Constants 

    /// <summary>
    /// Percentage used by resultsFilter: the genset rated kW, after IncreaseByPercentage with this
    /// value, must reach the project's running kW per genset, for example 200 kW over 2 gensets
    /// needs 100 kW.
    /// </summary>
    private const double GENSETKW_FILTER_TOLERANCE = 10;
    /// <summary>
    /// Compared with each best-fit GensetMfgCode after a changed project is assessed, to set
    /// IsBestFitWithGermanMfg.
    /// </summary>
    private const string GENSET_MFG_GERMAN_CODE = "MG";

    #endregion

    #region Fields

    /// <summary>
    /// Used when the project cannot be assessed for the chosen quantity; it shares the completion
    /// handler with _AssessmentWorker, so the grid is still rebound from the project's existing
    /// results.
    /// </summary>
    private BackgroundWorker _ArtificialAssessmentWorker = new BackgroundWorker();
    private BackgroundWorker _AssessmentWorker = new BackgroundWorker();
    /// <summary>
    /// Only the count matters: BeginWork pushes a token and EndWork pops one, and the busy state
    /// shows while the count is above zero.
    /// </summary>
    private Stack<object> _WorkStack = new Stack<object>();

    #endregion

    #region Commands

    public static readonly RoutedUICommand InfoCommand = new RoutedUICommand();
    public static readonly RoutedUICommand ReportCommand = new RoutedUICommand();
    /// <summary>
    /// Executed by CommandReport_Executed with this control as target, after the reports have been
    /// generated.
    /// </summary>
    public static readonly RoutedUICommand ShowReportCommand = new RoutedUICommand();

    #endregion
    
    #region Events

    /// <summary>
    /// Raised by BestFit before each assessment; a subscriber can set Cancel on the arguments to
    /// stop the run.
    /// </summary>
    public event BestFitCheckEventHandler OnBestFitCheck;
    public delegate void BestFitCheckEventHandler(object sender, BestFitCheckEventArgs e);

    #endregion

    #region Constructors 

public BestFitControl()
{
    // Both workers report to AssessmentWorker_RunWorkerCompleted, so the grid refresh and the
    // EndWork call happen no matter which path AssessGensets takes.
    InitializeComponent();

    // update the events to manage
    App.AM.OnBeginWork += BeginWork;
    App.AM.OnEndWork += EndWork;
    App.PM.OnBeginWork += BeginWork;
    App.PM.OnEndWork += EndWork;
    App.SM.OnBeginWork += BeginWork;
    App.SM.OnEndWork += EndWork;
    App.FM.OnBeginWork += BeginWork;
    App.FM.OnEndWork += EndWork;
    OnBeginWork += BeginWork;
    OnEndWork += EndWork;

    // Keeps the grid at the control's width; the completion handler's one-pixel nudge is undone
    // here on the next size change.
    BestFitPanel.SizeChanged += BestFitPanel_SizeChanged;

    _AssessmentWorker.DoWork += AssessmentWorker_DoWork;
    _AssessmentWorker.RunWorkerCompleted += AssessmentWorker_RunWorkerCompleted;

    _ArtificialAssessmentWorker.DoWork += ArtificialAssessmentWorker_DoWork;
    _ArtificialAssessmentWorker.RunWorkerCompleted += AssessmentWorker_RunWorkerCompleted;
}

    #endregion        

    #region Public Members

    #endregion

    #region Protected Members

    #endregion

    #region Private Members    

	#region Properties 

    private string AltitudeFtTextBoxGotFocusValue { get; set; }

    private string AltitudeMtTextBoxGotFocusValue { get; set; }

    private string AmbientCelsiusTextBoxGotFocusValue { get; set; }

    private string AmbientFahrenheitTextBoxGotFocusValue { get; set; }

    /// <summary>
    /// Flipped after each successful completion so that the grid width alternates between one pixel
    /// wider and one pixel narrower than the control.
    /// </summary>
    private bool IncreaseWidthToRefresh { get; set; }

    /// <summary>
    /// Written by the worker before assessing; the completion handler only checks the German-maker
    /// flag, the quantity warning and the combo refresh when this is true.
    /// </summary>
    private bool ProjectHasChanges { get; set; }

    /// <summary>
    /// Quantity chosen in the combo box when the assessment began; the completion handler compares
    /// it with project.GensetQuantity to see whether the assessment changed the count.
    /// </summary>
    private int Quantity { get; set; }

    #endregion

    #region Events

    /// <summary>
    /// Runs only while loaded, and does nothing when a subscriber cancels, a run is already busy or
    /// no project is selected. If CanAssessGensets accepts the chosen quantity, it starts the real
    /// worker; otherwise it starts the echo worker. The combo handlers are released just before a
    /// worker starts, and the completion handler reattaches them.
    /// </summary>
    internal void AssessGensets()
    {
        if (this.IsLoaded)
        {
            // Attached first so that, when one of the checks below stops the run, the combo boxes
            // still react to the next change.
            SetEventHandlers();

            // BestFit is evaluated first, so OnBestFitCheck is raised even when the worker is busy
            // or no project is selected.
            if (!BestFit().Cancel && !_AssessmentWorker.IsBusy && App.PM.IsProjectSelected)
            {
                var project = App.PM.CurrentSelectedProject;

                if (project.CanAssessGensets((int)QuantityComboBox.SelectedValue))
                {
                    // The no-load message is only a notice; the assessment still starts after it.
                    if (!project.IsSizeable && App.AM.UserPreferences.ShowNoLoadWarn)
                    {
                        Message.Show(this.GetWindow(), BestFitControl_xaml.NoLoads_Message, BestFitControl_xaml.NoLoads_Caption, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }

                    if (project != null)
                    {
                        BeginWork();
                        ReleaseEventHandlers();
                        _AssessmentWorker.RunWorkerAsync(project);
                    }
                }
                else
                {
                    if (project != null)
                    {
                        BeginWork();
                        ReleaseEventHandlers();
                        _ArtificialAssessmentWorker.RunWorkerAsync(project);                        
                    }
                }
            }
        }
    }

    /// <summary>
    /// Records HasChanges and waits the same 200 ms as the real worker, then returns the project as
    /// it is, so the completion handler simply shows its current results.
    /// </summary>
    private void ArtificialAssessmentWorker_DoWork(object sender, DoWorkEventArgs e)
{
    var p = (Project)e.Argument;
    ProjectHasChanges = p.HasChanges;
    System.Threading.Thread.Sleep(200);
    e.Result = e.Argument;
}

    /// <summary>
    /// Attached to QuantityComboBox.SelectionChanged by SetEventHandlers; a new quantity triggers a
    /// full reassessment.
    /// </summary>
    private void AssessGensets(object sender, SelectionChangedEventArgs e)
    {
        AssessGensets();

        e.Handled = true;
    }

    /// <summary>
    /// Builds the model filter and results filter, fills the settings and the sort on the UI
    /// thread, and then runs RunGensetAssessments on the worker thread. The result is the same
    /// project, now holding the new best-fit list.
    /// </summary>
    private void AssessmentWorker_DoWork(object sender, DoWorkEventArgs e)
{
    // Placeholders: the lambdas capture these locals by reference, so they see the values that
    // Dispatcher.Invoke writes before RunGensetAssessments calls them.
    int quantity = 1;
    bool diagnostic = false;

    var p = (Project)e.Argument;

    bool active = true;
    bool custom = false;
    bool future = false;
    bool deactivated = false;

    Comparison<GenApp> resultsSort = null;

    Predicate<GenApp> resultsFilter = genApp => genApp.GensetGeneratorRatedKW.IncreaseByPercentage(GENSETKW_FILTER_TOLERANCE) >= p.Steps.RunningKW / p.GensetQuantity;

    // Rejects models that cannot supply required excitation or a required intake filter. When they
    // can, it turns that option on for the genset's generator, so the filter also changes the
    // candidate. The virtual cooling setting must match the project's.
    Predicate<GenApp> modelFilter = genApp =>
    {
        if (p.ExcitationRequired)
        {
            if (genApp.Generator.IsExcitationSupported)
                genApp.Generator.EnableExcitation();
            else
                return false;
        }

        if (p.IntakeFilterRequired)
        {
            if (genApp.Generator.IntakeFilter)
                genApp.Generator.EnableIntakeFilter();
            else
                return false;
        }

        if (p.UseVirtualCooling == genApp.IsCooledVirtually)
        {
            if (diagnostic)
            {
                // In diagnostic mode, any status enabled in the preferences passes, and
                // resultsFilter is not applied.
                return (active && genApp.EntityStatus == EntityStatus.Active)
                    || (custom && genApp.EntityStatus == EntityStatus.Custom)
                    || (future && genApp.EntityStatus == EntityStatus.Future)
                    || (deactivated && genApp.EntityStatus == EntityStatus.Deactivated);
            }
            else
            {
                // Outside diagnostics, only Active models pass, and only when ShowActiveGenApps is
                // on and the kW check in resultsFilter holds.
                return active && genApp.EntityStatus == EntityStatus.Active && resultsFilter(genApp);
            }
        }
        else
            return false;
    };

    // Needed to allow the UI to catch up before doing the lengthy assessments
    System.Threading.Thread.Sleep(200);

    // get control values to make execute at UI thread
    Dispatcher.Invoke(() =>
    {
        // Invoke blocks until the UI thread has run this block, so every captured local and
        // resultsSort is set before the assessment below.
        quantity = (int)QuantityComboBox.SelectedValue;
        Quantity = quantity;
        diagnostic = App.PM.IsDiagnosticsEnabled;
        active = App.AM.UserPreferences.ShowActiveGenApps;
        custom = App.AM.UserPreferences.ShowCustomGenApps;
        future = App.AM.UserPreferences.ShowFutureGenApps;
        deactivated = App.AM.UserPreferences.ShowDeactivatedGenApps;

        if (p.HasChanges)
        {
            // Done on the UI thread and only for changed projects, before the assessment reads the
            // loads.
            p.MarkIntermittentLoadsForProcessing();
        }

        if (App.AM.UserPreferences.BestFitAtTop)
        {
            // Passing sets first, then smallest model kW, engine displacement, generator kW and
            // ambient rating ascending, so the smallest passing set lands at index 0. Temp rise is
            // compared only when the project has none or its code is X, and then higher
            // ValueOrder comes first.
            resultsSort = (a, b) =>
            {
                if (a.ProjectGensetAssessment.AssessmentPass != b.ProjectGensetAssessment.AssessmentPass)
                    return a.ProjectGensetAssessment.AssessmentPass ? -1 : 1;

                if (a.ModelKW != b.ModelKW)
                    return a.ModelKW < b.ModelKW ? -1 : 1;

                if (a.Engine.Displacement != b.Engine.Displacement)
                    return a.Engine.Displacement < b.Engine.Displacement ? -1 : 1;

                if (p.TempRise == null || p.TempRise.TempRiseCode == TempRiseCode.X)
                    if (a.TempRise.ValueOrder != b.TempRise.ValueOrder)
                        return (a.TempRise.ValueOrder > b.TempRise.ValueOrder) ? -1 : 1;

                if (a.Generator.GeneratorKW != b.Generator.GeneratorKW)
                    return a.Generator.GeneratorKW < b.Generator.GeneratorKW ? -1 : 1;

                if (a.CoolingPackage.AmbientRating != b.CoolingPackage.AmbientRating)
                    return a.CoolingPackage.AmbientRating < b.CoolingPackage.AmbientRating ? -1 : 1;

                return 0;
            };
        }
        else
        {
            // Passing sets still come first, but kW, displacement, generator kW and ambient rating
            // sort descending and lower temp-rise ValueOrder comes first, so the smallest passing
            // set is the last passing row; the completion handler searches for that row.
            resultsSort = (a, b) =>
            {
                if (a.ProjectGensetAssessment.AssessmentPass != b.ProjectGensetAssessment.AssessmentPass)
                    return a.ProjectGensetAssessment.AssessmentPass ? -1 : 1;

                if (a.ModelKW != b.ModelKW)
                    return a.ModelKW > b.ModelKW ? -1 : 1;

                if (a.Engine.Displacement != b.Engine.Displacement)
                    return a.Engine.Displacement > b.Engine.Displacement ? -1 : 1;

                // When the project has a temp rise whose code is not X, this step is skipped and
                // ties move on to generator kW.
                if (p.TempRise == null || p.TempRise.TempRiseCode == TempRiseCode.X)
                    if (a.TempRise.ValueOrder != b.TempRise.ValueOrder)
                        return (a.TempRise.ValueOrder < b.TempRise.ValueOrder) ? -1 : 1;

                if (a.Generator.GeneratorKW != b.Generator.GeneratorKW)
                    return a.Generator.GeneratorKW > b.Generator.GeneratorKW ? -1 : 1;

                if (a.CoolingPackage.AmbientRating != b.CoolingPackage.AmbientRating)
                    return a.CoolingPackage.AmbientRating > b.CoolingPackage.AmbientRating ? -1 : 1;

                return 0;
            };
        }
    });

    ProjectHasChanges = p.HasChanges;

    // Passing both filters and the sort lets the assessment fill the project's BestFitGensets in
    // the order that the completion handler expects.
    p.RunGensetAssessments(quantity, modelFilter, resultsFilter, resultsSort, diagnostic);

    e.Result = p;
}

    /// <summary>
    /// Shared by both workers. On the dispatcher it rebinds the grid, restores selections, handles
    /// warnings, flags and scrolls to the best-fit row, and finally reattaches the combo handlers
    /// and ends the work count.
    /// </summary>
    private void AssessmentWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
{
    var project = e.Result as Project;

    Dispatcher.BeginInvoke(new Action(() =>
    {
        // apply selected items from project, 
        // if they are still not selected after refreshing the datasource
        ObservableCollection<object> selectedGensets = new ObservableCollection<object>(project.SelectedGensets);
        BestFitGridView.ItemsSource = GetBestFitGensetsFiltered(project);

        // reapply selections
        foreach (object gensetGridViewRowItem in selectedGensets)
        {
            // Each add raises SelectionChanged, which writes the restored selection back into the
            // project and shows the row's button.
            BestFitGridView.SelectedItems.Add(gensetGridViewRowItem);
        }

        if (project.BestFitGensets.Count > 0)
        {
            // if project has changed, let's check some stuff
            if (ProjectHasChanges)
            {
                // if as a result we have a German genset, show warning message
                project.IsBestFitWithGermanMfg = project.BestFitGensets.Any<GenApp>((bfg) => bfg.GensetMfgCode.Equals(GENSET_MFG_GERMAN_CODE));

                // if project genset quantity is different 
                // it's probably because a resizing happened
                if (Quantity != project.GensetQuantity && project.GensetQuantity > 1)
                {
                    // The message appears only when the assessment changed the quantity to more
                    // than one genset and the user has not turned the warning off.
                    if (App.AM.UserPreferences.ShowMultipleGensetsWarn)
                    {
                        // BeginWork has set the wait cursor; the arrow is shown while the message
                        // box is open, and then the earlier cursor is restored.
                        Cursor parentCursor = Mouse.OverrideCursor;
                        Mouse.OverrideCursor = Cursors.Arrow;

                        Message.Show(this.GetWindow(), string.Format(BestFitControl_xaml.GensetQuantityMoreThanOne_Message, project.GensetQuantity),
                            BestFitControl_xaml.GensetQuantityMoreThanOne_Caption, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        Mouse.OverrideCursor = parentCursor;
                    }
                }

                // Pulls the project's quantity into the combo box. The combo handlers are still
                // detached here, so this change does not start another assessment.
                QuantityComboBox.GetBindingExpression(Selector.SelectedValueProperty).UpdateTarget();
            }

            // Row to flag as best fit, and then the row to scroll to.
            int index = 0;

            if (!App.AM.UserPreferences.BestFitAtTop)
            {
                // The descending sort puts passing sets first with the smallest last, so this
                // walks to the first failing set and steps back one. Example: pass flags T,T,T,F
                // stop at 3 and give 2; with no passing set the index stays 0; with all passing it
                // becomes the last row.
                foreach (GenApp ba in project.BestFitGensets)
                {
                    if (!ba.ProjectGensetAssessment.AssessmentPass)
                    {
                        break;
                    }
                    index++;
                }
                if (index > 0)
                    index--;
                if (project.IsSizeable)
                {
                    project.BestFitGensets[index].ProjectGensetAssessment.BestFit = true;

                    // Scrolls two rows past the flagged one, clamped to the last row: with 5 rows
                    // and index 2 the target is 4; with 4 rows it is 3.
                    if (project.BestFitGensets.Count > index + 2)
                        index += 2;
                    else
                        index = project.BestFitGensets.Count - 1;
                }
            }
            else
            {
                // With the ascending sort, row 0 is the smallest passing set, or the first row
                // when none pass.
                if (project.IsSizeable)
                    project.BestFitGensets[index].ProjectGensetAssessment.BestFit = true;
            }

            // work around for a bug in the grid where
            // it doens't process the end location correctly
            // move to the first first and then scroll to final location
            BestFitGridView.ScrollIndexIntoViewAsync(0, (t) =>
            {
                // Runs after the scroll to row 0 has finished, so the final scroll starts from the
                // top.
                BestFitGridView.ScrollIndexIntoView(index);
            });

            // work around to make grid refresh
            // when the right side splitter is moved,
            // this fools the UI to refresh without the need
            // to dig in the RadGridView code
            if (IncreaseWidthToRefresh)
                BestFitGridView.Width = ActualWidth + 1;
            else
                BestFitGridView.Width = ActualWidth - 1;

            // Flipping the flag makes the next completion change the width in the other direction,
            // so each refresh really changes the grid's width.
            IncreaseWidthToRefresh = !IncreaseWidthToRefresh;
        } 
        else if (App.AM.UserPreferences.ShowNoResultWarn)
        {
            // Same cursor swap as above, so the message box is not shown with the wait cursor.
            Cursor parentCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Arrow;

            Message.Show(this.GetWindow(), BestFitControl_xaml.GensetNotFound_Message,
                BestFitControl_xaml.GensetNotFound_Caption, MessageBoxButton.OK, MessageBoxImage.Exclamation);

            Mouse.OverrideCursor = parentCursor;
        }

        // Reattached before EndWork, which completes the release done in AssessGensets before the
        // worker started.
        SetEventHandlers();

        // Balances the work begun before the worker started; the indicator stops only when all
        // nested work has ended.
        EndWork();
    }));
}

    /// <summary>
    /// Only the first of several nested calls turns on the indicator and the wait cursors; later
    /// calls only add a token.
    /// </summary>
    private void BeginWork(object sender, EventArgs e)
    {
        if (_WorkStack.Count == 0)
        {
            WorkIndicator.IsBusy = true;
            this.Cursor = Cursors.Wait;
            Mouse.OverrideCursor = Cursors.Wait;
        }
        _WorkStack.Push(new object());
    }

    /// <summary>
    /// Raises OnBestFitCheck with new arguments; without subscribers, the arguments keep their
    /// default Cancel value.
    /// </summary>
    private BestFitCheckEventArgs BestFit()
    {
        BestFitCheckEventHandler handler = OnBestFitCheck;
        BestFitCheckEventArgs e = new BestFitCheckEventArgs();

        if (null != handler)
        {
            handler(this, e);
            return e;
        }

        return e;
    }

    /// <summary>
    /// Swapping Loaded for Unloaded means each handler runs once per load and unload cycle; the
    /// first load attaches the combo handlers and starts an assessment.
    /// </summary>
    private void BestFitControl_Loaded(object sender, RoutedEventArgs e)
    {
        Loaded -= BestFitControl_Loaded;
        Unloaded += BestFitControl_Unloaded;

        SetEventHandlers();
        AssessGensets();
        e.Handled = true;
    }

    private void BestFitControl_Unloaded(object sender, RoutedEventArgs e)
    {
        Loaded += BestFitControl_Loaded;
        Unloaded -= BestFitControl_Unloaded;

        ReleaseEventHandlers();
        e.Handled = true;
    }

    /// <summary>
    /// Rows load as they scroll into view, so the context menu is attached only when missing, and
    /// the row button's visibility is set here from IsSelected; SelectionChanged reaches only rows
    /// that already have containers.
    /// </summary>
    private void BestFitGridView_RowLoaded(object sender, RowLoadedEventArgs e)
    {
        if (!(e.Row is GridViewHeaderRow) && !(e.Row is GridViewNewRow))
        {
            if (e.Row.GetValue(RadContextMenu.ContextMenuProperty) == null)
            {
                e.Row.SetValue(RadContextMenu.ContextMenuProperty, BestFitGridView.Resources["BestFitContextMenu"]);
            }
        }

        if (!(e.Row is GridViewHeaderRow) && !(e.Row is GridViewNewRow))
        {
            var button = e.Row.FindChildByType<RadButton>();

            if (button != null)
            {
                button.Visibility = e.Row.IsSelected ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }

    /// <summary>
    /// Stores the grid selection in the project and enables the specification button. It shows the
    /// button on newly selected rows and hides it on deselected ones; rows without a container are
    /// skipped and handled in RowLoaded.
    /// </summary>
    private void BestFitGridView_SelectionChanged(object sender, SelectionChangeEventArgs e)
    {
        if (BestFitGridView.DataContext != null)
        {
            ((FennoRen.Sizing.Project)BestFitGridView.DataContext).SetSelectedGensets(BestFitGridView.SelectedItems);
        }

        SetSpecificationButtonEnabled();

        if (e.AddedItems.Count > 0)
        {
            foreach (var item in e.AddedItems)
            {
                GridViewRow row = BestFitGridView.ItemContainerGenerator.ContainerFromItem(item) as GridViewRow;

                if (row != null)
                {
                    var button = row.FindChildByType<RadButton>();
                    if (button != null)
                    {
                        button.Visibility = Visibility.Visible;
                    }
                }
            }
        }

        if (e.RemovedItems.Count > 0)
        {
            foreach (var item in e.RemovedItems)
            {
                GridViewRow row = BestFitGridView.ItemContainerGenerator.ContainerFromItem(item) as GridViewRow;

                if (row != null)
                {
                    var button = row.FindChildByType<RadButton>();
                    if (button != null)
                    {
                        button.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }

        e.Handled = true;
    }

    private void BestFitPanel_SizeChanged(object sender, EventArgs e)
    {
        BestFitGridView.Width = this.ActualWidth;
    }

    private void CommandInfo_Executed(object sender, ExecutedRoutedEventArgs e)
    {
        ShowInfo((GenApp)e.Parameter);
    }

    private void CommandReport_CanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
        // Reports can run only while at least one genset is selected in the grid.
        e.CanExecute = BestFitGridView != null && BestFitGridView.SelectedItems != null && BestFitGridView.SelectedItems.Count > 0;
    }

    private void CommandReport_Executed(object sender, ExecutedRoutedEventArgs e)
    {
        App.PM.GenerateReports(null);

        ShowReportCommand.Execute(null, this);
    }

    private void DiagnosticButton_Click(object sender, RoutedEventArgs e)
    {
        new Windows.BestFitDiagnosticWindow();
        e.Handled = true;
    }

    /// <summary>
    /// Filtering uses the existing results without reassessing; selection is cleared first, which
    /// through SelectionChanged also clears the project's selected gensets.
    /// </summary>
    private void FiltersButton_Click(object sender, RoutedEventArgs e)
    {
        if (App.PM.IsProjectSelected)
        {
            var project = App.PM.CurrentSelectedProject;

            Windows.FiltersWindow dialog = new Windows.FiltersWindow(this, project);
            dialog.ShowDialog();

            if (dialog.FiltersUpdated)
            {
                BestFitGridView.SelectedItem = null;
                BestFitGridView.ItemsSource = GetBestFitGensetsFiltered(project);
            }
        }
    }

    /// <summary>
    /// A null criterion is ignored, and all other criteria must hold. Model and generator number
    /// match as case-insensitive substrings, so Model "abc" matches "XABC-1". The site kW range
    /// applies both bounds once the lower bound is set.
    /// </summary>
    private IEnumerable<GenApp> GetBestFitGensetsFiltered(Project project)
    {
        if (!project.Filter.IsFilterApplied)
        {
            return project.BestFitGensets;
        }

        return project.BestFitGensets.Where(g =>
            (project.Filter.Model == null || g.GenAppName.ToUpper().Contains(project.Filter.Model.ToUpper())) &&
            (project.Filter.ExhaustCertification == null || g.Engine.ExhaustCertification == project.Filter.ExhaustCertification) &&
            (project.Filter.GeneratorNumber == null || g.Generator.GeneratorNumber.ToUpper().Contains(project.Filter.GeneratorNumber.ToUpper())) &&
            (project.Filter.TempRise == null || g.TempRise.Description == project.Filter.TempRise) &&
            (project.Filter.CoolingPackage == null || g.CoolingPackage.Description == project.Filter.CoolingPackage) &&
            (project.Filter.SiteKwLower == null || (g.ProjectGensetAssessment.GensetKW >= project.Filter.SiteKwLower && g.ProjectGensetAssessment.GensetKW <= project.Filter.SiteKwUpper)) &&
            (project.Filter.EnginePassed == null || g.ProjectGensetAssessment.EnginePassed == project.Filter.EnginePassed) &&
            (project.Filter.GeneratorPassed == null || g.ProjectGensetAssessment.GeneratorPassed == project.Filter.GeneratorPassed) &&
            (project.Filter.CoolingPassed == null || g.ProjectGensetAssessment.CoolingPassed == project.Filter.CoolingPassed) &&
            (project.Filter.EngineMake == null || g.Engine.EngineMake == project.Filter.EngineMake));
    }

    private void EditProject_Click(object sender, RoutedEventArgs e)
    {
        // let's not trust the binding to update the grid result after the change, 
        // so we let's see it explicitly
        if (App.PM.IsProjectSelected)
        {
            var project = App.PM.CurrentSelectedProject;

            // After an accepted edit, selection is cleared and the combo handlers are released;
            // the callback passed to Update reassesses and then reattaches them.
            Windows.ProjectWindow dialog = new Windows.ProjectWindow(this, project);
            dialog.ShowDialog();

            if (dialog.Result != null)
            {
                BestFitGridView.SelectedItem = null;
                ReleaseEventHandlers();

                App.PM.Update(project, dialog.Result, () =>
                {
                    AssessGensets();
                    SetEventHandlers();
                });
            }
        }
    }

    /// <summary>
    /// The pop is guarded, so an extra EndWork does not throw; once the count reaches zero, the
    /// indicator and cursors are reset.
    /// </summary>
    private void EndWork(object sender, EventArgs e)
    {
        if (_WorkStack.Count > 0)
        {
            _WorkStack.Pop();
        }

        if (_WorkStack.Count == 0)
        {
            WorkIndicator.IsBusy = false;
            this.Cursor = Cursors.Arrow;
            Mouse.OverrideCursor = Cursors.Arrow;
        }
    }

    private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
    {
        new Psspec.Windows.HelpWindow(1100);
        e.Handled = true;
    }

    private void ProjectComboBox_Loaded(object sender, RoutedEventArgs e)
    {
        // Selects the current project only when the combo box has no selection yet, so an existing
        // choice is kept.
        if (ProjectComboBox.SelectedIndex < 0 && App.PM.CurrentSelectedProject != null)
        {
            ProjectComboBox.SelectedItem = App.PM.CurrentSelectedProject;
        }
    }

    private void ProjectComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        AssessGensets();

        e.Handled = true;
    }

    private void RefreshCollectionViewSource(string keyName)
    {
        // FindResource throws when the key is missing, so the null check only covers a resource
        // that is not a CollectionViewSource.
        var collectionViewSource = this.FindResource(keyName) as CollectionViewSource;

        if (collectionViewSource != null)
        {
            collectionViewSource.View.Refresh();
        }
    }

    private void ReleaseEventHandlers()
    {
        if (this.IsLoaded)
        {
            // Removing a handler that is not attached has no effect, so this is harmless after an
            // earlier release.
            ProjectComboBox.SelectionChanged -= ProjectComboBox_SelectionChanged;
            QuantityComboBox.SelectionChanged -= AssessGensets;
        }
    }

    private void SetEventHandlers()
    {
        if (this.IsLoaded)
        {
            // Releasing first means repeated calls never attach the same handler twice, which
            // would run each assessment trigger more than once.
            ReleaseEventHandlers();

            ProjectComboBox.SelectionChanged += ProjectComboBox_SelectionChanged;
            QuantityComboBox.SelectionChanged += AssessGensets;
        }
    }

    private void SetSpecificationButtonEnabled()
    {
        // Enables the button once a project is selected; nothing here disables it when no project
        // is selected.
        if (App.PM.IsProjectSelected)
        {
            SpecificationButton.IsEnabled = true;
        }
    }

    private void ShowInfo(GenApp gensetApp)
    {
        Windows.BestFitGensetInfoWindow dialog = new Windows.BestFitGensetInfoWindow(gensetApp);
        dialog.ShowDialog();
    }

    private void SpecificationButton_Click(object sender, RoutedEventArgs e)
    {
        (Application.Current.MainWindow as MainWindow)?.FocusToSpecification();
        e.Handled = true;
    }

    #endregion

    #endregion
}
}
