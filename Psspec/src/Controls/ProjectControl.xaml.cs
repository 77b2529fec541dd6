/*
 * Hosts the project and vault trees and their grids, and sends user actions from routed commands,
 * context menus, key presses, double-clicks and drag-and-drop to modal editor windows and to
 * methods on App.PM and App.FM. Each command pairs a CanExecute handler, which reads selection and
 * copy state from App.PM, with an Executed handler, and PM_PropertyChanged makes WPF query those
 * again when the selection changes. A drag is handled in three stages: the DragOver handlers
 * refuse bad targets in the drag visual, the Drop handlers clear the tree's own drop action, and
 * the DragDropCompleted handlers make the move or copy through App.PM. The paste and drop paths
 * cap loads per step and in the vault, and they keep three-phase motor loads out of single-phase
 * projects. A shared _WorkStack counts begin and end notifications from App.AM, App.PM, App.FM and
 * the control's own events to drive one busy indicator and wait cursor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Psspec.Converters;
using Psspec.Extensions;
using Psspec.Validators;
using Psspec.V3.DataConverters;
using Psspec.Windows;
using Psspec.Windows.Loads;
using FennoRen;
using FennoRen.Sizing;
using FennoRen.Sizing.Loads;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.TreeView;
using Telerik.Windows.DragDrop;
using Psspec.GlobalApp;
using DragEventArgs = Telerik.Windows.DragDrop.DragEventArgs;
using GiveFeedbackEventArgs = Telerik.Windows.DragDrop.GiveFeedbackEventArgs;
using GridViewCellBase = Telerik.Windows.Controls.GridView.GridViewCellBase;
using GridViewHeaderRow = Telerik.Windows.Controls.GridView.GridViewHeaderRow;

namespace Psspec.Controls
{
    /// <summary>
    /// Interaction logic for ProjectControl.xaml
    /// </summary>
    public partial class ProjectControl : UserControl, ICommandArgumentsHandler
    {
        /// <summary>
        /// Vault cap used by IsVaultLoadsLimitValid and shown in its message. The single add, the
        /// vault paste and the copy of a project load into the vault check it before acting. The
        /// multi-item vault reorder helpers never check it.
        /// </summary>
        const int VAULT_MAX_LOADS = 99;
        /// <summary>
        /// Per-step cap shared by both IsStepLoadsLimitValid overloads and shown in their messages.
        /// The single-load check refuses at 25 existing loads, while the batch check refuses when
        /// existing plus incoming loads is over 25. For example, 24 loads pass the first check, and
        /// 24 plus 2 fails the second.
        /// </summary>
        const int STEP_MAX_LOADS = 25;
        const string DIRECTORY_DELIMITER = "\\";
        const string EXTENSION_DELIMITER = ".";
        #region Fields

        /// <summary>
        /// Counts nested BeginWork calls from several managers and from this control; the busy
        /// indicator and wait cursor stay on until every BeginWork has a matching EndWork, so the
        /// stack only needs its depth and holds placeholder objects.
        /// </summary>
        readonly Stack<object> _WorkStack = new Stack<Object>();
        IValueConverter _CollectionCountToBooleanConverter = new CollectionCountToBooleanConverter();

        #endregion Fields

        #region Commands

        /// <summary>
        /// Created with no name, text or input gestures, so any caption or shortcut for these
        /// commands comes from wherever they are bound. Each is paired with a CanExecute and
        /// Executed handler of the matching name in this class.
        /// </summary>
        public static readonly RoutedUICommand CollapseCommand = new RoutedUICommand();
        public static readonly RoutedUICommand EditStepCommand = new RoutedUICommand();
        public static readonly RoutedUICommand ExpandCommand = new RoutedUICommand();
        public static readonly RoutedUICommand IntLoadsCommand = new RoutedUICommand();
        public static readonly RoutedUICommand LoadsCommand = new RoutedUICommand();
        public static readonly RoutedUICommand NotesCommand = new RoutedUICommand();
        public static readonly RoutedUICommand SaveAllCommand = new RoutedUICommand();
        public static readonly RoutedUICommand SizeCommand = new RoutedUICommand();
        public static readonly RoutedUICommand StepCommand = new RoutedUICommand();
        public static readonly RoutedUICommand StepsCommand = new RoutedUICommand();
        public static readonly RoutedUICommand VaultLoadsCommand = new RoutedUICommand();

        #endregion Commands

        #region Constructors

        /// <summary>
        /// Registers the drag pipeline for both trees and joins every work notification source to
        /// the shared BeginWork and EndWork pair. The vault tree gets no DragInitialize handler, so
        /// drags that start there are not filtered the way ProjectTree_OnDragInitialize filters
        /// project drags.
        /// </summary>
        public ProjectControl()
        {
            // Must run before any handler is attached, because ProjectTree, VaultTree and
            // WorkIndicator are created by it.
            this.InitializeComponent();

            // The handlers are added with handledEventsToo set to true, so they still run when the
            // tree view has already marked the drag event as handled.
            DragDropManager.AddDragOverHandler(this.ProjectTree, this.ProjectTree_OnDragOver, true);
            DragDropManager.AddDragInitializeHandler(this.ProjectTree, this.ProjectTree_OnDragInitialize, true);
            DragDropManager.AddGiveFeedbackHandler(this.ProjectTree, this.OnGiveFeedback, true);
            DragDropManager.AddDropHandler(this.ProjectTree, this.ProjectTree_OnDrop, true);
            DragDropManager.AddDragDropCompletedHandler(this.ProjectTree, this.ProjectTree_OnDragDropCompleted, true);

            DragDropManager.AddDragOverHandler(this.VaultTree, this.VaultTree_OnDragOver, true);
            DragDropManager.AddGiveFeedbackHandler(this.VaultTree, this.OnGiveFeedback, true);
            DragDropManager.AddDropHandler(this.VaultTree, this.VaultTree_OnDrop, true);
            DragDropManager.AddDragDropCompletedHandler(this.VaultTree, this.VaultTree_OnDragDropCompleted, true);

            // The control subscribes to the managers' events and never unsubscribes, so the
            // managers keep this control alive for as long as they live.
            App.PM.PropertyChanged += this.PM_PropertyChanged;

            // Begin and end must come in pairs from each source. A source that raises OnBeginWork
            // without a later OnEndWork leaves the count above zero, and EndWork clears the
            // indicator only when the count is back to zero.
            App.AM.OnBeginWork += this.BeginWork;
            App.AM.OnEndWork += this.EndWork;

            App.PM.OnBeginWork += this.BeginWork;
            App.PM.OnEndWork += this.EndWork;

            App.FM.OnBeginWork += this.BeginWork;
            App.FM.OnEndWork += this.EndWork;

            OnBeginWork += this.BeginWork;
            OnEndWork += this.EndWork;
        }

        #endregion Constructors

        /// <summary>
        /// Handles command-line arguments by opening all project files in one call to OpenFiles, so
        /// they load in a single background operation and are validated one after another when it
        /// completes. Vault_OpenLoadFiles is always called as well, with the empty list built here.
        /// </summary>
        void ICommandArgumentsHandler.HandleCommandLineArguments(List<string> args)
        {
            var fileNames = new List<string>();
            var addLoadFileNames = new List<string>();

            // Only arguments with the project file extension (case-insensitive) are collected. The
            // load-file list is never filled here, so the vault open call gets an empty array.
            foreach (var item in args)
            {
                // string.Compare with ignoreCase set to true, so an extension in upper case still
                // matches. Arguments with any other extension, or with none, are skipped without a
                // message.
                if (string.Compare(FileManager.GetExtension(item), App_xaml.ProjectsFileDefaultExtension, true) == 0)
                {
                    fileNames.Add(item);
                }
            }

            this.OpenFiles(fileNames.ToArray());
            this.Vault_OpenLoadFiles(addLoadFileNames.ToArray());
        }

        /// <summary>
        /// Shows ProjectWindow modally with no existing project. Only a non-null Result after the
        /// dialog closes reaches App.PM.Add, so closing without a result adds nothing. The later
        /// editors follow the same show-then-check-Result pattern.
        /// </summary>
        internal void New()
        {
            ProjectWindow w = new ProjectWindow(this)
            {
            };

            w.ShowDialog();

            if (w.Result != null)
            {
                App.PM.Add(w.Result);
            }
        }

        /// <summary>
        /// A null list from App.FM.OpenFileDialog leaves nothing to do. Otherwise the names go to
        /// OpenFiles, which loads them and then runs the validity checks.
        /// </summary>
        internal void Open()
        {
            var fileNames = App.FM.OpenFileDialog<Project>(this);

            if (fileNames != null)
            {
                this.OpenFiles(fileNames.ToArray());
            }
        }

        /// <summary>
        /// Chooses between saving directly and asking for a file. When App.FM.CanSave returns
        /// false, SaveAs shows a save dialog, and a null file name from it saves nothing. The
        /// asynchronous flag is passed on in both cases, and Remove(Project) depends on its default
        /// of true.
        /// </summary>
        internal void Save(Project project, bool asynchronous = true)
        {
            if (App.FM.CanSave(project))
            {
                App.FM.Save(project, asynchronous);
            }
            else
            {
                this.SaveAs(project, asynchronous);
            }
        }

        /// <summary>
        /// Refreshing the view runs its filter again over every item, which is how the vault filter
        /// box takes effect. FindResource throws when no resource has the key, so the null check
        /// only covers a resource of another type.
        /// </summary>
        protected void RefreshCollectionViewSource(string keyName)
        {
            var FilteredCollectionViewSource = this.FindResource(keyName) as CollectionViewSource;

            if (FilteredCollectionViewSource != null)
            {
                FilteredCollectionViewSource.View.Refresh();
            }
        }

        #region Private Methods

        /// <summary>
        /// The limit is checked before the dialog opens, so a step that already holds 25 loads
        /// shows the limit message and no window. The check uses only the step's current count, not
        /// the number of loads the dialog returns.
        /// </summary>
        private void AddLoads(Step step)
        {
            if (!this.IsStepLoadsLimitValid(step))
            {
                return;
            }

            var w = new LoadsWindow(this, step)
            {
            };

            w.ShowDialog();

            if (w.Result != null)
            {
                App.PM.Add(w.Result, step);
            }
        }

        /// <summary>
        /// Context-menu handler. The clicked item's DataContext is cast to Step, so the menu must
        /// be bound to a step. Setting Handled keeps the click from bubbling further. The other
        /// context-menu handlers in this class follow the same pattern with their own target type.
        /// </summary>
        private void AddLoads(object sender, RadRoutedEventArgs e)
        {
            AddLoads((Step)((RadMenuItem)e.Source).DataContext);
            e.Handled = true;
        }

        /// <summary>
        /// Adds one step straight away through App.PM.NewStep, with no dialog. AddSteps is the
        /// dialog-based alternative.
        /// </summary>
        private void AddStep(Project project)
        {
            App.PM.NewStep(project);
        }

        private void AddStep(object sender, RadRoutedEventArgs e)
        {
            AddStep((Project)((RadMenuItem)e.Source).DataContext);
            e.Handled = true;
        }

        /// <summary>
        /// StepsWindow returns a sequence, which is turned into a list with ToList before
        /// App.PM.Add receives it together with the target project.
        /// </summary>
        private void AddSteps(Project project)
        {
            var w = new StepsWindow(this, project)
            {
            };

            w.ShowDialog();

            if (w.Result != null)
            {
                App.PM.Add(w.Result.ToList(), project);
            }
        }

        /// <summary>
        /// Only the first nested BeginWork turns on the busy indicator and wait cursor; later calls
        /// just deepen the count. For example, two overlapping saves push twice, and the indicator
        /// clears only after both end.
        /// </summary>
        private void BeginWork(object sender, EventArgs e)
        {
            if (_WorkStack.Count == 0)
            {
                this.WorkIndicator.IsBusy = true;
                // Setting Mouse.OverrideCursor applies the wait cursor to the whole application,
                // not only to this control, for as long as work is pending.
                this.Cursor =
                Mouse.OverrideCursor = Cursors.Wait;
            }

            _WorkStack.Push(new Object());
        }

        /// <summary>
        /// Shared refusal message for a three-phase motor load aimed at a single-phase target, with
        /// the load's name formatted in. It only informs the user; each caller decides whether to
        /// stop or carry on.
        /// </summary>
        private void CantContinue(Load load)
        {
            Message.Show(this.GetWindow(), String.Format(ProjectControl_xaml.CantCopyLoad_Message, load.Name), ProjectControl_xaml.CantCopyLoad_Label, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// Close is enabled only while a project is selected. Close_Executed goes through
        /// Remove(PSSpecObject), so closing still asks for confirmation and, for a project with
        /// unsaved changes, Remove(Project) asks whether to save.
        /// </summary>
        private void Close_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.IsProjectSelected;
        }

        private void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Remove(App.PM.CurrentSelectedProject);
        }

        /// <summary>
        /// Collapse and Expand depend only on whether any project is open, not on the current
        /// selection.
        /// </summary>
        private void Collapse_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.Projects.Count > 0;
        }

        private void Collapse_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            App.PM.CollapseAll();
            e.Handled = true;
        }

        /// <summary>
        /// Determines whether the specified step can continue to the destination.
        /// </summary>
        private Step ContinueTo(Step step, object destination)
        {
            // Returns the step to copy, a filtered copy of it, or null when the user declines.
            // Only a single-phase destination (Phase == 1) starts the check. For example, a step
            // holding one three-phase motor load pasted onto a single-phase project asks for
            // confirmation, and Yes returns a copy from App.PM.Copy without that load.
            bool stepToBeFound = false;
            if (destination is Step)
            {
                stepToBeFound = ((Step)destination).Project.Voltage.Phase == 1;
            }
            else if(destination is Project)
            {
                stepToBeFound = ((Project)destination).Voltage.Phase == 1;
            }

            if (stepToBeFound)
            {
                bool found = false;
                // Stops at the first three-phase motor load, since one is enough to need the
                // confirmation.
                foreach (var load in step.Loads)
                {
                    if (load is ThreePhaseMotorLoad)
                    {
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    if (Message.Show(this.GetWindow(), ProjectControl_xaml.ConfirmCopyStep_Message, ProjectControl_xaml.ConfirmCopyStep_Label, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        var copiedStep = App.PM.Copy(step);
                        // Removes three-phase motor loads from the copy only, so the source step
                        // keeps all its loads.
                        copiedStep.Loads.RemoveAll((l) => { return l is ThreePhaseMotorLoad; });
                        return copiedStep;
                    }
                    else
                    {
                        // A null return tells every caller to drop the operation. Paste(Project),
                        // PasteCopied and ProjectTree_OnDragDropCompleted all test for it before
                        // copying or moving.
                        return null;
                    }
                }
            }

            // Returned unchanged for multi-phase destinations, for destinations that are neither a
            // step nor a project, and for steps with no three-phase motor loads.
            return step;
        }

        /// <summary>
        /// Copying only records the object in App.PM.CurrentCopied and makes no duplicate here. The
        /// paste methods later hand the recorded object to App.PM.CopyTo or VaultCopyTo.
        /// </summary>
        private void Copy(PSSpecObject obj)
        {
            App.PM.CurrentCopied = obj;
        }

        private void Copy(object sender, RadRoutedEventArgs e)
        {
            Copy((PSSpecObject)((RadMenuItem)e.Source).DataContext);
            e.Handled = true;
        }

        /// <summary>
        /// Uses the same condition as Delete_CanExecute: any selected project, step or load enables
        /// it.
        /// </summary>
        private void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.IsProjectSelected || App.PM.IsStepSelected || App.PM.IsLoadSelected;
        }

        private void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Copy(App.PM.CurrentSelected);
            e.Handled = true;
        }

        private void Delete_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.IsProjectSelected || App.PM.IsStepSelected || App.PM.IsLoadSelected;
            // The button caption follows the selection: "Close" for a project, "Delete" for a step
            // or load. If nothing is selected, the caption from the last selection stays.
            if (App.PM.IsProjectSelected)
            {
                ((TextBlock)this.FindName("Delete_Button_Text")).Text = ProjectControl_xaml.Close_Label;
            }

            if (App.PM.IsStepSelected || App.PM.IsLoadSelected)
            {
                ((TextBlock)this.FindName("Delete_Button_Text")).Text = ProjectControl_xaml.Delete_Label;
            }
        }

        private void Delete_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // With no project selected, the delete command acts on the vault tree's
            // multi-selection instead of the project-side selection.
            if (App.PM.CurrentSelectedProject == null)
            {
                this.Remove(this.VaultTree.SelectedItems);
            }
            else
            {
                this.Remove(App.PM.CurrentSelected);
            }

            e.Handled = true;
        }

        private void Edit(Load load)
        {
            // Every editor window created below is assigned to this LoadWindow variable, which
            // gives one place to set Destination and read Result and SaveLoad after the dialog
            // closes.
            LoadWindow w = null;
            // The destination is fixed before the dialog opens and decides whether the result
            // updates a project load or a vault load.
            var dest = load.IsVaultMember() ? LoadWindow.LoadDestination.Vault : LoadWindow.LoadDestination.Project;

            // Subclasses must be tested before their base types. Three-phase and single-phase
            // motor loads are checked last, with their specific kinds first inside each branch. A
            // load matching no branch leaves w null and nothing opens.
            if (load is BatteryChargerLoad)
            {
                w = new BatteryChargerWindow(this, (BatteryChargerLoad)load, null);
            }
            else if (load is CapacitiveLoad)
            {
                w = new CapacitiveWindow(this, (CapacitiveLoad)load, null);
            }
            else if (load is InductionFurnaceLoad)
            {
                w = new InductionFurnaceWindow(this, (InductionFurnaceLoad)load, null);
            }
            else if (load is LightingLoad)
            {
                w = new LightingWindow(this, (LightingLoad)load, null);
            }
            else if (load is OfficeEquipmentLoad)
            {
                w = new OfficeEquipmentWindow(this, (OfficeEquipmentLoad)load, null);
            }
            else if (load is ResistiveLoad)
            {
                w = new ResistiveWindow(this, (ResistiveLoad)load, null);
            }
            else if (load is MiscellaneousLoad)
            {
                w = new MiscellaneousWindow(this, (MiscellaneousLoad)load, null);
            }
            else if (load is UpsLoad)
            {
                w = new UpsWindow(this, (UpsLoad)load, null);
            }
            else if (load is WelderLoad)
            {
                w = new WelderWindow(this, (WelderLoad)load, null);
            }
            else if (load is ThreePhaseMotorLoad)
            {
                if (load is ElevatorLoad)
                {
                    w = new ElevatorWindow(this, (ElevatorLoad)load, null);
                }
                else if (load is ThreePhaseAirConditionerLoad)
                {
                    w = new ThreePhaseAirConditionerWindow(this, (ThreePhaseAirConditionerLoad)load, null);
                }
                else if (load is ThreePhaseFirePumpLoad)
                {
                    w = new ThreePhaseFirePumpWindow(this, (ThreePhaseFirePumpLoad)load, null);
                }
                else
                {
                    w = new ThreePhaseMotorWindow(this, (ThreePhaseMotorLoad)load, null);
                }
            }
            else if (load is SinglePhaseMotorLoad)
            {
                if (load is SinglePhaseAirConditionerLoad)
                {
                    w = new SinglePhaseAirConditionerWindow(this, (SinglePhaseAirConditionerLoad)load, null);
                }
                else if (load is SinglePhaseFirePumpLoad)
                {
                    w = new SinglePhaseFirePumpWindow(this, (SinglePhaseFirePumpLoad)load, null);
                }
                else
                {
                    w = new SinglePhaseMotorWindow(this, (SinglePhaseMotorLoad)load, null);
                }
            }

            if (w != null)
            {
                // Destination is set after construction but before ShowDialog, so it is in place
                // while the dialog is open.
                w.Destination = dest;

                w.ShowDialog();

                if (w.Result != null)
                {
                    switch (dest)
                    {
                        case LoadWindow.LoadDestination.Project:
                            App.PM.Update(load, w.Result);

                            // Only edits of project loads can also be saved into the vault. Vault
                            // edits just update the vault entry.
                            if (w.SaveLoad)
                            {
                                App.PM.VaultAdd(w.Result);
                            }
                            break;

                        case LoadWindow.LoadDestination.Vault:
                            App.PM.VaultUpdate(load, w.Result);
                            break;
                    }
                }
            }
        }

        private void Edit(Project project)
        {
            // A cancelled dialog restores the original HasChanges flag, because opening the window
            // may have marked the project as changed.
            bool hasChanges = project.HasChanges;

            ProjectWindow w = new ProjectWindow(this, project)
            {
            };

            w.ShowDialog();

            if (w.Result != null)
            {
                App.PM.Update(project, w.Result, null);
            }
            else
            {
                project.HasChanges = hasChanges;
            }
        }

        /// <summary>
        /// Uses the same modal pattern as the other editors. A null Result leaves the step
        /// untouched. Unlike Edit(Project), this method does not save or restore a HasChanges flag.
        /// </summary>
        private void Edit(Step step)
        {
            StepWindow w = new StepWindow(this, step)
            {
            };

            w.ShowDialog();

            if (w.Result != null)
            {
                App.PM.Update(step, w.Result);
            }
        }

        private void Edit(object sender, RadRoutedEventArgs e)
        {
            Edit((PSSpecObject)((RadMenuItem)e.Source).DataContext);
            e.Handled = true;
        }

        /// <summary>
        /// Picks the editor by runtime type. Null, or any object that is not a project, step or
        /// load, passes every test and opens nothing, so callers can pass an unchecked selection.
        /// </summary>
        private void Edit(PSSpecObject obj)
        {
            if (obj is Project proj)
            {
                Edit(proj);
            }
            else if (obj is Step step)
            {
                Edit(step);
            }
            else if (obj is Load load)
            {
                Edit(load);
            }
        }

        /// <summary>
        /// Uses the same ProjectWindow and App.PM.Update call as Edit(Project), but the window
        /// opens on the Intermittent tab. The HasChanges save-and-restore step of Edit(Project) is
        /// not part of this path.
        /// </summary>
        private void EditIntLoads(Project project)
        {
            ProjectWindow w = new ProjectWindow(this, project)
            {
                SelectedTab = ProjectWindow.Tab.Intermittent
            };

            w.ShowDialog();

            if (w.Result != null)
            {
                App.PM.Update(project, w.Result, null);
            }
        }

        /// <summary>
        /// Opens ProjectWindow on the Notes tab. Notes_CanExecute enables this only for a selected
        /// project whose Notes is not null.
        /// </summary>
        private void EditNotes(Project project)
        {
            ProjectWindow w = new ProjectWindow(this, project)
            {
                SelectedTab = ProjectWindow.Tab.Notes
            };

            w.ShowDialog();

            if (w.Result != null)
            {
                App.PM.Update(project, w.Result, null);
            }
        }

        private void EditStep_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.IsStepSelected;
        }

        /// <summary>
        /// Reads App.PM.CurrentSelectedStep, which EditStep_CanExecute guards by requiring a
        /// selected step.
        /// </summary>
        private void EditStep_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Edit(App.PM.CurrentSelectedStep);
        }

        /// <summary>
        /// The menu item's DataContext is cast to Load. Edit(Load) then chooses the Vault
        /// destination because the load reports IsVaultMember.
        /// </summary>
        private void EditVaultLoad_Click(object sender, RadRoutedEventArgs e)
        {
            Edit((Load)((RadMenuItem)e.Source).DataContext);
            e.Handled = true;
        }

        /// <summary>
        /// Ignores an EndWork that has no matching BeginWork, so the count never goes below zero.
        /// The indicator and cursor are reset only once the count is back to zero.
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
                this.Cursor =
                Mouse.OverrideCursor = Cursors.Arrow;
            }
        }

        private void Expand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.Projects.Count > 0;
        }

        private void Expand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            App.PM.ExpandAll();
            e.Handled = true;
        }

        /// <summary>
        /// Chooses the confirmation title by runtime type and falls back to a generic title. It is
        /// used with GetRemoveMessage in Remove(PSSpecObject), and alone for the multi-item vault
        /// prompt.
        /// </summary>
        private string GetRemoveCaption(PSSpecObject obj)
        {
            if (obj is Project)
            {
                return ProjectControl_xaml.ConfirmRemoveProject_Label;
            }
            else if (obj is Step)
            {
                return ProjectControl_xaml.ConfirmRemoveStep_Label;
            }
            else if (obj is Load)
            {
                return ProjectControl_xaml.ConfirmRemoveLoad_Label;
            }
            else
            {
                return ProjectControl_xaml.ConfirmRemove_Label;
            }
        }

        /// <summary>
        /// A step is named by IndexedName, while projects and loads use Name. The generic fallback
        /// text has no placeholder, so it is returned without formatting.
        /// </summary>
        private string GetRemoveMessage(PSSpecObject obj)
        {
            if (obj is Project)
            {
                return String.Format(ProjectControl_xaml.ConfirmRemoveProject_Message, obj.Name);
            }
            else if (obj is Step)
            {
                return String.Format(ProjectControl_xaml.ConfirmRemoveStep_Message, ((Step)obj).IndexedName);
            }
            else if (obj is Load)
            {
                return String.Format(ProjectControl_xaml.ConfirmRemoveLoad_Message, obj.Name);
            }
            else
            {
                return ProjectControl_xaml.ConfirmRemoveItem_Message;
            }
        }

        private void Grid_CellDoubleClick(object sender, RadRoutedEventArgs e)
        {
            // The cell is cast before its type is checked, so a non-cell source throws here rather
            // than reaching the type test below. Double-clicking a header cell is ignored.
            if (((GridViewCellBase)e.OriginalSource).ParentRow.GetType() == typeof(GridViewHeaderRow))
            {
                return;
            }

            if (e.OriginalSource is GridViewCellBase)
            {
                // Serves both ProjectGrid and StepGrid, which are wired up in
                // ProjControl_Initialized. The cell's DataContext is cast to PSSpecObject and
                // passed to Edit, which opens nothing for an object that is not a project, step or
                // load.
                Edit((PSSpecObject)((GridViewCellBase)e.OriginalSource).DataContext);
                e.Handled = true;
            }
        }

        private void VaultContextMenu_OnOpened(object sender, RoutedEventArgs e)
        {
            Load loadSelected = ((FrameworkElement)e.OriginalSource).DataContext as Load;
            bool multipleSelected = this.VaultTree.SelectedItems.Count > 1;

            // Only acts when the right-clicked load is part of the current selection. With several
            // loads selected, every item except Delete is disabled, and Delete changes from naming
            // one load to the generic label.
            if (loadSelected != null && this.VaultTree.SelectedItems.Contains(loadSelected))
            {
                foreach (RadMenuItem ii in ((RadContextMenu)sender).Items)
                {
                    // The Delete item is identified only by an InputGestureText of "Del". That
                    // text in the markup is what keeps the item enabled and lets its header
                    // change. Every menu item is cast to RadMenuItem by the foreach, so the menu
                    // must contain nothing else.
                    if (ii.InputGestureText != "Del")
                    {
                        ii.IsEnabled = !multipleSelected;
                    }
                    else
                    {
                        ii.Header = multipleSelected ? ProjectControl_xaml.Delete_Label : String.Format(ProjectControl_xaml.Delete_Format, loadSelected.Name);
                    }
                }

                ((RadContextMenu)sender).IsOpen = true;
            }
        }

        /// <summary>
        /// Builds a HelpWindow with a fixed argument and keeps no reference to it. Any display
        /// comes from the HelpWindow constructor itself.
        /// </summary>
        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            new HelpWindow(200);
            e.Handled = true;
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so CurrentSelectedProject is read only when a project is
        /// selected. Notes_CanExecute relies on the same ordering.
        /// </summary>
        private void IntLoads_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.IsProjectSelected && App.PM.CurrentSelectedProject.Steps.IntermittentLoads.HasItems;
        }

        private void IntLoads_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.EditIntLoads(App.PM.CurrentSelectedProject);
            e.Handled = true;
        }

        /// <summary>
        /// Adding loads needs a selected step. The step limit is checked later, inside AddLoads,
        /// where a full step shows a message instead of the dialog.
        /// </summary>
        private void Loads_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.IsStepSelected;
        }

        private void Loads_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.AddLoads(App.PM.CurrentSelectedStep);
        }

        private void Move(Load load, Step step)
        {
            // Null on either side does nothing. VaultTree_OnDragDropCompleted passes each dragged
            // item with "as Load", so any item that is not a load is skipped here.
            if (load != null && step != null)
            {
                // Across projects the load is copied, and the source project keeps it. Within the
                // same project it is moved.
                if (load.Project != step.Project)
                {
                    App.PM.CopyTo(load, step);
                }
                else
                {
                    App.PM.MoveTo(load, step);
                }
            }
        }

        /// <summary>
        /// Mirrors Move(Load, Step). A step dropped into another project is copied with
        /// App.PM.CopyTo, a step dropped into its own project is moved with App.PM.MoveTo, and
        /// nulls do nothing.
        /// </summary>
        private void Move(Step step, Project project)
        {
            if (step != null && project != null)
            {
                if (step.Project != project)
                {
                    App.PM.CopyTo(step, project);
                }
                else
                {
                    App.PM.MoveTo(step, project);
                }
            }
        }

        private void MoveAfter(Load toMove, Load toMoveAfter)
        {
            // The step load limit is checked only when the load changes step. Reordering inside
            // the same step never hits the limit.
            if (toMove.Step != toMoveAfter.Step)
            {
                if (!this.IsStepLoadsLimitValid(toMoveAfter.Step))
                {
                    return;
                }
            }

            // Move or copy is decided by project, not by step. For example, a load dragged next to
            // a load in another step of the same project is moved, while the same drag into a
            // different project copies it.
            if (toMove.Project == toMoveAfter.Project)
            {
                App.PM.MoveAfter(toMove, toMoveAfter);
            }
            else
            {
                App.PM.CopyAfter(toMove, toMoveAfter);
            }
        }

        /// <summary>
        /// Multi-item drops always copy, even within the same project. Unlike the single-item path,
        /// there is no per-item limit check here; callers check the count beforehand.
        /// </summary>
        private void MoveMultipleAfter(IEnumerable<object> source, Load toMoveAfter)
        {
            foreach (var item in source)
            {
                // Every dragged item is placed relative to the same target load. Items that are
                // not loads reach App.PM.CopyAfter as null.
                App.PM.CopyAfter(item as Load, toMoveAfter);
            }
        }

        /// <summary>
        /// Same project means move, otherwise copy. ProjectTree_OnDragDropCompleted calls this only
        /// for a step dropped After another step, once ContinueTo has accepted it.
        /// </summary>
        private void MoveAfter(Step toMove, Step toMoveAfter)
        {
            if (toMove.Project == toMoveAfter.Project)
            {
                App.PM.MoveAfter(toMove, toMoveAfter);
            }
            else
            {
                App.PM.CopyAfter(toMove, toMoveAfter);
            }
        }

        /// <summary>
        /// Before-position twin of MoveAfter(Load, Load). The limit is checked only when the load
        /// changes step, then the load is moved within one project or copied across projects.
        /// </summary>
        private void MoveBefore(Load toMove, Load toMoveBefore)
        {
            if (toMove.Step != toMoveBefore.Step)
            {
                if (!this.IsStepLoadsLimitValid(toMoveBefore.Step))
                {
                    return;
                }
            }

            if (toMove.Project == toMoveBefore.Project)
            {
                App.PM.MoveBefore(toMove, toMoveBefore);
            }
            else
            {
                App.PM.CopyBefore(toMove, toMoveBefore);
            }
        }

        /// <summary>
        /// Before-position twin of MoveMultipleAfter. Each dragged load goes to App.PM.CopyBefore,
        /// with no project comparison or limit check of its own.
        /// </summary>
        private void MoveMultipleBefore(IEnumerable<object> source, Load toMoveBefore)
        {
            foreach (var item in source)
            {
                App.PM.CopyBefore(item as Load, toMoveBefore);
            }
        }

        /// <summary>
        /// Before-position twin of MoveAfter(Step, Step). The same-project test again decides
        /// between moving and copying.
        /// </summary>
        private void MoveBefore(Step toMove, Step toMoveBefore)
        {
            if (toMove.Project == toMoveBefore.Project)
            {
                App.PM.MoveBefore(toMove, toMoveBefore);
            }
            else
            {
                App.PM.CopyBefore(toMove, toMoveBefore);
            }
        }

        private void New_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.New();
        }

        private void Notes_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.IsProjectSelected && App.PM.CurrentSelectedProject.Notes != null;
        }

        private void Notes_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.EditNotes(App.PM.CurrentSelectedProject);
            e.Handled = true;
        }

        /// <summary>
        /// Shared by both trees. The arrow cursor is set on every feedback event, so the drag
        /// cursor does not change with the drop action. Refusal shows only through the drag visual
        /// updated in the DragOver handlers.
        /// </summary>
        private void OnGiveFeedback(object sender, GiveFeedbackEventArgs args)
        {
            args.SetCursor(Cursors.Arrow);
            args.Handled = true;
        }

        private void Open_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Open();
        }

        private void OpenFiles(string[] fileNames)
        {
            // The completion callback runs after a background load. e.Result may be null, and the
            // validity check is written to accept null.
            App.FM.Open(this, new ProjectConverter(this.Dispatcher), new ProjectValidator(), fileNames, (object sender, RunWorkerCompletedEventArgs e) =>
            {
                var projects = (List<Project>)e.Result;

                if (projects != null)
                {
                    App.PM.Add(projects);
                }

                // Runs after App.PM.Add, so invalid projects are already open when their warnings
                // and edit dialogs appear. It is also called when the list is null, which
                // CheckProjectsValidity skips.
                CheckProjectsValidity(projects);
            }, Project.XmlSchemaSetCollectionReader, false);
        }

        /// <summary>
        /// Null and empty lists are skipped. Projects are checked in list order, and because a
        /// failed check opens a modal message and then the modal editor, each project's dialogs
        /// close before the next project is checked.
        /// </summary>
        private void CheckProjectsValidity(IReadOnlyCollection<Project> projects)
        {
            if (projects != null && projects.Count > 0)
            {
                foreach (Project proj in projects)
                {
                    CheckProjectValidity(proj);
                }
            }
        }

        public bool CheckProjectValidity(Project project)
        {
            // Only the first matching problem produces a message, in this priority order. Any
            // invalid project then opens the edit dialog so the user can correct it, and the
            // method returns false.
            if (project.IsProjectInvalid)
            {
                // Frequency and temperature-rise problems are shown as warnings, voltage and
                // static-pressure problems as errors. If IsProjectInvalid is true but none of the
                // four specific flags is, no message appears, yet the edit dialog still opens.
                if (project.IsProjectFrequencyInvalid)
                {
                    Message.Show(this.GetWindow(), String.Format(ProjectControl_xaml.InvalidProjectFrequency_Message, project.Frequency, project.Country.Name), String.Format(ProjectControl_xaml.InvalidProject_Label, project.Name), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else if (project.IsProjectTempRiseInvalid)
                {
                    // An invalid temperature rise is cleared before the user is warned.
                    project.TempRise = null;
                    Message.Show(this.GetWindow(), ProjectControl_xaml.InvalidProjectTempRise_Message, String.Format(ProjectControl_xaml.InvalidProject_Label, project.Name), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else if (project.IsProjectVoltageInvalid)
                {
                    Message.Show(this.GetWindow(), ProjectControl_xaml.InvalidProjectVoltage_Message, String.Format(ProjectControl_xaml.InvalidProject_Label, project.Name), MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else if (project.IsStaticPressureInvalid)
                {
                    Message.Show(this.GetWindow(), ProjectControl_xaml.InvalidProjectStaticPressure_Message, String.Format(ProjectControl_xaml.InvalidProject_Label, project.Name), MessageBoxButton.OK, MessageBoxImage.Error);
                }

                // Public, so callers outside this control can check a project too. It returns
                // false once the edit dialog closes, whether or not the user corrected anything.
                this.Edit(project);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Context-menu paste of the copied load into the clicked step. The step limit is checked
        /// before the phase rule, so a full step reports the limit even when the load would also be
        /// refused for its phase.
        /// </summary>
        private void Paste(Step step)
        {
            if (!this.IsStepLoadsLimitValid(step))
            {
                return;
            }

            if (step.Project.Voltage.Phase == 1 && App.PM.CurrentCopiedLoad is ThreePhaseMotorLoad)
            {
                this.CantContinue(App.PM.CurrentCopiedLoad);
                return;
            }

            App.PM.CopyTo(App.PM.CurrentCopiedLoad, step);
        }

        /// <summary>
        /// Project pastes need no target, so the copied project goes to the single-argument
        /// App.PM.CopyTo.
        /// </summary>
        private void Paste()
        {
            App.PM.CopyTo(App.PM.CurrentCopiedProject);
        }

        /// <summary>
        /// The copied step passes through ContinueTo first. A null result, meaning the user
        /// declined, pastes nothing, and otherwise the original step or its filtered copy goes to
        /// App.PM.CopyTo with the clicked project.
        /// </summary>
        private void Paste(Project project)
        {
            var step = this.ContinueTo(App.PM.CurrentCopiedStep, project);
            if (step != null)
            {
                App.PM.CopyTo(step, project);
            }
        }

        private void Paste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Mirrors PasteCopied. A copied project needs a project selected; a step needs a
            // project; a load needs a step or load selected.
            e.CanExecute = (App.PM.IsProjectCopied && App.PM.IsProjectSelected) || (App.PM.IsStepCopied && App.PM.IsProjectSelected) || (App.PM.IsLoadCopied && App.PM.IsStepSelected) || (App.PM.IsLoadCopied && App.PM.IsLoadSelected);
        }

        private void Paste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.PasteCopied();
            e.Handled = true;
        }

        private void PasteCopied()
        {
            // These blocks are separate ifs, not else-ifs. Each runs when its own copied kind is
            // set, and the copied-project branch does not check the selection.
            if (App.PM.IsProjectCopied)
            {
                App.PM.CopyTo(App.PM.CurrentCopiedProject);
            }

            if (App.PM.IsStepCopied && App.PM.IsProjectSelected)
            {
                var step = ContinueTo(App.PM.CurrentCopiedStep, App.PM.CurrentSelectedProject);
                if (step != null)
                {
                    App.PM.CopyTo(step, App.PM.CurrentSelectedProject);
                }
            }

            // A selected step takes priority as the paste target. With no step selected, the
            // selected load decides: a vault load gets the copy in the vault after the vault limit
            // check, and a project load gets nothing.
            if (App.PM.IsLoadCopied)
            {
                if (App.PM.IsStepSelected)
                {
                    if (!this.IsStepLoadsLimitValid(App.PM.CurrentSelectedStep))
                    {
                        return;
                    }

                    // A three-phase motor load cannot go into a single-phase project; the user is
                    // told why and nothing is pasted.
                    if (App.PM.CurrentSelectedStep.Project.Voltage.Phase == 1 && App.PM.CurrentCopiedLoad is ThreePhaseMotorLoad)
                    {
                        this.CantContinue(App.PM.CurrentCopiedLoad);
                        return;
                    }

                    App.PM.CopyTo(App.PM.CurrentCopiedLoad, App.PM.CurrentSelectedStep);
                }
                else if (App.PM.CurrentSelectedLoad.IsVaultMember())
                {
                    if (!this.IsVaultLoadsLimitValid())
                    {
                        return;
                    }
                    App.PM.VaultCopyTo(App.PM.CurrentCopiedLoad);
                }
            }
        }

        /// <summary>
        /// These context-menu paste handlers take their target from the clicked item's DataContext
        /// instead of the current selection, unlike PasteCopied, which the Paste command uses.
        /// </summary>
        private void PasteLoad(object sender, RadRoutedEventArgs e)
        {
            this.Paste((Step)((RadMenuItem)e.Source).DataContext);
            e.Handled = true;
        }

        private void PasteProject(object sender, RadRoutedEventArgs e)
        {
            this.Paste();
            e.Handled = true;
        }

        private void PasteStep(object sender, RadRoutedEventArgs e)
        {
            this.Paste((Project)((RadMenuItem)e.Source).DataContext);
            e.Handled = true;
        }

        private void PM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the CurrentSelected property name causes a requery. Every other change
            // notification from App.PM is ignored here.
            if (e.PropertyName == "CurrentSelected")
            {
                // Forces WPF to re-evaluate every CanExecute, so menu and toolbar states follow
                // selection changes made outside the UI.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        private void ProjControl_Initialized(object sender, EventArgs e)
        {
            // Detaches itself so the extra handlers are added only once.
            this.Initialized -= this.ProjControl_Initialized;

            // Added with handledEventsToo, so double-clicks still arrive after the tree or grid
            // has handled the mouse event itself.
            this.ProjectTree.AddHandler(TreeView.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.ProjectTree_MouseLeftButtonDown), true);
            this.VaultTree.AddHandler(TreeView.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.VaultTree_MouseLeftButtonDown), true);
            this.ProjectGrid.AddHandler(GridViewCellBase.CellDoubleClickEvent, new EventHandler<RadRoutedEventArgs>(this.Grid_CellDoubleClick), true);
            this.StepGrid.AddHandler(GridViewCellBase.CellDoubleClickEvent, new EventHandler<RadRoutedEventArgs>(this.Grid_CellDoubleClick), true);
        }

        /// <summary>
        /// Keeps ProjectGrid scrolled to the selected step, but only when the selection belongs to
        /// a project and not to the vault. The event is marked handled in every case, so it stops
        /// here.
        /// </summary>
        private void ProjectGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            var obj = App.PM.CurrentSelected;
            if (obj != null && obj.IsProjectsMember() && App.PM.IsStepSelected)
            {
                this.ProjectGrid.ScrollIntoView(App.PM.CurrentSelectedStep);
            }

            e.Handled = true;
        }

        /// <summary>
        /// Enter opens the editor for the tree's selected item. A null SelectedItem passes through
        /// the cast, and Edit then opens nothing.
        /// </summary>
        private void ProjectTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key.Equals(Key.Return))
            {
                this.Edit((PSSpecObject)((RadTreeView)sender).SelectedItem);
                e.Handled = true;
            }
        }

        /// <summary>
        /// A double-click is recognized by ClickCount == 2 on the element under the mouse. That
        /// element's DataContext identifies the item, so clicking a part bound to something else is
        /// ignored and left unhandled.
        /// </summary>
        private void ProjectTree_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var obj = ((FrameworkElement)e.OriginalSource).DataContext;

            if (e.ClickCount == 2 && obj is PSSpecObject)
            {
                this.Edit((PSSpecObject)obj);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies drags from the project tree once they complete, after ProjectTree_OnDrop has
        /// cleared the tree's own action. The payload's first dragged item and its target pick the
        /// branch: steps go through ContinueTo, and loads pass the single-phase rule before Move,
        /// MoveBefore, MoveAfter or their vault forms run.
        /// </summary>
        private void ProjectTree_OnDragDropCompleted(object sender, DragDropCompletedEventArgs e)
        {
            var payLoad = DragDropPayloadManager.GetDataFromObject(e.Data, TreeViewDragDropOptions.Key) as TreeViewDragDropOptions;
            // Only single-item drops are processed here; multi-item drags from this tree do
            // nothing when they complete.
            if (payLoad != null && payLoad.DraggedItems.Count() == 1)
            {
                var dataObject = payLoad.DraggedItems.FirstOrDefault();
                if (payLoad.DropTargetItem != null)
                {
                    var destination = payLoad.DropTargetItem.Item;

                    if (dataObject is Step)
                    {
                        var step = ContinueTo(dataObject as Step, destination);
                        if (step != null)
                        {
                            // A step dropped on a project is accepted only when dropped inside it;
                            // a step dropped on a step is accepted only before or after it.
                            if (destination is Project && payLoad.DropPosition == DropPosition.Inside)
                            {
                                Move(step, destination as Project);
                            }

                            if (destination is Step)
                            {
                                switch (payLoad.DropPosition)
                                {
                                    case DropPosition.Before:
                                        MoveBefore(step, destination as Step);
                                        break;

                                    case DropPosition.After:
                                        MoveAfter(step, destination as Step);
                                        break;
                                }
                            }
                        }
                    }

                    // A load dropped on a step must land Inside it. A load coming from that same
                    // step skips the limit check, so a step with 25 loads still accepts one of its
                    // own loads back.
                    if (dataObject is Load && destination is Step)
                    {
                        if (((Step)destination).Project.Voltage.Phase == 1 && (dataObject as Load) is ThreePhaseMotorLoad)
                        {
                            this.CantContinue(dataObject as Load);
                        }
                        else if (payLoad.DropPosition == DropPosition.Inside && (((Load)dataObject).Step == destination as Step || this.IsStepLoadsLimitValid(destination as Step)))
                        {
                            this.Move(dataObject as Load, destination as Step);
                        }
                    }

                    if (dataObject is Load && destination is Load)
                    {
                        // A destination load with no project is a vault load. For those the phase
                        // check is skipped and the vault reordering methods are used.
                        if (((Load)destination).Project != null && ((Load)destination).Project.Voltage.Phase == 1 && (dataObject as Load) is ThreePhaseMotorLoad)
                        {
                            this.CantContinue(dataObject as Load);
                            return;
                        }

                        switch (payLoad.DropPosition)
                        {
                            case DropPosition.Before:
                                if (((Load)destination).Project != null)
                                {
                                    MoveBefore(dataObject as Load, destination as Load);
                                }
                                else
                                {
                                    Vault_MoveBefore(dataObject as Load, destination as Load);
                                }

                                break;

                            case DropPosition.After:
                                if (((Load)destination).Project != null)
                                {
                                    MoveAfter(dataObject as Load, destination as Load);
                                }
                                else
                                {
                                    Vault_MoveAfter(dataObject as Load, destination as Load);
                                }

                                break;
                        }
                    }
                }
            }
        }

        private void ProjectTree_OnDragInitialize(object sender, DragInitializeEventArgs args)
        {
            // Dragging is cancelled if any selected item is a project; projects cannot be dragged.
            foreach (var item in ((RadTreeView)sender).SelectedItems)
            {
                if (item is Project)
                {
                    args.Cancel = true;
                    return;
                }
                else
                {
                    // AllowedEffects is set for each item that is not a project, so a selection
                    // mixing steps and loads can start a drag. The completion handler then acts
                    // only when exactly one item was dragged.
                    args.AllowedEffects = DragDropEffects.All;
                    ((ContentControl)args.DragVisual).Height = 44;
                }
            }
        }

        /// <summary>
        /// Repeats the completion rules while the drag is in progress, so the visual shows a
        /// refusal before the mouse is released. Steps go Inside projects or Before/After steps,
        /// loads go Inside steps or Before/After loads, and three-phase motor loads are refused
        /// over single-phase targets. Only the first dragged item is examined.
        /// </summary>
        private void ProjectTree_OnDragOver(object sender, DragEventArgs e)
        {
            var payLoad = DragDropPayloadManager.GetDataFromObject(e.Data, TreeViewDragDropOptions.Key) as TreeViewDragDropOptions;
            var dropAction = payLoad != null ? payLoad.DropAction : DropAction.None;
            if (payLoad != null)
            {
                var dataObject = payLoad.DraggedItems.FirstOrDefault();

                if (payLoad.DropTargetItem != null)
                {
                    var destination = payLoad.DropTargetItem.Item;

                    if (dataObject is Step)
                    {
                        if (destination is Project)
                        {
                            if (payLoad.DropPosition != DropPosition.Inside)
                            {
                                dropAction = DropAction.None;
                            }
                        }
                        else if (destination is Step)
                        {
                            if (!(payLoad.DropPosition == DropPosition.Before || payLoad.DropPosition == DropPosition.After))
                            {
                                dropAction = DropAction.None;
                            }
                        }
                        else
                        {
                            dropAction = DropAction.None;
                        }
                    }
                    else if (dataObject is Load)
                    {
                        var threePhase = dataObject is ThreePhaseMotorLoad;

                        if (destination is Step)
                        {
                            // && binds tighter than ||, so the drop is refused when the target is
                            // single-phase and the load is a three-phase motor, or when the
                            // position is not Inside.
                            if (((Step)destination).Project.Voltage.Phase == 1 && threePhase || payLoad.DropPosition != DropPosition.Inside)
                            {
                                dropAction = DropAction.None;
                            }
                        }
                        else if (destination is Load)
                        {
                            // Loads can be placed only before or after another load, never inside
                            // it.
                            if (((Load)destination).Project.Voltage.Phase == 1 && threePhase || (!(payLoad.DropPosition == DropPosition.Before || payLoad.DropPosition == DropPosition.After)))
                            {
                                dropAction = DropAction.None;
                            }
                        }
                        else
                        {
                            dropAction = DropAction.None;
                        }
                    }
                    else
                    {
                        dropAction = DropAction.None;
                    }
                }
                else
                {
                    dropAction = DropAction.None;
                }

                // The visual is updated only to refuse a drop. Allowed positions keep the tree's
                // own drop action.
                if (dropAction == DropAction.None)
                {
                    payLoad.DropAction = dropAction;
                    payLoad.UpdateDragVisual();
                }
            }
        }

        private void ProjectTree_OnDrop(object sender, DragEventArgs e)
        {
            var payLoad = DragDropPayloadManager.GetDataFromObject(e.Data, TreeViewDragDropOptions.Key) as TreeViewDragDropOptions;
            if (payLoad != null)
            {
                // Clearing the drop action stops the tree from performing its built-in move; the
                // real change is made in the DragDropCompleted handler.
                payLoad.DropAction = DropAction.None;
            }
        }

        private void ProjectTree_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Deferred so the manager's current selection has been updated before the item is
            // brought into view.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (e.Source is RadTreeView && App.PM.CurrentSelected != null)
                {
                    ProjectTree.BringItemIntoView(App.PM.CurrentSelected);
                }
            }));
        }

        /// <summary>
        /// Properties opens the full project editor, the same dialog a double-click on a project
        /// opens.
        /// </summary>
        private void Properties_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.IsProjectSelected;
        }

        private void Properties_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Edit(App.PM.CurrentSelectedProject);
        }

        /// <summary>
        /// Unlike the other context-menu handlers, this one reads DataContext from sender instead
        /// of e.Source.
        /// </summary>
        private void Remove(object sender, RadRoutedEventArgs e)
        {
            var obj = (PSSpecObject)((RadMenuItem)sender).DataContext;

            // A load with no step is a vault load. Removing it respects the vault tree's
            // multi-selection.
            if (obj is Load && ((Load)obj).Step == null)
            {
                this.RemoveVaultLoad(obj);
            }
            else
            {
                this.Remove((PSSpecObject)((RadMenuItem)sender).DataContext);
            }

            e.Handled = true;
        }

        /// <summary>
        /// Called for a load that has no step. An empty vault selection removes nothing, not even
        /// the clicked load.
        /// </summary>
        private void RemoveVaultLoad(PSSpecObject obj)
        {
            var selectedItems = VaultTree.SelectedItems;
            if (selectedItems.Count > 0)
            {
                // When the clicked load is part of the selection, the whole selection is removed.
                // Otherwise only the clicked load is removed.
                if (selectedItems.Contains(obj))
                {
                    this.Remove(selectedItems);
                }
                else
                {
                    this.Remove(obj);
                }
            }
        }

        /// <summary>
        /// The single confirmation point for removing one object, and the type-specific overloads
        /// run only after Yes. For a project, Remove(Project) may then ask a second question about
        /// unsaved changes.
        /// </summary>
        private void Remove(PSSpecObject obj)
        {
            if (Message.Show(this.GetWindow(), this.GetRemoveMessage(obj), this.GetRemoveCaption(obj), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (obj is Project)
                {
                    this.Remove((Project)obj);
                }
                else if (obj is Step)
                {
                    this.Remove((Step)obj);
                }
                else if (obj is Load)
                {
                    this.Remove((Load)obj);
                }
            }
        }

        /// <summary>
        /// Project loads and vault loads are kept apart: IsProjectsMember decides between
        /// App.PM.Remove and App.PM.VaultRemove.
        /// </summary>
        private void Remove(Load load)
        {
            if (load.IsProjectsMember())
            {
                App.PM.Remove(load);

            }
            else
            {
                App.PM.VaultRemove(load);
            }
        }

        private void Remove(Project project)
        {
            // The callback receives the project in e.Result only if it has unsaved changes. Yes
            // saves and then removes, No removes without saving, Cancel keeps it open.
            App.FM.HasChanges(project, (s, e) =>
            {
                if (e.Result != null)
                {
                    var proj = (Project)e.Result;
                    var result = Message.Show(this.GetWindow(), ProjectControl_xaml.ConfirmProject_Message, ProjectControl_xaml.ConfirmSave_Label, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

                    if (result == MessageBoxResult.Yes)
                    {
                        // The save is asynchronous and the project is removed from the list
                        // straight away, without waiting for the save to finish.
                        this.Save(proj, true);

                        App.PM.Remove(proj);
                    }
                    else if (result == MessageBoxResult.No)
                    {
                        App.PM.Remove(proj);
                    }
                }
                else
                {
                    // No unsaved changes: the project is removed with no further prompt, using the
                    // original reference instead of e.Result.
                    App.PM.Remove(project);
                }
            });
        }

        private void Remove(ObservableCollection<object> vaultTreeSelectedItems)
        {
            // Expects at least one selected item; First throws on an empty collection. A single
            // item takes the usual single-item confirmation.
            var obj = vaultTreeSelectedItems.First() as PSSpecObject;

            if (vaultTreeSelectedItems.Count == 1)
            {
                this.Remove(obj);
                return;
            }

            // The title comes from the first selected item, and the message is the fixed
            // multi-load text with no count or names in it.
            if (Message.Show(this.GetWindow(), String.Format(ProjectControl_xaml.ConfirmRemoveVaultLoads_Message), this.GetRemoveCaption(obj), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // The selection is copied first, because removing vault loads can change the live
                // selection collection while it is being read.
                ObservableCollection<Load> tmp = new ObservableCollection<Load>();

                foreach (var item in vaultTreeSelectedItems)
                {
                    tmp.Add((Load)item);
                }

                App.PM.VaultRemove(tmp);
            }
        }

        private void Remove(Step step)
        {
            App.PM.Remove(step);
        }

        private void Save(object sender, RadRoutedEventArgs e)
        {
            this.Save((Project)((RadMenuItem)e.Source).DataContext);
            e.Handled = true;
        }

        /// <summary>
        /// Save_Executed checks IsProjectSelected again, so a call with no selected project does
        /// nothing and leaves the event unhandled.
        /// </summary>
        private void Save_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.IsProjectSelected;
        }

        private void Save_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (App.PM.IsProjectSelected)
            {
                this.Save(App.PM.CurrentSelectedProject);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saves each open project in turn through Save, so every project for which App.FM.CanSave
        /// is false opens its own save dialog. Each save uses the default asynchronous mode.
        /// </summary>
        private void SaveAll()
        {
            foreach (var item in App.PM.Projects)
            {
                this.Save(item);
            }
        }

        private void SaveAll_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.Projects.Count > 0;
        }

        private void SaveAll_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.SaveAll();
            e.Handled = true;
        }

        private void SaveAs(object sender, RadRoutedEventArgs e)
        {
            this.SaveAs((Project)((RadMenuItem)e.Source).DataContext);
            e.Handled = true;
        }

        /// <summary>
        /// The project's Name is offered to the save dialog as a starting file name. A null file
        /// name saves nothing.
        /// </summary>
        private void SaveAs(Project project, bool asynchronous = true)
        {
            var fileName = App.FM.SaveFileDialog<Project>(this, project.Name);

            if (fileName != null)
            {
                App.FM.SaveAs(project, fileName, asynchronous);
            }
        }

        private void SaveAs_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.IsProjectSelected;
        }

        private void SaveAs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.SaveAs(App.PM.CurrentSelectedProject);
            e.Handled = true;
        }

        /// <summary>
        /// Closes the RadSplitButton that owns the clicked menu item, found with ParentOfType. An
        /// item outside any split button leaves nothing to close, and the event is not marked
        /// handled.
        /// </summary>
        private void SplitItem_Click(object sender, RadRoutedEventArgs e)
        {
            var splitButton = (e.Source as RadMenuItem).ParentOfType<RadSplitButton>();

            if (splitButton != null)
            {
                splitButton.IsOpen = false;
            }
        }

        /// <summary>
        /// StepCommand adds one step at once through AddStep, and StepsCommand opens StepsWindow
        /// through AddSteps. Both need a selected project to target.
        /// </summary>
        private void Step_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.IsProjectSelected;
        }

        private void Step_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.AddStep(App.PM.CurrentSelectedProject);
        }

        /// <summary>
        /// Load counterpart of ProjectGrid_SelectionChanged. It scrolls StepGrid to the selected
        /// load only when that load belongs to a project.
        /// </summary>
        private void StepGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            var obj = App.PM.CurrentSelected;
            if (obj != null && obj.IsProjectsMember() && App.PM.IsLoadSelected)
            {
                this.StepGrid.ScrollIntoView(App.PM.CurrentSelectedLoad);
            }

            e.Handled = true;
        }

        private void Steps_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = App.PM.IsProjectSelected;
        }

        private void Steps_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.AddSteps(App.PM.CurrentSelectedProject);
        }

        /// <summary>
        /// Expanding or collapsing a node also selects it, so the node the user toggled becomes the
        /// current one. Marking the event handled keeps it from bubbling up to parent tree items.
        /// </summary>
        private void TreeItem_Collapsed(object sender, RadRoutedEventArgs e)
        {
            ((RadTreeViewItem)sender).IsSelected = true;
            e.Handled = true;
        }

        private void TreeItem_Expanded(object sender, RadRoutedEventArgs e)
        {
            ((RadTreeViewItem)sender).IsSelected = true;
            e.Handled = true;
        }

        /// <summary>
        /// The vault limit is checked before VaultLoadWindow opens, so a full vault shows the limit
        /// message instead of the dialog. A non-null Result goes to App.PM.VaultAdd.
        /// </summary>
        private void Vault_Add()
        {
            if (!this.IsVaultLoadsLimitValid())
            {
                return;
            }

            var w = new VaultLoadWindow(this)
            {
            };

            w.ShowDialog();

            if (w.Result != null)
            {
                App.PM.VaultAdd(w.Result);
            }
        }

        private bool IsVaultLoadsLimitValid()
        {
            // The limit is reached at 99 loads. Any add, paste or copy into the vault is refused
            // once the count is 99 or more.
            if (App.PM.Vault.Count >= VAULT_MAX_LOADS)
            {
                Message.Show(this.GetWindow(), String.Format(ProjectControl_xaml.MaxLoadsInVault_Message, VAULT_MAX_LOADS), ProjectControl_xaml.MaxLoadsInVault_Label, MessageBoxButton.OK);
                return false;
            }

            return true;
        }

        private bool IsStepLoadsLimitValid(Step step = null)
        {
            // Refuses when the step already holds 25 loads, that is, when one more would exceed
            // the limit. A null step always passes.
            if (step != null && step.Loads.Count >= STEP_MAX_LOADS)
            {
                Message.Show(this.GetWindow(), String.Format(ProjectControl_xaml.MaxLoadsInStep_Message, STEP_MAX_LOADS), ProjectControl_xaml.MaxLoadsInStep_Label, MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }

            return true;
        }

        private bool IsStepLoadsLimitValid(Step step, int loadsCount)
        {
            // Checks a batch of loads. For example, 20 existing loads plus 6 dragged is 26, which
            // is over 25 and is refused, while 20 plus 5 passes.
            if (step != null && step.Loads.Count + loadsCount > STEP_MAX_LOADS)
            {
                Message.Show(this.GetWindow(), String.Format(ProjectControl_xaml.MaxLoadsInStep_Message, STEP_MAX_LOADS), ProjectControl_xaml.MaxLoadsInStep_Label, MessageBoxButton.OK);
                return false;
            }

            return true;
        }

        private void Vault_Filter(object sender, FilterEventArgs e)
        {
            Load obj = e.Item as Load;
            // Items are shown by default. Once filtering applies, an item is kept if its type name
            // or name equals any chosen token, or contains the typed text. With no tokens and no
            // text, every item is shown.
            e.Accepted = true;

            // Before the filter box is loaded, every item is accepted.
            if (obj != null && VaultFilter != null && VaultFilter.IsLoaded)
            {
                // Trimmed and lower-cased, then compared with lower-cased names, so a search of "
                // Pump " matches a load named "FirePump".
                var filterName = VaultFilter.SearchText == null ? String.Empty : VaultFilter.SearchText.Trim().ToLower();
                var selectedItemsCount = 0;

                if (VaultFilter.SelectedItems != null)
                {
                    foreach (var item in VaultFilter.SelectedItems)
                    {
                        // Counts every token examined, so the last line knows that tokens were
                        // chosen even when none of them matched.
                        selectedItemsCount++;

                        if (String.Equals(obj.LoadTypeName, item.ToString(), StringComparison.CurrentCultureIgnoreCase))
                        {
                            return;
                        }
                        else if (String.Equals(obj.Name, ((Load)item).Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            return;
                        }
                    }
                }

                if (filterName.Length > 0)
                {
                    if (obj.LoadTypeName.ToLower().Contains(filterName))
                    {
                        return;
                    }
                    else if (obj.Name.ToLower().Contains(filterName))
                    {
                        return;
                    }
                }

                // Reached only when nothing matched. With the text "pump" and no tokens, a load
                // whose type name and name both lack "pump" is hidden. With no text and no tokens,
                // every load stays visible.
                e.Accepted = ((filterName.Length == 0) && selectedItemsCount == 0);
            }
        }

        private void Vault_MoveAfter(Load toMove, Load toMoveAfter)
        {
            // Within the vault (both project null) this reorders. A load from a project is copied
            // into the vault, subject to the vault limit.
            if (toMove.Project == toMoveAfter.Project)
            {
                App.PM.VaultMoveAfter(toMove, toMoveAfter);
            }
            else
            {
                if (!this.IsVaultLoadsLimitValid())
                {
                    return;
                }

                App.PM.VaultCopyAfter(toMove, toMoveAfter);
            }
        }

        private void Vault_MoveBefore(Load toMove, Load toMoveBefore)
        {
            if (toMove.Project == toMoveBefore.Project)
            {
                App.PM.VaultMoveBefore(toMove, toMoveBefore);
            }
            else
            {
                if (!this.IsVaultLoadsLimitValid())
                {
                    return;
                }

                App.PM.VaultCopyBefore(toMove, toMoveBefore);
            }
        }

        private void Vault_MoveMultipleAfter(IEnumerable<object> source, Load toMoveAfter)
        {
            // Always moves within the vault, with no limit check, whatever the dragged items'
            // origin.
            foreach (var item in source)
            {
                App.PM.VaultMoveAfter(item as Load, toMoveAfter);
            }
        }

        /// <summary>
        /// Before-position twin of Vault_MoveMultipleAfter. Every dragged item goes to
        /// App.PM.VaultMoveBefore against the same target load.
        /// </summary>
        private void Vault_MoveMultipleBefore(IEnumerable<object> source, Load toMoveBefore)
        {
            foreach (var item in source)
            {
                App.PM.VaultMoveBefore(item as Load, toMoveBefore);
            }
        }

        /// <summary>
        /// Loads vault files in the background through App.FM.Open with a LoadConverter and
        /// LoadValidator. A non-null result list goes to App.PM.VaultAdd. Unlike OpenFiles, no
        /// validity pass follows.
        /// </summary>
        private void Vault_OpenLoadFiles(string[] fileNames)
        {
            App.FM.Open(this, new LoadConverter(this.Dispatcher), new LoadValidator(), fileNames, (object sender, RunWorkerCompletedEventArgs e) =>
            {
                var loads = (List<Load>)e.Result;

                if (loads != null)
                {
                    App.PM.VaultAdd(loads);
                }
            }, true);
        }

        private void Vault_Paste(object sender, RadRoutedEventArgs e)
        {
            this.Vault_Paste();
            e.Handled = true;
        }

        /// <summary>
        /// A vault paste needs no target. Only the vault limit is checked before App.PM.VaultCopyTo
        /// receives the copied load.
        /// </summary>
        private void Vault_Paste()
        {
            if (!this.IsVaultLoadsLimitValid())
            {
                return;
            }

            App.PM.VaultCopyTo(App.PM.CurrentCopiedLoad);
        }

        /// <summary>
        /// Both filter-box events refresh the "VaultView" CollectionViewSource, which runs its
        /// filter again over every vault item.
        /// </summary>
        private void VaultFilter_SearchTextChanged(object sender, EventArgs e)
        {
            RefreshCollectionViewSource("VaultView");
        }

        private void VaultFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RefreshCollectionViewSource("VaultView");
        }

        private void VaultLoads_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            this.Vault_Add();
        }

        /// <summary>
        /// Enter opens the editor for the selected vault load. Edit(Load) chooses the Vault
        /// destination from IsVaultMember.
        /// </summary>
        private void VaultTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key.Equals(Key.Return))
            {
                this.Edit((Load)((RadTreeView)sender).SelectedItem);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Unlike the project tree handler, every double-click here is marked handled, even when
        /// the clicked element is not bound to a load.
        /// </summary>
        private void VaultTree_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 2)
            {
                var obj = ((FrameworkElement)e.OriginalSource).DataContext;

                if (obj is Load)
                {
                    this.Edit((Load)obj);
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies drags from the vault tree once they complete, and acts on every dragged item,
        /// not only the first. The branch is still chosen from the first item's type and the
        /// target's type.
        /// </summary>
        private void VaultTree_OnDragDropCompleted(object sender, DragDropCompletedEventArgs e)
        {
            var payLoad = DragDropPayloadManager.GetDataFromObject(e.Data, TreeViewDragDropOptions.Key) as TreeViewDragDropOptions;
            if (payLoad != null)
            {
                var dataObject = payLoad.DraggedItems.FirstOrDefault();

                if (payLoad.DropTargetItem != null)
                {
                    var destination = payLoad.DropTargetItem.Item;

                    if (dataObject is Load && destination is Step)
                    {
                        // The whole dragged batch is checked against the step limit before any
                        // load is moved.
                        if (!this.IsStepLoadsLimitValid(destination as Step, payLoad.DraggedItems.Count()))
                        {
                            return;
                        }

                        // Every dragged load is tested for the three-phase rule.
                        var threePhaseStepLoad = payLoad.DraggedItems.OfType<ThreePhaseMotorLoad>().FirstOrDefault();
                        if (((Step)destination).Project.Voltage.Phase == 1 && threePhaseStepLoad != null)
                        {
                            this.CantContinue(threePhaseStepLoad);
                        }
                        else if (payLoad.DropPosition == DropPosition.Inside)
                        {
                            // Each item goes through Move, which compares projects. A vault load
                            // has no project, so it never matches the step's project and is copied
                            // into the step, leaving the vault entry in place.
                            foreach (var item in payLoad.DraggedItems)
                            {
                                this.Move(item as Load, destination as Step);
                            }
                        }
                    }

                    if (dataObject is Load && destination is Load)
                    {
                        var threePhaseDraggedLoad = payLoad.DraggedItems.OfType<ThreePhaseMotorLoad>().FirstOrDefault();
                        if (((Load)destination).Project != null && ((Load)destination).Project.Voltage.Phase == 1 && threePhaseDraggedLoad != null)
                        {
                            this.CantContinue(threePhaseDraggedLoad);
                            return;
                        }

                        // The step limit applies only when the dragged loads come from a different
                        // step than the target load.
                        if (((Load)destination).Step != null && ((Load)dataObject).Step != ((Load)destination).Step)
                        {
                            if (!this.IsStepLoadsLimitValid(((Load)destination).Step, payLoad.DraggedItems.Count()))
                            {
                                return;
                            }
                        }

                        switch (payLoad.DropPosition)
                        {
                            case DropPosition.Before:
                                // A target load that has a project makes the drop a copy into that
                                // project, while a target with none means reordering inside the
                                // vault.
                                if (((Load)destination).Project != null)
                                {
                                    MoveMultipleBefore(payLoad.DraggedItems, destination as Load);
                                }
                                else
                                {
                                    this.Vault_MoveMultipleBefore(payLoad.DraggedItems, destination as Load);
                                }

                                break;

                            case DropPosition.After:
                                if (((Load)destination).Project != null)
                                {
                                    MoveMultipleAfter(payLoad.DraggedItems, destination as Load);
                                }
                                else
                                {
                                    this.Vault_MoveMultipleAfter(payLoad.DraggedItems, destination as Load);
                                }

                                break;
                        }
                    }
                }
            }
        }

        private void VaultTree_OnDragOver(object sender, DragEventArgs e)
        {
            var payLoad = DragDropPayloadManager.GetDataFromObject(e.Data, TreeViewDragDropOptions.Key) as TreeViewDragDropOptions;
            // Vault drags default to Copy and are allowed only between loads, before or after
            // them. The visual is updated only when the action actually changes.
            var dropAction = DropAction.Copy;

            if (payLoad != null && payLoad.DropTargetItem != null)
            {
                var dataObject = payLoad.DraggedItems.FirstOrDefault();
                var destination = payLoad.DropTargetItem.Item;
                var action = payLoad.DropPosition;

                if (dataObject is Load && destination is Load)
                {
                    switch (action)
                    {
                        case DropPosition.Before:
                        case DropPosition.After:
                            {
                                break;
                            }

                        default:
                            dropAction = DropAction.None;
                            break;
                    }
                }
                else
                {
                    dropAction = DropAction.None;
                }
            }
            else
            {
                dropAction = DropAction.None;
            }

            // The action is set back to Copy when the position is allowed, and written only when
            // it differs, so the drag visual is rebuilt only when the outcome changes.
            if (payLoad != null && payLoad.DropAction != dropAction)
            {
                payLoad.DropAction = dropAction;
                payLoad.UpdateDragVisual();
            }
        }

        /// <summary>
        /// Same as ProjectTree_OnDrop: the tree's built-in drop is suppressed, and the
        /// DragDropCompleted handler of the tree where the drag started makes the change.
        /// </summary>
        private void VaultTree_OnDrop(object sender, DragEventArgs e)
        {
            var payLoad = DragDropPayloadManager.GetDataFromObject(e.Data, TreeViewDragDropOptions.Key) as TreeViewDragDropOptions;
            if (payLoad != null)
            {
                payLoad.DropAction = DropAction.None;
            }
        }

        private void VaultTree_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Deferred so the current selection is settled before the item is scrolled into view.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (e.Source is RadTreeView && App.PM.CurrentSelected != null)
                {
                    VaultTree.BringItemIntoView(App.PM.CurrentSelected);
                }
            }));
        }
        #endregion Private Methods
    }
}
